<%@ Page Title="MathLand" Language="C#" MasterPageFile="~/MathLand/SiteMaster.Master" Inherits="MathLand._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>MathLand</h1>
</asp:Content>
