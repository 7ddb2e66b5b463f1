namespace MarketTrader
{
    public partial class AccountBalance
    {
        protected global::System.Web.UI.WebControls.GridView GridViewAccountBalances;
    }
}
