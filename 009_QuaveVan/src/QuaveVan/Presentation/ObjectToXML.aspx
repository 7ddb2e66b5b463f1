<%@ Page Title="Object to XML" Language="C#" MasterPageFile="~/SiteMaster.Master" Inherits="QuaveVan.ObjectToXML" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <p>FirstName: <asp:TextBox ID="TextBoxFirstName" runat="server" /></p>
    <p>LastName: <asp:TextBox ID="TextBoxLastName" runat="server" /></p>
    <p>Address1: <asp:TextBox ID="TextBoxAddress1" runat="server" /></p>
    <p>Address2: <asp:TextBox ID="TextBoxAddress2" runat="server" /></p>
    <p>Town: <asp:TextBox ID="TextBoxTown" runat="server" /></p>
    <p>Country: <asp:TextBox ID="TextBoxCountry" runat="server" /></p>
    <p>PostCode: <asp:TextBox ID="TextBoxPostCode" runat="server" /></p>
    <asp:Button ID="ButtonSerializeToXMLFile" runat="server" Text="Save to XML" OnClick="ButtonSerializeToXMLFile_Click" />
    <asp:Button ID="ButtonDeserializeFromXMLFile" runat="server" Text="Load from XML" OnClick="ButtonDeserializeFromXMLFile_Click" />
</asp:Content>
