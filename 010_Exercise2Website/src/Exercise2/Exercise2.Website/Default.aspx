<%@ Page Title="Exercise2" Language="C#" MasterPageFile="~/Site.Master" Inherits="Exercise2._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>Exercise2</h1>
</asp:Content>
