<%@ Page Title="QuaveVan" Language="C#" MasterPageFile="~/SiteMaster.Master" Inherits="QuaveVan._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>QuaveVan</h1>
</asp:Content>
