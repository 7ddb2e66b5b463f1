<%@ Page Title="Customer Number" Language="C#" MasterPageFile="~/Site.Master" Inherits="Exercise10.CustomerNumber" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Panel ID="PanelConfirm" runat="server">
        <p>Customer number (6 digits): <asp:TextBox ID="TextBoxCustomerNumber" runat="server" /></p>
        <asp:Button ID="ButtonConfirm" runat="server" Text="Confirm" OnClick="ButtonConfirm_Click" />
    </asp:Panel>
    <p><asp:Label ID="LabelResult" runat="server" /></p>
</asp:Content>
