/*
 * Application-wide ASP.NET handlers for application start, end and errors, and for session start
 * and end; every body is empty, so none of them adds any behavior.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;

namespace Exercise3
{
    public class Global : System.Web.HttpApplication
    {
        void Application_Start(object sender, EventArgs e)
        {
        }

        void Application_End(object sender, EventArgs e)
        {
        }

        void Application_Error(object sender, EventArgs e)
        {
        }

        void Session_Start(object sender, EventArgs e)
        {
        }

        void Session_End(object sender, EventArgs e)
        {
        }

    }
}
