<%@ Page Title="Primes" Language="C#" MasterPageFile="~/MathLand/SiteMaster.Master" Inherits="MathLand.Primes" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p>Maximum value: <asp:TextBox ID="TextBoxMaximumValue" runat="server" />
        <asp:Button ID="ButtonCalculatePrimes" runat="server" Text="Calculate Primes" OnClick="ButtonCalculatePrimes_Click" /></p>
    <asp:Panel ID="PanelResults" runat="server" Visible="false">
        <p>Time taken: <asp:Label ID="LabelDuration" runat="server" /></p>
        <asp:ListBox ID="ListBoxPrimes" runat="server" Rows="15" />
    </asp:Panel>
</asp:Content>
