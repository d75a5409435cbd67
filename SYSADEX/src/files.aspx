<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="files.aspx.cs" Inherits="SYSADEX.files" %>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>Fitxer</title>
</head>
<body>
    <form id="form1" runat="server">
    <div>
    </div>
    </form>
</body>
</html>
