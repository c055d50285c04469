<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Error.aspx.cs" Inherits="Error" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>TORBETO - Klaida</title>
    <link rel="shortcut icon" href="../logo.ico" />
    <link href="Style/Style.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <div>
        <h1 style="color:red">Klaida!</h1>
        <br />
        Klaida įvyko: <asp:Label ID="lblErrorSource" runat="server" Text="Label"></asp:Label>
        <br />
        <br />
        Klaidos pranešimas: <br />
        <asp:Label ID="lblErrorMsg" runat="server" CssClass="errorMsg" Text=""></asp:Label>
        <br />
        <br />
        <a href="Default.aspx">Į pradinį puslapį</a><br />
        
        <asp:HyperLink ID="hplBack" runat="server" Text="Atgal"></asp:HyperLink>
    </div>
    </form>
</body>
</html>
