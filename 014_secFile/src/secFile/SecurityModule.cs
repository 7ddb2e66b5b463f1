using System;
using System.Web;
using System.IO;

namespace SecFile
{
    public class SecurityModule : IHttpModule
    {
        public void Dispose()
        {}

        public void Init(HttpApplication context)
        {
            context.AuthorizeRequest += new EventHandler(CustomSecurity);
        }

        public void OnLogRequest(Object source, EventArgs e)
        {
        }

        public void CustomSecurity(Object sender, EventArgs args)
        {
            // Create a HttpApplication instance called app
            HttpApplication app = (HttpApplication)sender;

            // Get the relative path
            string path = app.Request.AppRelativeCurrentExecutionFilePath;
            // Determine the file name
            string fileName = Path.GetFileName(path);

            // Get the file extension
            string extension = Path.GetExtension(fileName);

            // Check if the extension is .aspx
            if (string.Equals(extension, ".aspx", StringComparison.OrdinalIgnoreCase) &&
                // Exclude the Default.aspx and UserAdmin.aspx from checking
                (fileName != "Default.aspx") && (fileName != "UserAdmin.aspx"))
            {
                // Retrieve the the current user
                string userName = app.User.Identity.Name;

                // Check if the user has access
                if (!Utilities.CheckAccess(userName))
                {
                    // Transfer to the access denied page
                    app.Server.Transfer("~/AccessDenied.aspx");
                }
            }
        }
    }
}
