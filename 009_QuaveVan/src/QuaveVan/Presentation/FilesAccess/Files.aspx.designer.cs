namespace QuaveVan
{
    public partial class Files
    {
        protected global::System.Web.UI.WebControls.LinqDataSource LinqDataSourceUploadedFile;
        protected global::System.Web.UI.WebControls.GridView GridViewUploadedFile;
        protected global::System.Web.UI.WebControls.FileUpload FileUploadNewFile;
        protected global::System.Web.UI.WebControls.CheckBox CheckBoxCompress;
        protected global::System.Web.UI.WebControls.Button ButtonUploadFile;
    }
}
