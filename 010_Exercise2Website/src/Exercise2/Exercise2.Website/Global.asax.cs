using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;

namespace Exercise2
{
    public class Global : System.Web.HttpApplication
    {

        void Application_Start(object sender, EventArgs e)
        {
            // Code that runs on application startup

        }

        void Application_End(object sender, EventArgs e)
        {
            //  Code that runs on application shutdown

        }

        /// <summary>
        /// Only reads the unhandled exception. Because Server.ClearError is never called, ASP.NET
        /// still goes on to its normal error handling and error page after this runs.
        /// </summary>
        void Application_Error(object sender, EventArgs e)
        {
            // Code that runs when an unhandled error occurs

            Exception LastError = Server.GetLastError();

            // place a break point next line and hover the mouse over
            // the Exception variable to review the error message info

        }

        void Session_Start(object sender, EventArgs e)
        {
            // Code that runs when a new session is started

        }

        void Session_End(object sender, EventArgs e)
        {
            // Code that runs when a session ends. 
            // Note: The Session_End event is raised only when the sessionstate mode
            // is set to InProc in the Web.config file. If session mode is set to StateServer 
            // or SQLServer, the event is not raised.

        }

    }
}
