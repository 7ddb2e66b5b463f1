<%@ Page Title="Link Extractor" Language="C#" MasterPageFile="~/Site.Master" Inherits="Exercise10.LinkExtractor" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Panel ID="PanelExtractLinks" runat="server">
        <p>HTML:<br /><asp:TextBox ID="TextBoxHTML" runat="server" TextMode="MultiLine" Rows="10" Columns="80" /></p>
        <p>Regular expression: <asp:TextBox ID="TextBoxRegularExpression" runat="server" Width="400" /></p>
        <asp:Button ID="ButtonExtractLinks" runat="server" Text="Extract Links" OnClick="ButtonExtractLinks_Click" />
    </asp:Panel>
    <asp:Panel ID="PanelLinks" runat="server" Visible="false">
        <asp:Label ID="LabelExtractLinks" runat="server" />
    </asp:Panel>
</asp:Content>
