<%@ Page Title="Time Zones" Language="C#" MasterPageFile="~/Site.Master" Inherits="TextLand.TimeZones" %>
<%@ OutputCache Duration="60" VaryByParam="none" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p>EST: <asp:Label ID="LabelEST" runat="server" /></p>
    <p>CST: <asp:Label ID="LabelCST" runat="server" /></p>
    <p>MT: <asp:Label ID="LabelMT" runat="server" /></p>
    <p>GMT: <asp:Substitution ID="SubstitutionGMT" runat="server" MethodName="GetGMTTime" /></p>
</asp:Content>
