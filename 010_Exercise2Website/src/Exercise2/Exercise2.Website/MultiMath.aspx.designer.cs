namespace Exercise2
{
   public partial class MultiMath
   {
      protected global::System.Web.UI.WebControls.TextBox TextBoxFirstNumber;

      protected global::System.Web.UI.WebControls.TextBox TextBoxSecondNumber;

      protected global::System.Web.UI.WebControls.Button ButtonDoMath;

      protected global::System.Web.UI.WebControls.Panel PanelResults;

      protected global::System.Web.UI.WebControls.Label LabelAdd;

      protected global::System.Web.UI.WebControls.Label LabelSubtract;

      protected global::System.Web.UI.WebControls.Label LabelMultiply;

      protected global::System.Web.UI.WebControls.Label LabelDivide;
   }
}
