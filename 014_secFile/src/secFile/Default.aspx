<%@ Page Title="SecFile" Language="C#" MasterPageFile="~/SiteMaster.master" Inherits="SecFile._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>SecFile</h1>
</asp:Content>
