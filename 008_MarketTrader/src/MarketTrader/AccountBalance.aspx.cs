/*
 * Shows the total balance of all accounts per currency on each page load. The query groups
 * accounts by their currency's name and binds one row per currency, holding that name and the
 * summed balance, to the grid.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MarketTrader
{
    public partial class AccountBalance : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The context is disposed at the end of this block, so the deferred query must run
            // inside it, which happens when DataBind enumerates it.
            using (MarketTraderDataContext context = new MarketTraderDataContext())
            {
                var accountsByCurrency = from Account in context.Accounts
                            group Account by Account.Currency.CurrencyName into AccountsByCurrencyGroup
                            select new { AccountsByCurrencyGroup.Key, 
                                         TotalBalance = AccountsByCurrencyGroup.Sum(Account => Account.AccountBalance) };

                GridViewAccountBalances.DataSource = accountsByCurrency;
                GridViewAccountBalances.DataBind();                 
            }
        }
    }
}
