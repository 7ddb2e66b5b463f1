using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Configuration;

namespace MathLand
{
    public class Global : System.Web.HttpApplication
    {
        //Executes when the application launches
        void Application_Start(object sender, EventArgs e)
        {
          
        }

        //Executes when the application shuts down.
        void Application_End(object sender, EventArgs e) 
        {

        }
            
        void Application_Error(object sender, EventArgs e)
        {
            using (MathLandDataContext DB = new MathLandDataContext())
            {
                //The last exception which raised this event.
                Exception Exception = Server.GetLastError();

                //Puts the exception details into an ErrorLog object.
                ErrorLog ExceptionLog = new ErrorLog();
                ExceptionLog.ErrorLogMessage = Exception.Message;
                ExceptionLog.ErrorLogDate = DateTime.Now;
                ExceptionLog.ErrorLogAppName = ConfigurationManager.AppSettings["ApplicationName"];

                //Log the exception
                DB.ErrorLogs.InsertOnSubmit(ExceptionLog);
                DB.SubmitChanges();
            }
        }

        //Executes when a new session opens up.
        void Session_Start(object sender, EventArgs e)
        {

        }

        //Executes when an existing session closes.
        void Session_End(object sender, EventArgs e)
        {

        }
    }
}
