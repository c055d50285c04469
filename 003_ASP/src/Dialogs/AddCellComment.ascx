<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="AddCellComment.2.ascx.cs" Inherits="Dialogs_AddCellComment" %>
<%-- A new comment on the cell the context menu was opened on (CommentService.addComment); the cell's
	comments are shown after it is saved. --%>
<div id="<%= LantaVio.TorbetoConfig.addCommentsDialogId %>" class="dialog" style="display: none; min-width: 400px; background-color: White; border: 1px solid #B5C8D1; padding: 5px;">
	<div class="dialogHeader" style="font-weight: bold; margin-bottom: 5px;">
		<img src="<%= ResolveUrl(LantaVio.TorbetoConfig.closeButtonImageUrl) %>" alt="Uždaryti" title="Uždaryti" style="float: right; cursor: pointer;"
			onclick="TELVOTRO.CellEngine.hideDialog('<%= LantaVio.TorbetoConfig.addCommentsDialogId %>');" />
		Naujas komentaras
	</div>
	<div>
		<b>Įrašo tekstas:</b><br />
		<textarea id="<%= LantaVio.TorbetoConfig.addCommentsDialogId %>Text" rows="6" cols="50" class="<%= LantaVio.TorbetoConfig.globalTextCssClass %>"></textarea>
	</div>
	<input type="button" value="Išsaugoti" onclick="saveCellComment();" />
	<input type="button" value="Atšaukti" onclick="TELVOTRO.CellEngine.hideDialog('<%= LantaVio.TorbetoConfig.addCommentsDialogId %>');" />
</div>
<script type="text/javascript">
var addCellCommentCell = null;

function showAddCellComment(cell) {
	var dialogId = "<%= LantaVio.TorbetoConfig.addCommentsDialogId %>";
	cell = cell || TELVOTRO.CellEngine.getCurrent().get_menuCell();
	if (!cell) return;
	addCellCommentCell = cell;
	$get(dialogId + "Text").value = "";
	TELVOTRO.CellEngine.hideDialog("<%= LantaVio.TorbetoConfig.showCommentsDialogId %>");
	TELVOTRO.CellEngine.showDialog(dialogId);
	$get(dialogId + "Text").focus();
}

function saveCellComment() {
	var dialogId = "<%= LantaVio.TorbetoConfig.addCommentsDialogId %>";
	var cell = addCellCommentCell;
	var text = $get(dialogId + "Text").value.replace(/^\s+|\s+$/g, "");
	if (!cell || text == "") return;
	CommentService.addComment(cell.getAttribute("tableId"), cell.getAttribute("columnId"), parseInt(cell.getAttribute("rowId"), 10),
		text, TELVOTRO.CellEngine.docCode(),
		function() {
			TELVOTRO.CellEngine.hideDialog(dialogId);
			showCellComments(cell);
		},
		function(error) { TELVOTRO.CellEngine.getCurrent().showMessage(cell, error.get_message()); });
}
</script>
