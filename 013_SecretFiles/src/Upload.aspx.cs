/*
 * Stores an uploaded file as a new row holding its name and raw bytes; when no file was chosen,
 * the click does nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Exercise3
{
    public partial class Upload : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void ButtonUploadSecretFile_Click(object sender, EventArgs e)
        {
            if (!FileUploadSecretFile.HasFile)
                return;

            using (Exercise3DataContext DC = new Exercise3DataContext())
            {
                SecretFile SecretFile = new SecretFile();

                // The encrypted flag stays false, so the next encrypt click on the secret files
                // page picks up this row.
                SecretFile.SecretFileBinary = FileUploadSecretFile.FileBytes;
                SecretFile.SecretFileName = FileUploadSecretFile.FileName;

                DC.SecretFiles.InsertOnSubmit(SecretFile);
                DC.SubmitChanges();
            }
        }
    }
}
