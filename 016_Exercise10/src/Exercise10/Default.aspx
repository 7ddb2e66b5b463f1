<%@ Page Title="Exercise10" Language="C#" MasterPageFile="~/Site.Master" Inherits="Exercise10._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>Exercise10</h1>
</asp:Content>
