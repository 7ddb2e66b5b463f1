namespace QuaveVan
{
    public partial class Captcha
    {
        protected global::System.Web.UI.WebControls.TextBox TextBoxCaptchaAnswer;
        protected global::System.Web.UI.WebControls.Button ButtonConfirm;
        protected global::System.Web.UI.WebControls.Label LabelResult;
    }
}
