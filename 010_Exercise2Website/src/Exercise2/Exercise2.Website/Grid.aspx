<%@ Page Title="Grid" Language="C#" MasterPageFile="~/Site.Master" Inherits="Exercise2.Grid" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Table ID="TableGrid" runat="server" GridLines="Both">
        <asp:TableRow><asp:TableCell Width="50" Height="50" /><asp:TableCell Width="50" Height="50" /><asp:TableCell Width="50" Height="50" /></asp:TableRow>
        <asp:TableRow><asp:TableCell Width="50" Height="50" /><asp:TableCell Width="50" Height="50" /><asp:TableCell Width="50" Height="50" /></asp:TableRow>
        <asp:TableRow><asp:TableCell Width="50" Height="50" /><asp:TableCell Width="50" Height="50" /><asp:TableCell Width="50" Height="50" /></asp:TableRow>
    </asp:Table>
    <asp:Button ID="ButtonGetColors" runat="server" Text="Get Colors" OnClick="ButtonGetColors_Click" />
</asp:Content>
