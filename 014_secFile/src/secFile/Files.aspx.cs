using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SecFile
{
    public partial class Files : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Check to see if this is a postback
            if (this.Page.IsPostBack != true)
            {
                // Get the Primary Key and Name column from the database
                using (SecFileDataContext myDataContext = new SecFileDataContext())
                {
                    var query = from SecureFile in myDataContext.SecureFiles
                                select new
                                {
                                    SecureFile.SecureFileID, //PK
                                    SecureFile.SecureFileName
                                };
                    // Set the query to the GridView data source
                    GridViewSecureFile.DataSource = query;

                    // Bind the values to the GridView
                    GridViewSecureFile.DataBind();
                }
            }
        }

        protected void GridViewSecureFile_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // Retrieve the SecureFileID for the row with the link that was clicked
            // Convert the row index stored in the CommandArgument property to an Integer
            int selectedRowIndex = Convert.ToInt32(e.CommandArgument);

            // Retrieve the SecureFileID using the row index from the GridView control
            int SecureFileID = Convert.ToInt32(GridViewSecureFile.DataKeys[selectedRowIndex].Value);

         
            // Retrieve the name of the selected file
            using (SecFileDataContext myDataContext = new SecFileDataContext())
            {
                string fileName;
                // Retrieve the record based on the SecureFileID
                fileName = myDataContext.SecureFiles.Single(SecureFile => SecureFile.SecureFileID == SecureFileID).SecureFileName;

                // Open the file
                Response.Redirect("~/SecureFiles/" + fileName);
            }
        }
    }
}
