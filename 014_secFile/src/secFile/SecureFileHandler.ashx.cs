using System.Linq;
using System.Web;

namespace SecFile
{
    public class SecureFileHandler : IHttpHandler
    {
        /// <summary>
        /// Returning true lets ASP.NET share one instance across requests, so this class must hold
        /// no per-request state.
        /// </summary>
        public bool IsReusable
        {
            get {return true;}
        }

        /// <summary>
        /// Segments[2] is the third URL path segment, so shorter paths throw. Two stored files with
        /// the same name make SingleOrDefault throw.
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            // Extract the File Name from the URL
            string fileName = System.Uri.UnescapeDataString(context.Request.Url.Segments[2]);

            // Check if the user has access, as the SecurityModule does for the pages
            if (!Utilities.CheckAccess(context.User.Identity.Name))
            {
                // Transfer to the access denied page
                context.Server.Transfer("~/AccessDenied.aspx");
            }

            // Connect to the data context
            using (SecFileDataContext myDataContext = new SecFileDataContext())
            {
                // Attempt to retrieve the file by its name
                SecureFile file = myDataContext.SecureFiles.SingleOrDefault(SecureFile => SecureFile.SecureFileName == fileName);

                // Check for null result
                if (file == null)
                {
                    // Not found - redirect to the home page
                    context.Response.Redirect("~/Default.aspx");
                }
                else
                {
                    // Return the file
                    context.Response.BinaryWrite(file.SecureFileBinary.ToArray());
                }
            }

        }
    }
}
