<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="Login" %>

<%@ Register Src="~/UserControls/Message.ascx" TagName="Message" TagPrefix="uc" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
	<meta http-equiv="X-UA-Compatible" content="IE=7" />
	<title>TORBETO - Prisijungimas</title>
	<link rel="shortcut icon" href="../logo.ico" />
	<link href="../Style/Style.css" rel="stylesheet" type="text/css" />
</head>
<body class="bodyBack">
	<form id="form1" runat="server" defaultbutton="txtLogin">
	<div class="login">
		<h1>TORBETO</h1>
		<table>
			<tr>
				<td class="label">
					Byla:
				</td>
				<td class="input">
					<asp:TextBox ID="txtDBName" runat="server" CssClass="globalText" />
				</td>
			</tr>
			<tr>
				<td class="label">
					Vartotojas:
				</td>
				<td class="input">
					<asp:TextBox ID="txtUserId" runat="server" CssClass="globalText" />
				</td>
			</tr>
			<tr>
				<td class="label">
					Slaptažodis:
				</td>
				<td class="input">
					<asp:TextBox ID="txtPassword" runat="server" CssClass="globalText" TextMode="Password" />
				</td>
			</tr>
			<tr>
				<td colspan="2" class="buttons">
					<asp:Button ID="txtLogin" runat="server" Text="Prisijungti" OnClick="txtLogin_Click" />
				</td>
			</tr>
		</table>
		<uc:Message ID="errorMessage" runat="server" />
		<asp:HyperLink ID="hlHelp" runat="server" />
	</div>
	</form>
</body>
</html>
