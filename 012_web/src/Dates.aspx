<%@ Page Title="Dates" Language="C#" MasterPageFile="~/Site.Master" Inherits="TextLand.Dates" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p>Date 1: <asp:TextBox ID="TextBoxDate1" runat="server" /></p>
    <p>Date 2: <asp:TextBox ID="TextBoxDate2" runat="server" /></p>
    <asp:Button ID="ButtonGetDateDifference" runat="server" Text="Get Date Difference" OnClick="ButtonGetDateDifference_Click" />
    <p><asp:Label ID="LabelDateDifference" runat="server" /></p>
</asp:Content>
