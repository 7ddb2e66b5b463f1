using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using EncryptionLibrary;

namespace TextLand
{
    /// <summary>
    /// Global Class
    /// </summary>
    public class Global : System.Web.HttpApplication
    {
        /// <summary>
        /// Called when the ASP.NET or IIS process is initially started
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_Start(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Called when the ASP.NET or IIS process is ending
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_End(object sender, System.EventArgs e)
        {

        }


        /// <summary>
        ///  Called when an unhandled exception occurs in the application
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Application_Error(object sender, System.EventArgs e)
        {

        }


        /// <summary>
        /// Called when a session is started
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Session_Start(object sender, System.EventArgs e)
        {

        }


        /// <summary>
        /// Called when a session ends
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Session_End(object sender, System.EventArgs e)
        {

        }

    }
}
