/*
 * Code-behind for the default page: clicking the sign-up button mails the typed address to a fixed
 * recipient, then disables the button and text box so that page view cannot resend it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class _Default : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void ButtonSignUpEmail_Click(object sender, EventArgs e)
    {
        // The parameterless SmtpClient reads its host, port and credentials from the application's
        // mail settings in configuration.
        System.Net.Mail.SmtpClient sc = new System.Net.Mail.SmtpClient();
        // Change the host to point to an email server
        string EmailAddress = TextBoxEmailAddress.Text;
        // Change "to" email address, as appropriate
        sc.Send("owner@mailhost.example", "info@mailhost.example", "Discount Sign-Up", "Sign up " + EmailAddress);
        sc.Dispose();
        ButtonSignUpEmail.Enabled = false;
        TextBoxEmailAddress.Enabled = false;
    }
}
