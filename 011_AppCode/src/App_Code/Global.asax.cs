using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;

namespace Sweep4Mines
{
    /// <summary>
    /// ASP.NET wires these handlers by their exact names, not through delegates, so renaming one or
    /// changing its signature silently stops it from being called.
    /// </summary>
    public class Global : System.Web.HttpApplication
    {
        void Application_Start(object sender, EventArgs e)
        {
            // Código que se ejecuta al iniciar la aplicación
        }

        void Application_End(object sender, EventArgs e)
        {
            //  Código que se ejecuta cuando se cierra la aplicación
        }

        /// <summary>
        /// With this body empty, unhandled errors are not cleared and fall through to ASP.NET's
        /// default error handling.
        /// </summary>
        void Application_Error(object sender, EventArgs e)
        {
            // Código que se ejecuta al producirse un error no controlado
        }

        void Session_Start(object sender, EventArgs e)
        {
            // Código que se ejecuta cuando se inicia una nueva sesión
        }

        void Session_End(object sender, EventArgs e)
        {
            // Código que se ejecuta cuando finaliza una sesión. 
            // Nota: El evento Session_End se desencadena sólo con el modo sessionstate
            // se establece como InProc en el archivo Web.config. Si el modo de sesión se establece como StateServer 
            // o SQLServer, el evento no se genera.
        }
    }
}
