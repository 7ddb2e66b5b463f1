<%@ Page Title="Regular Expressions" Language="C#" MasterPageFile="~/Site.Master" Inherits="TextLand.RegularExpressions" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Panel ID="PanelTest" runat="server">
        <p>Text: <asp:TextBox ID="TextBoxText" runat="server" Width="500" /></p>
        <p>Regular expression: <asp:TextBox ID="TextBoxRegularExpression" runat="server" Width="300" /></p>
        <asp:Button ID="ButtonTestRegularExpression" runat="server" Text="Test" OnClick="ButtonTestRegularExpression_Click" />
    </asp:Panel>
    <asp:Panel ID="PanelResult" runat="server">
        <p>Matches: <asp:Label ID="LabelDoesMatch" runat="server" /></p>
        <asp:TextBox ID="TextBoxMatches" runat="server" TextMode="MultiLine" Rows="10" Columns="60" />
    </asp:Panel>
</asp:Content>
