<%@ Page Title="BravoNix" Language="C#" MasterPageFile="~/Site.Master" Inherits="_Default" %>
<%@ Register Src="~/MailControl.ascx" TagPrefix="bravonix" TagName="MailControl" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>Discount sign-up</h1>
    <p>E-mail address: <asp:TextBox ID="TextBoxEmailAddress" runat="server" />
        <asp:Button ID="ButtonSignUpEmail" runat="server" Text="Sign Up" OnClick="ButtonSignUpEmail_Click" /></p>
    <h2>Or through the mail control</h2>
    <bravonix:MailControl ID="MailControl1" runat="server" />
</asp:Content>
