/*
 * Writes each loaded page's request URL to the debug output, since a master page's load runs for
 * every page using it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Diagnostics;

namespace MarketTrader
{
    public partial class SiteMaster : MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Debug.WriteLine("Loaded page: " + Request.Url);
        }
    }
}
