namespace Exercise10
{
    using System;
    using System.Web;
    using System.Web.Security; 
    using System.Web.SessionState;

    /// <summary>
    /// Global application definition.
    /// </summary>
    public class Global : System.Web.HttpApplication
    {
        /// <summary>
        /// Application start event handler.  This code is called before the application receives its first request.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event.</param>
        private void Application_Start(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called when the application ends.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event.</param>
        private void Application_End(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called when an error is thrown in the application.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event.</param>
        private void Application_Error(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Session start event handler.  This code is called when there is a new session created.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event.</param>
        private void Session_Start(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Session end event handler.  This code is called when there is a session abandoned or times out.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event.</param>
        private void Session_End(object sender, EventArgs e)
        {
        }
    }
}
