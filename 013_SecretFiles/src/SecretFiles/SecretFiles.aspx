<%@ Page Title="Secret Files" Language="C#" MasterPageFile="~/SiteMaster.Master" Inherits="Exercise3.SecretFiles" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:LinqDataSource ID="LinqDataSourceSecretFiles" runat="server" ContextTypeName="Exercise3.Exercise3DataContext" TableName="SecretFiles" />
    <asp:GridView ID="GridViewSecretFile" runat="server" DataSourceID="LinqDataSourceSecretFiles" DataKeyNames="SecretFileID"
        AutoGenerateColumns="false" OnRowCommand="GridViewSecretFile_RowCommand">
        <Columns>
            <asp:BoundField DataField="SecretFileName" HeaderText="File" />
            <asp:CheckBoxField DataField="SecretFileEncrypted" HeaderText="Encrypted" />
            <asp:ButtonField CommandName="View" Text="View" />
        </Columns>
    </asp:GridView>
    <asp:Button ID="ButtonEncryptDatabase" runat="server" Text="Encrypt all" OnClick="ButtonEncryptDatabase_Click" />
    <asp:Button ID="ButtonDecryptDatabase" runat="server" Text="Decrypt all" OnClick="ButtonDecryptDatabase_Click" />
</asp:Content>
