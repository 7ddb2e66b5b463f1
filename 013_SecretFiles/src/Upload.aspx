<%@ Page Title="Upload" Language="C#" MasterPageFile="~/SiteMaster.Master" Inherits="Exercise3.Upload" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:FileUpload ID="FileUploadSecretFile" runat="server" />
    <asp:Button ID="ButtonUploadSecretFile" runat="server" Text="Upload" OnClick="ButtonUploadSecretFile_Click" />
</asp:Content>
