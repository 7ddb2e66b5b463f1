namespace Exercise10
{
    public partial class CustomerNumber
    {
        protected global::System.Web.UI.WebControls.Panel PanelConfirm;

        protected global::System.Web.UI.WebControls.TextBox TextBoxCustomerNumber;

        protected global::System.Web.UI.WebControls.Button ButtonConfirm;

        protected global::System.Web.UI.WebControls.Label LabelResult;
    }
}
