<%@ Page Title="Sweep4Mines" Language="C#" MasterPageFile="~/SiteMaster.master" Inherits="Sweep4Mines._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Minefield</h2>
    <asp:Table ID="TableMines" runat="server">
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
    </asp:Table>
    <h2>Mask</h2>
    <asp:Table ID="TableMask" runat="server">
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
            <asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
    </asp:Table>
</asp:Content>
