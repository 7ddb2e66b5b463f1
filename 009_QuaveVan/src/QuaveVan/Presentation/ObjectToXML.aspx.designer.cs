namespace QuaveVan
{
    public partial class ObjectToXML
    {
        protected global::System.Web.UI.WebControls.TextBox TextBoxFirstName;
        protected global::System.Web.UI.WebControls.TextBox TextBoxLastName;
        protected global::System.Web.UI.WebControls.TextBox TextBoxAddress1;
        protected global::System.Web.UI.WebControls.TextBox TextBoxAddress2;
        protected global::System.Web.UI.WebControls.TextBox TextBoxTown;
        protected global::System.Web.UI.WebControls.TextBox TextBoxCountry;
        protected global::System.Web.UI.WebControls.TextBox TextBoxPostCode;
        protected global::System.Web.UI.WebControls.Button ButtonSerializeToXMLFile;
        protected global::System.Web.UI.WebControls.Button ButtonDeserializeFromXMLFile;
    }
}
