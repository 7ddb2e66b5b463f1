<%@ Page Title="Upload" Language="C#" MasterPageFile="~/Site.Master" Inherits="Exercise2.Upload" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:FileUpload ID="FileUploadFileToUpload" runat="server" />
    <asp:Button ID="ButtonUploadFile" runat="server" Text="Upload File" OnClick="ButtonUploadFile_Click" />
    <asp:Label ID="LabelConfirmUpload" runat="server" Visible="false" Text="File uploaded." />
</asp:Content>
