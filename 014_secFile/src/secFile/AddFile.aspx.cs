/*
 * Stores an uploaded file in the database. On the add button's click, the posted file's name and
 * bytes become a new SecureFile row, which is inserted and committed within one data context.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SecFile
{
    public partial class AddFile : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void ButtonAddFile_Click(object sender, EventArgs e)
        {
            // If no file was posted, nothing is written and no message is shown.
            if (FileUploadAddFile.HasFile)
            {
                // Connect to the data context
                using (SecFileDataContext myDataContext = new SecFileDataContext())
                {
                    // Create a new file object
                    SecureFile myNewFile = new SecureFile();
                    myNewFile.SecureFileName = FileUploadAddFile.FileName;
                    myNewFile.SecureFileBinary = FileUploadAddFile.FileBytes;
                    
                    // Insert the file and save changes
                    myDataContext.SecureFiles.InsertOnSubmit(myNewFile);
                    // Nothing reaches the database until this call.
                    myDataContext.SubmitChanges();
                }
            }
        }
    }
}
