<%@ Page Title="Add File" Language="C#" MasterPageFile="~/SiteMaster.master" Inherits="SecFile.AddFile" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:FileUpload ID="FileUploadAddFile" runat="server" />
    <asp:Button ID="ButtonAddFile" runat="server" Text="Add File" OnClick="ButtonAddFile_Click" />
</asp:Content>
