<%@ Page Title="XML" Language="C#" MasterPageFile="~/Site.Master" Inherits="TextLand.XML" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:FileUpload ID="FileUploadXML" runat="server" />
    <asp:Button ID="ButtonUploadXML" runat="server" Text="Upload XML" OnClick="ButtonUploadXML_Click" />
    <asp:Label ID="LabelResult" runat="server" />
</asp:Content>
