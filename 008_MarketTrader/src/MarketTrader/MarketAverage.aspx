<%@ Page Title="Market Average" Language="C#" MasterPageFile="~/SiteMaster.Master" Inherits="MarketTrader.MarketAverage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Panel ID="PanelParameters" runat="server">
        <asp:LinqDataSource ID="LinqDataSourceMarket" runat="server" ContextTypeName="MarketTrader.MarketTraderDataContext" TableName="Markets" />
        <p>Market: <asp:DropDownList ID="DropDownListMarket" runat="server" DataSourceID="LinqDataSourceMarket" DataTextField="MarketName" DataValueField="MarketID" /></p>
        <p>From: <asp:Calendar ID="CalendarDateFrom" runat="server" /></p>
        <p>To: <asp:Calendar ID="CalendarDateTo" runat="server" /></p>
        <asp:Button ID="ButtonGetAverageValue" runat="server" Text="Get Average Value" OnClick="ButtonGetAverageValue_Click" />
    </asp:Panel>
    <asp:Panel ID="PanelResults" runat="server" Visible="false">
        <p>Average value: <asp:Label ID="LabelAverageValue" runat="server" /></p>
    </asp:Panel>
</asp:Content>
