using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Exercise2
{
   public partial class Upload : System.Web.UI.Page
   {
      private readonly System.Lazy<Exercise2DataContext> Data = new System.Lazy<Exercise2DataContext>();

      protected void Page_Load(object sender, EventArgs e)
      {

      }

      protected void ButtonUploadFile_Click(object sender, EventArgs e)
      {
         
         byte[] fileBytes = this.FileUploadFileToUpload.FileBytes;

         UploadedFile UploadFile = new UploadedFile();
         UploadFile.UploadedFileBinary = fileBytes;
         UploadFile.UploadedFileName = this.FileUploadFileToUpload.FileName;

         // this.Data is the Lazy field that grants access to the LINQ to SQL DataContext
         // System.Lazy executes the constructor/factory function the **first** time its Value is accessed

         this.Data.Value.UploadedFiles.InsertOnSubmit(UploadFile);
         this.Data.Value.SubmitChanges();

         this.LabelConfirmUpload.Visible = true;
         GC.Collect();
      }
   }
}
