namespace TextLand
{
    public partial class Dates
    {
        protected global::System.Web.UI.WebControls.TextBox TextBoxDate1;

        protected global::System.Web.UI.WebControls.TextBox TextBoxDate2;

        protected global::System.Web.UI.WebControls.Button ButtonGetDateDifference;

        protected global::System.Web.UI.WebControls.Label LabelDateDifference;
    }
}
