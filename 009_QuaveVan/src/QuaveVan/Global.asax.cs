/*
 * Schedules the database backup script to run when the application starts and then once a day for
 * as long as the application is running. The timer callback runs on a thread-pool thread and needs
 * no request context.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Threading;
using System.Diagnostics;

namespace QuaveVan
{
    public class Global : System.Web.HttpApplication
    {
        /// <summary>
        /// Holding the timer in a static field keeps it referenced, so it is not collected and
        /// keeps firing.
        /// </summary>
        static Timer BackupTimer;

        static void RunBackup(Object sender)
        {
            // Resolves the batch file against the application's physical root, because the
            // callback runs without a request and Server.MapPath is not available there.
            String vFileName = System.IO.Path.Combine(HttpRuntime.AppDomainAppPath, "BackupDatabase.bat");
            Process.Start(vFileName)?.Dispose();
        }
        protected void Application_Start(Object sender, EventArgs e)
        {
            // Due time 0 runs the first backup at once, and the period 24 × 60 × 60 × 1000 =
            // 86,400,000 ms repeats it daily.
            BackupTimer = new Timer(RunBackup, null, 0, 24 * 60 * 60 * 1000);
        }

        protected void Application_End(Object sender, EventArgs e)
        {
        }
        protected void Application_Error(Object sender, EventArgs e)
        {

        }

        protected void Session_Start(Object sender, EventArgs e)
        {

        }

        protected void Session_End(Object sender, EventArgs e)
        {

        }
    }
}
