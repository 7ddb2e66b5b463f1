/*
 * Code-behind for the default page; it does no work on load.
 */
using System;
using System.Web.UI;

namespace QuaveVan
{
    public partial class _Default : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
