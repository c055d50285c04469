<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="../ModalPopupEx.ascx.cs" Inherits="UserControls_modalPopupEx" %>
<asp:Panel ID="pMtdReference" runat="server" style="display: none;">
	<asp:Literal ID="body" runat="server" />
</asp:Panel>
