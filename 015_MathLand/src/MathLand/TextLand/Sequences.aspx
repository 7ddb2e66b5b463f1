<%@ Page Title="Sequences" Language="C#" MasterPageFile="~/MathLand/SiteMaster.Master" Inherits="MathLand.Sequences" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p><asp:DropDownList ID="DropDownListSequenceType" runat="server">
            <asp:ListItem Value="0" Text="Arithmetic" />
            <asp:ListItem Value="1" Text="Geometric" />
            <asp:ListItem Value="2" Text="Triangular" />
            <asp:ListItem Value="3" Text="Square" />
        </asp:DropDownList>
        Factor: <asp:TextBox ID="TextBoxSequenceFactor" runat="server" />
        <asp:Button ID="ButtonGetSequence" runat="server" Text="Get Sequence" OnClick="ButtonGetSequence_Click" /></p>
    <p><asp:Label ID="LabelSequence" runat="server" /></p>
</asp:Content>
