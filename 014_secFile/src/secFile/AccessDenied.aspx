<%@ Page Title="Access Denied" Language="C#" MasterPageFile="~/SiteMaster.master" Inherits="SecFile.AccessDenied" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p>Access denied: <asp:Label ID="LabelUserName" runat="server" /> is not a listed user.</p>
</asp:Content>
