<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="_Default" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <link href="Style/Style.css" rel="stylesheet" type="text/css" />
    <title>TORBETO</title>
    <link rel="shortcut icon" href="../logo.ico" />
</head>
<body class="bodyBack">
        <form id="form1" runat="server">
        </form>
</body>
</html>
