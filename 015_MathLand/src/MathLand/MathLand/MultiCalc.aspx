<%@ Page Title="MultiCalc" Language="C#" MasterPageFile="~/MathLand/SiteMaster.Master" Inherits="MathLand.MultiCalc" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Panel ID="PanelCalculator" runat="server">
        <p>Starting number: <asp:TextBox ID="TextBoxStartingNumber" runat="server" /></p>
        <p><asp:ListBox ID="ListBoxCalculations" runat="server" DataTextField="Display" Rows="6" /></p>
        <p><asp:DropDownList ID="DropDownListCalculationSymbol" runat="server">
                <asp:ListItem>+</asp:ListItem>
                <asp:ListItem>-</asp:ListItem>
                <asp:ListItem>*</asp:ListItem>
                <asp:ListItem>/</asp:ListItem>
            </asp:DropDownList>
            <asp:TextBox ID="TextBoxCalculationValue" runat="server" />
            <asp:Button ID="ButtonAddCalculation" runat="server" Text="Add Calculation" OnClick="ButtonAddCalculation_Click" /></p>
        <asp:Button ID="ButtonCalculate" runat="server" Text="Calculate" OnClick="ButtonCalculate_Click" />
    </asp:Panel>
    <p><asp:Label ID="LabelResult" runat="server" /></p>
</asp:Content>
