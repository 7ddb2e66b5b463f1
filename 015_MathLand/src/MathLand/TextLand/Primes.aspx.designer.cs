namespace MathLand
{
    public partial class Primes
    {
        protected global::System.Web.UI.WebControls.TextBox TextBoxMaximumValue;

        protected global::System.Web.UI.WebControls.Button ButtonCalculatePrimes;

        protected global::System.Web.UI.WebControls.Panel PanelResults;

        protected global::System.Web.UI.WebControls.Label LabelDuration;

        protected global::System.Web.UI.WebControls.ListBox ListBoxPrimes;
    }
}
