public partial class SiteMaster
{
    protected System.Web.UI.WebControls.ContentPlaceHolder HeadContent;

    protected System.Web.UI.WebControls.ContentPlaceHolder MainContent;
}
