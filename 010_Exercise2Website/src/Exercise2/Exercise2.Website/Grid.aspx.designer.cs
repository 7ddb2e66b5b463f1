namespace Exercise2
{
   public partial class Grid
   {
      protected global::System.Web.UI.WebControls.Table TableGrid;

      protected global::System.Web.UI.WebControls.Button ButtonGetColors;
   }
}
