public partial class _Default
{
    protected System.Web.UI.WebControls.TextBox TextBoxEmailAddress;

    protected System.Web.UI.WebControls.Button ButtonSignUpEmail;

    protected BravoNix.MailControl MailControl1;
}
