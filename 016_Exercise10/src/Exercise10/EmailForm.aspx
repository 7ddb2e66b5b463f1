<%@ Page Title="E-mail Form" Language="C#" MasterPageFile="~/Site.Master" Inherits="Exercise10.EmailForm" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Panel ID="PanelRegister" runat="server">
        <p>E-mail address: <asp:TextBox ID="TextBoxEmailAddress" runat="server" />
            <asp:RegularExpressionValidator ID="RegularExpressionValidatorEmailAddress" runat="server" ControlToValidate="TextBoxEmailAddress"
                ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="Please enter a valid e-mail address." /></p>
        <asp:Button ID="ButtonRegister" runat="server" Text="REGISTER" OnClick="ButtonRegister_Click" />
    </asp:Panel>
    <p><asp:Label ID="LabelConfirm" runat="server" /></p>
</asp:Content>
