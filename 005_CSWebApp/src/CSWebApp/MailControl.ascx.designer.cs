namespace BravoNix
{
    public partial class MailControl
    {
        protected System.Web.UI.WebControls.TextBox TextBoxEmailAddress;

        protected System.Web.UI.WebControls.Button ButtonSignUp;

        protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidatorEmail;
    }
}
