<%@ Page Title="CSV" Language="C#" MasterPageFile="~/Site.Master" Inherits="TextLand.CSV" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Panel ID="PanelReadFile" runat="server">
        <asp:FileUpload ID="FileUploadFileToRead" runat="server" />
        <asp:Button ID="ButtonReadFile" runat="server" Text="Read File" OnClick="ButtonReadFile_Click" />
    </asp:Panel>
    <asp:Literal ID="LiteralFileContent" runat="server" />
</asp:Content>
