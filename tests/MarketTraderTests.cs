/*
 * Compares MarketTrader pages with SQL run directly on the site's database file, so the expected
 * values come from the data itself.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    [Collection("Sites")]
    public class MarketTraderTests
    {
        const string Database = "008_MarketTrader/src/MarketTrader/App_Data/MarketTrader.sdf";
        readonly Browser Browser = new Browser(8);

        [Fact]
        public void AccountBalanceSumsEachCurrency()
        {
            Browser.Get("AccountBalance.aspx");
            // Each table row becomes "name|balance" with two decimals. Parsing with the invariant
            // culture matches the printf('%.2f') form of the query, whatever number format the
            // page uses.
            string rows = string.Join("\n", Regex.Matches(Browser.Html, "<td>([^<]*)</td><td>([^<]*)</td>").Cast<Match>()
                .Select(m => m.Groups[1].Value + "|" + decimal.Parse(m.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture).ToString("0.00")));
            Assert.Equal(SitesFixture.Sql(Database, "SELECT CurrencyName, printf('%.2f', sum(AccountBalance)) FROM Account JOIN Currency USING (CurrencyID) GROUP BY CurrencyName ORDER BY CurrencyName"), rows);
            Assert.Equal(3, rows.Split('\n').Length);
        }

        [Fact]
        public void MarketAverageIsTheMeanOfTheChosenMarketsQuotes()
        {
            Browser.Get("MarketAverage.aspx");
            string market = Browser.Value("DropDownListMarket");
            Assert.Equal("2", market);
            Browser.Post("ButtonGetAverageValue");
            Assert.Equal(SitesFixture.Sql(Database, "SELECT printf('%.2f', avg(QuoteValue)) FROM Quote WHERE MarketID = " + market), Browser.Text("LabelAverageValue"));
            // The new market has no quotes, and it is the highest MarketID. Posting it checks that
            // the page shows "No quotes" instead of an average. The row stays in the database
            // afterwards.
            SitesFixture.Sql(Database, "INSERT INTO Market (MarketName) VALUES ('Unquoted')");
            Browser.Get("MarketAverage.aspx");
            Browser.Post("ButtonGetAverageValue", "DropDownListMarket", SitesFixture.Sql(Database, "SELECT max(MarketID) FROM Market"));
            Assert.Equal("No quotes", Browser.Text("LabelAverageValue"));
        }

        [Fact]
        public void EveryMarketHasTwelveMonthlyQuotesFrom2011()
        {
            // Loading a page starts the site, and Application_Start fills Quote when the table is
            // empty.
            new Browser(8).Get("Default.aspx");
            string months = string.Join(",", Enumerable.Range(1, 12).Select(m => "2011-" + m.ToString("00") + "-01 00:00:00"));
            // Expects one line per market, three in all, each listing the first day of every month
            // of 2011 in order.
            Assert.Equal(string.Join("\n", Enumerable.Repeat(months, 3)),
                SitesFixture.Sql(Database, "SELECT group_concat(QuoteDate) FROM (SELECT MarketID, QuoteDate FROM Quote ORDER BY MarketID, QuoteDate) GROUP BY MarketID"));
        }
    }
}
