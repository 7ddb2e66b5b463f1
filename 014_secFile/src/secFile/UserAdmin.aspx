<%@ Page Title="Users" Language="C#" MasterPageFile="~/SiteMaster.master" Inherits="SecFile.UserAdmin" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:LinqDataSource ID="LinqDataSourceSecureUser" runat="server" ContextTypeName="SecFile.SecFileDataContext" TableName="SecureUsers" />
    <asp:GridView ID="GridViewSecureUsers" runat="server" DataSourceID="LinqDataSourceSecureUser" AutoGenerateColumns="false">
        <Columns>
            <asp:BoundField DataField="SecureUserName" HeaderText="User name" />
        </Columns>
    </asp:GridView>
    <p>New user name: <asp:TextBox ID="TextBoxNewUserName" runat="server" />
        <asp:Button ID="ButtonAddUser" runat="server" Text="Add User" OnClick="ButtonAddUser_Click" /></p>
</asp:Content>
