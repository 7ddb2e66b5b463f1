/*
 * Web page that averages one market's quote values over a chosen date range. The first load sets
 * default dates and a market. The button swaps the parameter panel for the result panel, queries
 * quotes within the inclusive date range, and shows the average to two decimals or "No quotes".
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.DataVisualization.Charting;

namespace MarketTrader
{
    public partial class MarketAverage : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Defaults are set only on the first request, so postbacks keep the user's choices.
            if (! Page.IsPostBack)
            {
                CalendarDateFrom.SelectedDate = new DateTime(2011, 1, 1);
                CalendarDateFrom.VisibleDate = CalendarDateFrom.SelectedDate;
                CalendarDateTo.SelectedDate = DateTime.Today;
                DropDownListMarket.SelectedIndex = 1;
            }
        }

        protected void ButtonGetAverageValue_Click(object sender, EventArgs e)
        {
            PanelParameters.Visible = false;
            PanelResults.Visible = true;

            using (MarketTraderDataContext context = new MarketTraderDataContext())
            {
                int marketID = Convert.ToInt32(DropDownListMarket.SelectedValue);
                DateTime startDate = CalendarDateFrom.SelectedDate;
                DateTime finishDate = CalendarDateTo.SelectedDate;

                var results = from Quote in context.Quotes
                              where Quote.MarketID == marketID &&
                                    Quote.QuoteDate >= startDate && 
                                    Quote.QuoteDate <= finishDate
                              select Quote;

                // Casting to decimal? makes Average return null for an empty range instead of
                // throwing.
                decimal? average = results.Average(Quote => (decimal?)Quote.QuoteValue);

                // For example, an average of 12.3456 displays as "12.35".
                LabelAverageValue.Text = average.HasValue ? average.Value.ToString("0.00") : "No quotes";
            }
        }
    }
}
