// Stand-in for Windows sign-in, which Mono's hosts do not have (User.Identity.Name is always "").
// It takes the user name from the request's HTTP Basic credentials as the signed-in user, with no
// password check, and asks the browser for credentials (401) when a request carries none.
using System;
using System.Security.Principal;
using System.Text;
using System.Web;

namespace BasicSignIn
{
    public class BasicSignInModule : IHttpModule
    {
        public void Init(HttpApplication context)
        {
            context.AuthenticateRequest += SignIn;
        }

        public void Dispose()
        {
        }

        void SignIn(object sender, EventArgs e)
        {
            HttpApplication app = (HttpApplication)sender;
            string header = app.Request.Headers["Authorization"];
            if (header != null && header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                string credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
                string userName = credentials.Split(':')[0];
                app.Context.User = new GenericPrincipal(new GenericIdentity(userName, "Basic"), new string[0]);
            }
            else
            {
                app.Response.StatusCode = 401;
                app.Response.AddHeader("WWW-Authenticate", "Basic realm=\"SecFile\"");
                app.CompleteRequest();
            }
        }
    }
}
