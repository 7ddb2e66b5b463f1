namespace Exercise10
{
    public partial class LinkExtractor
    {
        protected global::System.Web.UI.WebControls.Panel PanelExtractLinks;

        protected global::System.Web.UI.WebControls.TextBox TextBoxHTML;

        protected global::System.Web.UI.WebControls.TextBox TextBoxRegularExpression;

        protected global::System.Web.UI.WebControls.Button ButtonExtractLinks;

        protected global::System.Web.UI.WebControls.Panel PanelLinks;

        protected global::System.Web.UI.WebControls.Label LabelExtractLinks;
    }
}
