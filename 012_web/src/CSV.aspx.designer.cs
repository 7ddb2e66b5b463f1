namespace TextLand
{
    public partial class CSV
    {
        protected global::System.Web.UI.WebControls.Panel PanelReadFile;

        protected global::System.Web.UI.WebControls.FileUpload FileUploadFileToRead;

        protected global::System.Web.UI.WebControls.Button ButtonReadFile;

        protected global::System.Web.UI.WebControls.Literal LiteralFileContent;
    }
}
