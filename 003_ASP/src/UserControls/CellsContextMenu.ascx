<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CellsContextMenu.2.ascx.cs" Inherits="UserControls_CellsContextMenu" %>
<%@ Register Src="~/Dialogs/CellLog.ascx" TagName="CellLog" TagPrefix="dlg" %>
<%@ Register Src="~/Dialogs/CellComments.ascx" TagName="CellComments" TagPrefix="dlg" %>
<%@ Register Src="~/Dialogs/AddCellComment.ascx" TagName="AddCellComment" TagPrefix="dlg" %>
<%-- The cells' context menu (a right click on a cell): the cell's change history and comments. The engine
	(TELVOTRO.CellEngine) shows it at the mouse; the cells computed again after a save come from CellService. --%>
<asp:ScriptManagerProxy ID="smpCells" runat="server">
	<Services>
		<asp:ServiceReference Path="~/Services/CellService.asmx" />
	</Services>
</asp:ScriptManagerProxy>
<div id="<%= LantaVio.TorbetoConfig.menuId %>" class="contextMenu" style="display: none; background-color: #DBF1FA; border: 1px solid #B5C8D1; padding: 2px;">
	<div><a href="#" onclick="showCellLog(); return false;">Pakeitimų istorija</a></div>
	<div><a href="#" onclick="showCellComments(); return false;">Komentarai</a></div>
	<div><a href="#" onclick="showAddCellComment(); return false;">Pridėti komentarą</a></div>
</div>
<dlg:CellLog ID="cellLog" runat="server" />
<dlg:CellComments ID="cellComments" runat="server" />
<dlg:AddCellComment ID="addCellComment" runat="server" />
