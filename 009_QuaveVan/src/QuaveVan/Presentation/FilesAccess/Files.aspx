<%@ Page Title="Files" Language="C#" MasterPageFile="~/SiteMaster.Master" Inherits="QuaveVan.Files" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:LinqDataSource ID="LinqDataSourceUploadedFile" runat="server" ContextTypeName="QuaveVan.QuaveVanDataContext" TableName="UploadedFiles" />
    <asp:GridView ID="GridViewUploadedFile" runat="server" DataSourceID="LinqDataSourceUploadedFile" DataKeyNames="UploadedFileID"
        AutoGenerateColumns="false" OnRowCommand="GridViewUploadedFile_RowCommand">
        <Columns>
            <asp:BoundField DataField="UploadedFileName" HeaderText="File" />
            <asp:CheckBoxField DataField="UploadedFileCompressed" HeaderText="Compressed" />
            <asp:ButtonField CommandName="Download" Text="Download" />
        </Columns>
    </asp:GridView>
    <p><asp:FileUpload ID="FileUploadNewFile" runat="server" />
        <asp:CheckBox ID="CheckBoxCompress" runat="server" Text="Compress" />
        <asp:Button ID="ButtonUploadFile" runat="server" Text="Upload" OnClick="ButtonUploadFile_Click" /></p>
</asp:Content>
