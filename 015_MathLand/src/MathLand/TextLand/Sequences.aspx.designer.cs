namespace MathLand
{
    public partial class Sequences
    {
        protected global::System.Web.UI.WebControls.DropDownList DropDownListSequenceType;

        protected global::System.Web.UI.WebControls.TextBox TextBoxSequenceFactor;

        protected global::System.Web.UI.WebControls.Button ButtonGetSequence;

        protected global::System.Web.UI.WebControls.Label LabelSequence;
    }
}
