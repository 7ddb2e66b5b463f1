/*
 * Adds the typed name as a new SecureUser row when the add button is clicked, commits it, then
 * rebinds the users grid.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SecFile
{
    public partial class UserAdmin : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void ButtonAddUser_Click(object sender, EventArgs e)
        {
            // Only an empty box is skipped; a name made of spaces still passes this check and is
            // stored as typed.
            if (TextBoxNewUserName.Text.Length > 0)
            {
                // Connec to the data context
                using (SecFileDataContext myDataContext = new SecFileDataContext())
                {
                    // Create a new record
                    SecureUser myNewRecord = new SecureUser();
                    myNewRecord.SecureUserName = TextBoxNewUserName.Text;

                    // Insert the record and save changes
                    myDataContext.SecureUsers.InsertOnSubmit(myNewRecord);
                    // The grid is rebound after this commit, so it binds once the new row has been
                    // saved.
                    myDataContext.SubmitChanges();

                    // Bind to the GridView
                    GridViewSecureUsers.DataBind();
                }
            }
        }
    }
}
