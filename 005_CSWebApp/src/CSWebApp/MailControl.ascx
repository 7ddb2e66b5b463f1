<%@ Control Language="C#" Inherits="BravoNix.MailControl" %>
<p>E-mail address: <asp:TextBox ID="TextBoxEmailAddress" runat="server" />
    <asp:RegularExpressionValidator ID="RegularExpressionValidatorEmail" runat="server" ControlToValidate="TextBoxEmailAddress"
        ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" ErrorMessage="Please enter a valid e-mail address." />
    <asp:Button ID="ButtonSignUp" runat="server" Text="Sign Up" OnClick="ButtonSignUp_Click" /></p>
