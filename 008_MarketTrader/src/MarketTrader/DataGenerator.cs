/*
 * Fills the quotes table with twelve monthly quotes per market, dated January through December
 * 2011, as a random walk. Each market starts between 10000 and 15000 and moves by up to 100 either
 * way each month. All inserts are queued on one context and written by the single SubmitChanges at
 * the end.
 */
using System;
using System.Web;
using System.Data.Linq;

namespace MarketTrader
{
    public static class DataGenerator
    {
        // generate random but fairly realistic data for the quotes table ...
        public static void GenerateData()
        {
            Random random = new Random();

            using (MarketTraderDataContext context = new MarketTraderDataContext())
            {
                Table<Market> markets = context.Markets;

                foreach (Market market in markets)
                {
                    DateTime quoteDate = DateTime.Parse("01 Jan 2011");
                    double quoteValue = 10000 + random.NextDouble() * 5000;

                    for (int i = 1; i <= 12; i++)
                    {
                        Quote quote = new Quote();

                        quote.MarketID = market.MarketID;
                        // Only the stored value is rounded to two places, while the running walk
                        // keeps full precision.
                        quote.QuoteValue = Convert.ToDecimal(Math.Round(quoteValue, 2));
                        quote.QuoteDate = quoteDate;
                        context.Quotes.InsertOnSubmit(quote);

                        quoteDate = quoteDate.AddMonths(1);
                        // The step is uniform in [-100, 100), so a draw of 0.75 adds 50.
                        quoteValue += (-100 + random.NextDouble() * 200);
                    }
                }
                context.SubmitChanges();
            }
        }
    }
}
