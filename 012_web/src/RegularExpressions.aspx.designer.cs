namespace TextLand
{
    public partial class RegularExpressions
    {
        protected global::System.Web.UI.WebControls.Panel PanelTest;

        protected global::System.Web.UI.WebControls.TextBox TextBoxText;

        protected global::System.Web.UI.WebControls.TextBox TextBoxRegularExpression;

        protected global::System.Web.UI.WebControls.Button ButtonTestRegularExpression;

        protected global::System.Web.UI.WebControls.Panel PanelResult;

        protected global::System.Web.UI.WebControls.Label LabelDoesMatch;

        protected global::System.Web.UI.WebControls.TextBox TextBoxMatches;
    }
}
