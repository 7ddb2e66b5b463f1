namespace Exercise10
{
    public partial class EmailRegex
    {
        protected global::System.Web.UI.WebControls.TextBox TextBoxValidAddress1;

        protected global::System.Web.UI.WebControls.Label LabelMatchAddress1;

        protected global::System.Web.UI.WebControls.TextBox TextBoxValidAddress2;

        protected global::System.Web.UI.WebControls.Label LabelMatchAddress2;

        protected global::System.Web.UI.WebControls.TextBox TextBoxInvalidAddress1;

        protected global::System.Web.UI.WebControls.Label LabelMatchAddress3;

        protected global::System.Web.UI.WebControls.TextBox TextBoxInvalidAddress2;

        protected global::System.Web.UI.WebControls.Label LabelMatchAddress4;

        protected global::System.Web.UI.WebControls.TextBox TextBoxRegularExpression;

        protected global::System.Web.UI.WebControls.Button ButtonTestExpression;
    }
}
