namespace QuaveVan
{
    public partial class Backup
    {
        protected global::System.Web.UI.WebControls.Button ButtonBackupNow;
        protected global::System.Web.UI.WebControls.Button ButtonRestoreNow;
    }
}
