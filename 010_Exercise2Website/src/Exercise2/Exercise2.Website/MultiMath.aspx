<%@ Page Title="MultiMath" Language="C#" MasterPageFile="~/Site.Master" Inherits="Exercise2.MultiMath" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p>First number: <asp:TextBox ID="TextBoxFirstNumber" runat="server" /></p>
    <p>Second number: <asp:TextBox ID="TextBoxSecondNumber" runat="server" /></p>
    <asp:Button ID="ButtonDoMath" runat="server" Text="Do Math" OnClick="ButtonDoMath_Click" />
    <asp:Panel ID="PanelResults" runat="server" Visible="false">
        <p>Add: <asp:Label ID="LabelAdd" runat="server" /></p>
        <p>Subtract: <asp:Label ID="LabelSubtract" runat="server" /></p>
        <p>Multiply: <asp:Label ID="LabelMultiply" runat="server" /></p>
        <p>Divide: <asp:Label ID="LabelDivide" runat="server" /></p>
    </asp:Panel>
</asp:Content>
