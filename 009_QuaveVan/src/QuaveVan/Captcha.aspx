<%@ Page Title="Captcha" Language="C#" MasterPageFile="~/SiteMaster.Master" Inherits="QuaveVan.Captcha" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p><img src="CaptchaHandler.ashx" alt="Captcha" width="120" height="25" /></p>
    <p>Type the letters: <asp:TextBox ID="TextBoxCaptchaAnswer" runat="server" /></p>
    <asp:Button ID="ButtonConfirm" runat="server" Text="Confirm" OnClick="ButtonConfirm_Click" />
    <p><asp:Label ID="LabelResult" runat="server" /></p>
</asp:Content>
