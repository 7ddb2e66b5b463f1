/*
 * User control with the same sign-up mail as the default page, but it sends only when the page's
 * validators have passed, such as the email pattern validator.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace BravoNix
{
    public partial class MailControl : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void ButtonSignUp_Click(object sender, EventArgs e)
        {
            //Need this if data entry verification is being used
            if (Page.IsValid)
            {
                System.Net.Mail.SmtpClient sc = new System.Net.Mail.SmtpClient();
                string EmailAddress = TextBoxEmailAddress.Text;
                // Change "to" email address, as appropriate
                sc.Send("owner@mailhost.example", "Info@mailhost.example", "Discount Sign-Up", "Sign up " + EmailAddress);
                sc.Dispose();
                // After sending, the typed address is replaced with a thank-you note, and both
                // controls are disabled so the note cannot be edited or resent.
                TextBoxEmailAddress.Text = "Thanks for signing up!";
                ButtonSignUp.Enabled = false;
                TextBoxEmailAddress.Enabled = false;
            }
        }
    }
}
