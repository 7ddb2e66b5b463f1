namespace Exercise2
{
   public partial class Upload
   {
      protected global::System.Web.UI.WebControls.FileUpload FileUploadFileToUpload;

      protected global::System.Web.UI.WebControls.Button ButtonUploadFile;

      protected global::System.Web.UI.WebControls.Label LabelConfirmUpload;
   }
}
