using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MathLand
{
    public class _Default : System.Web.UI.Page
    {
        /// <summary>
        /// Loads the page.
        /// </summary>
        /// <param name="sender">Page object.</param>
        /// <param name="e">Event object.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            //Empty
        }
    }
}
