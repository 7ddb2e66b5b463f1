<%@ Page Title="TextLand" Language="C#" MasterPageFile="~/Site.Master" Inherits="TextLand._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>TextLand</h1>
</asp:Content>
