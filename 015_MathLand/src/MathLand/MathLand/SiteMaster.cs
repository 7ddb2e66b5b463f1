using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MathLand
{
    public partial class SiteMaster : System.Web.UI.MasterPage
    {
        /// <summary>
        /// It handles the loading of the whole page.
        /// </summary>
        /// <param name="sender">This refers to the source object.</param>
        /// <param name="e">This refers to the event properties.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            //Used for the master page.
        }
    }
}
