<%@ Page Title="Fibonacci" Language="C#" MasterPageFile="~/MathLand/SiteMaster.Master" Inherits="TextLand.Fibonacci" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p>How many numbers: <asp:TextBox ID="TextBoxNumbersToCalculate" runat="server" /></p>
    <asp:Button ID="ButtonCalculate" runat="server" Text="Calculate" OnClick="ButtonCalculate_Click" />
    <p><asp:Label ID="LabelNumbers" runat="server" /></p>
</asp:Content>
