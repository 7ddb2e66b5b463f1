namespace Exercise10
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Data.Linq;

    /// <summary>
    /// Default page
    /// </summary>
    public partial class _Default : System.Web.UI.Page
    {
        /// <summary>
        /// The Page_Load event is raised when the page loads.
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="e">Event arguments.</param>
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
