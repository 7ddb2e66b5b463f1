/*
 * Page reached through Server.Transfer when an access check fails, showing who was refused.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SecFile
{
    public partial class AccessDenied : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The transferred request keeps its user, so this is the refused caller's name.
            LabelUserName.Text = this.Page.User.Identity.Name;
        }
    }
}
