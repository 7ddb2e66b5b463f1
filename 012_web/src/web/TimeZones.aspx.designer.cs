namespace TextLand
{
    public partial class TimeZones
    {
        protected global::System.Web.UI.WebControls.Substitution SubstitutionGMT;

        protected global::System.Web.UI.WebControls.Label LabelEST;

        protected global::System.Web.UI.WebControls.Label LabelCST;

        protected global::System.Web.UI.WebControls.Label LabelMT;
    }
}
