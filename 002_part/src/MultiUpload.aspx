<%@ Page Title="MultiUpload" Language="C#" Inherits="Exercise11.MultiUpload" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>MultiUpload</title>
</head>
<body>
    <form id="FormMain" runat="server">
        <asp:Button ID="ButtonUploadFiles" runat="server" Text="Upload Files" />
    </form>
</body>
</html>
