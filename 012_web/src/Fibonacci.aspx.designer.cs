namespace TextLand
{
    public partial class Fibonacci
    {
        protected global::System.Web.UI.WebControls.TextBox TextBoxNumbersToCalculate;

        protected global::System.Web.UI.WebControls.Button ButtonCalculate;

        protected global::System.Web.UI.WebControls.Label LabelNumbers;
    }
}
