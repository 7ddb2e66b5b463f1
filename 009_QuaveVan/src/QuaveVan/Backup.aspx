<%@ Page Title="Backup" Language="C#" MasterPageFile="~/SiteMaster.Master" Inherits="QuaveVan.Backup" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Button ID="ButtonBackupNow" runat="server" Text="Backup now" OnClick="ButtonBackupNow_Click" />
    <asp:Button ID="ButtonRestoreNow" runat="server" Text="Restore now" OnClick="ButtonRestoreNow_Click" />
</asp:Content>
