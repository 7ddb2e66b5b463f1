namespace TextLand
{
    public partial class XML
    {
        protected global::System.Web.UI.WebControls.FileUpload FileUploadXML;

        protected global::System.Web.UI.WebControls.Button ButtonUploadXML;

        protected global::System.Web.UI.WebControls.Label LabelResult;
    }
}
