/*
 * Backs a page whose two buttons start the backup and restore batch files in the site root. Each
 * click returns as soon as the process is launched, without waiting for it to finish.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Diagnostics;

namespace QuaveVan
{
    public partial class Backup : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void ButtonBackupNow_Click(object sender, EventArgs e)
        {
            String vFileName = Server.MapPath("~/BackupDatabase.bat");
            // Process.Start can return null when no new process is started; the null-conditional
            // call disposes only the handle and leaves the script running.
            Process.Start(vFileName)?.Dispose();
        }
        protected void ButtonRestoreNow_Click(object sender, EventArgs e)
        {
            String vFileName = Server.MapPath("~/RestoreDatabase.bat");
            Process.Start(vFileName)?.Dispose();
        }
    }
}
