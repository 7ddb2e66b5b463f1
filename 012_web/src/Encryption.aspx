<%@ Page Title="Encryption" Language="C#" MasterPageFile="~/Site.Master" Inherits="TextLand.Encryption" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p>Text: <asp:TextBox ID="TextBoxEncryption" runat="server" Width="500" /></p>
    <p>Key: <asp:TextBox ID="TextBoxEncryptionKey" runat="server" Width="300" /></p>
    <asp:Button ID="ButtonEncrypt" runat="server" Text="Encrypt" OnClick="ButtonEncrypt_Click" />
    <asp:Button ID="ButtonDecrypt" runat="server" Text="Decrypt" OnClick="ButtonDecrypt_Click" />
</asp:Content>
