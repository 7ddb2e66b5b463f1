namespace Exercise10
{
    public partial class EmailForm
    {
        protected global::System.Web.UI.WebControls.Panel PanelRegister;

        protected global::System.Web.UI.WebControls.TextBox TextBoxEmailAddress;

        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidatorEmailAddress;

        protected global::System.Web.UI.WebControls.Button ButtonRegister;

        protected global::System.Web.UI.WebControls.Label LabelConfirm;
    }
}
