<%@ Page Title="Account Balance" Language="C#" MasterPageFile="~/SiteMaster.Master" Inherits="MarketTrader.AccountBalance" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:GridView ID="GridViewAccountBalances" runat="server" />
</asp:Content>
