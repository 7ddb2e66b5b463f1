using System;
using System.Linq;
using System.Web;

namespace MarketTrader
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            // fill the quotes table once, while the database has none
            using (MarketTraderDataContext context = new MarketTraderDataContext())
            {
                if (context.Quotes.Any())
                    return;
            }
            DataGenerator.GenerateData();
        }
    }
}
