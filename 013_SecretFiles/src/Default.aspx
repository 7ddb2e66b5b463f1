<%@ Page Title="Secret Files" Language="C#" MasterPageFile="~/SiteMaster.Master" Inherits="Exercise3._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>Secret Files</h1>
</asp:Content>
