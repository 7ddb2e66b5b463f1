namespace MathLand
{
    public partial class MultiCalc
    {
        protected global::System.Web.UI.WebControls.Panel PanelCalculator;

        protected global::System.Web.UI.WebControls.TextBox TextBoxStartingNumber;

        protected global::System.Web.UI.WebControls.ListBox ListBoxCalculations;

        protected global::System.Web.UI.WebControls.DropDownList DropDownListCalculationSymbol;

        protected global::System.Web.UI.WebControls.TextBox TextBoxCalculationValue;

        protected global::System.Web.UI.WebControls.Button ButtonAddCalculation;

        protected global::System.Web.UI.WebControls.Button ButtonCalculate;

        protected global::System.Web.UI.WebControls.Label LabelResult;
    }
}
