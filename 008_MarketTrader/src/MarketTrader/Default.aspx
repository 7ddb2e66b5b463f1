<%@ Page Title="MarketTrader" Language="C#" MasterPageFile="~/SiteMaster.Master" Inherits="MarketTrader._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>MarketTrader</h1>
</asp:Content>
