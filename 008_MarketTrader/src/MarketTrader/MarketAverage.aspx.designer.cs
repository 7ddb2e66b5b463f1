namespace MarketTrader
{
    public partial class MarketAverage
    {
        protected global::System.Web.UI.WebControls.Panel PanelParameters;

        protected global::System.Web.UI.WebControls.LinqDataSource LinqDataSourceMarket;

        protected global::System.Web.UI.WebControls.DropDownList DropDownListMarket;

        protected global::System.Web.UI.WebControls.Calendar CalendarDateFrom;

        protected global::System.Web.UI.WebControls.Calendar CalendarDateTo;

        protected global::System.Web.UI.WebControls.Button ButtonGetAverageValue;

        protected global::System.Web.UI.WebControls.Panel PanelResults;

        protected global::System.Web.UI.WebControls.Label LabelAverageValue;
    }
}
