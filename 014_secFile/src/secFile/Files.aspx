<%@ Page Title="Files" Language="C#" MasterPageFile="~/SiteMaster.master" Inherits="SecFile.Files" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:GridView ID="GridViewSecureFile" runat="server" DataKeyNames="SecureFileID" AutoGenerateColumns="false" OnRowCommand="GridViewSecureFile_RowCommand">
        <Columns>
            <asp:BoundField DataField="SecureFileName" HeaderText="File" />
            <asp:ButtonField CommandName="Open" Text="Open" />
        </Columns>
    </asp:GridView>
</asp:Content>
