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

    // EmailForm is the code-behind class for EmailForm.aspx.
    public partial class EmailForm : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        // Event handler for when the "REGISTER" button is clicked.
        protected void ButtonRegister_Click(object sender, EventArgs e)
        {
            // Perform server-side validation.
            if (Page.IsValid)
            {
                // if page is valid....display confirmation message.
                PanelRegister.Visible = false;
                LabelConfirm.Text = "Thank you for registering your e-mail address!";
            }
        }
    }
}
