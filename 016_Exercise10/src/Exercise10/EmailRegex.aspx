<%@ Page Title="E-mail Regex" Language="C#" MasterPageFile="~/Site.Master" Inherits="Exercise10.EmailRegex" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p>Valid address: <asp:TextBox ID="TextBoxValidAddress1" runat="server" Text="john.smith@example.com" /> <asp:Label ID="LabelMatchAddress1" runat="server" /></p>
    <p>Valid address: <asp:TextBox ID="TextBoxValidAddress2" runat="server" Text="mary_jones@mail.example.org" /> <asp:Label ID="LabelMatchAddress2" runat="server" /></p>
    <p>Invalid address: <asp:TextBox ID="TextBoxInvalidAddress1" runat="server" Text="john.smith.example.com" /> <asp:Label ID="LabelMatchAddress3" runat="server" /></p>
    <p>Invalid address: <asp:TextBox ID="TextBoxInvalidAddress2" runat="server" Text="mary@jones" /> <asp:Label ID="LabelMatchAddress4" runat="server" /></p>
    <p>Regular expression: <asp:TextBox ID="TextBoxRegularExpression" runat="server" Width="400" /></p>
    <asp:Button ID="ButtonTestExpression" runat="server" Text="Test Expression" OnClick="ButtonTestExpression_Click" />
</asp:Content>
