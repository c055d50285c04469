<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CellComments.2.ascx.cs" Inherits="Dialogs_CellComments" %>
<%-- The comments of the cell the context menu was opened on (CommentService.getComments); the user's own
	comments can be deleted (CommentService.delComment). --%>
<div id="<%= LantaVio.TorbetoConfig.showCommentsDialogId %>" class="dialog" style="display: none; min-width: 400px; background-color: White; border: 1px solid #B5C8D1; padding: 5px;">
	<div class="dialogHeader" style="font-weight: bold; margin-bottom: 5px;">
		<img src="<%= ResolveUrl(LantaVio.TorbetoConfig.closeButtonImageUrl) %>" alt="Uždaryti" title="Uždaryti" style="float: right; cursor: pointer;"
			onclick="TELVOTRO.CellEngine.hideDialog('<%= LantaVio.TorbetoConfig.showCommentsDialogId %>');" />
		Komentarai
	</div>
	<table class="dataTable" style="clear: both; width: 100%;">
		<thead>
			<tr>
				<th class="tableHead">Data</th>
				<th class="tableHead">Laikas</th>
				<th class="tableHead">Vartotojas</th>
				<th class="tableHead">Komentaras</th>
				<th class="tableHead"></th>
			</tr>
		</thead>
		<tbody id="<%= LantaVio.TorbetoConfig.showCommentsDialogId %>Rows"></tbody>
	</table>
	<p id="<%= LantaVio.TorbetoConfig.showCommentsDialogId %>Empty">Komentarų nėra.</p>
	<input type="button" value="Pridėti komentarą" onclick="showAddCellComment(cellCommentsCell);" />
	<input type="button" value="Uždaryti" onclick="TELVOTRO.CellEngine.hideDialog('<%= LantaVio.TorbetoConfig.showCommentsDialogId %>');" />
</div>
<script type="text/javascript">
var cellCommentsCell = null;

function showCellComments(cell) {
	var dialogId = "<%= LantaVio.TorbetoConfig.showCommentsDialogId %>";
	cell = cell || TELVOTRO.CellEngine.getCurrent().get_menuCell();
	if (!cell) return;
	cellCommentsCell = cell;
	CommentService.getComments(cell.getAttribute("tableId"), cell.getAttribute("columnId"), parseInt(cell.getAttribute("rowId"), 10),
		function(comments) {
			var body = $get(dialogId + "Rows");
			while (body.rows.length > 0) body.deleteRow(0);
			for (var i = 0; i < comments.length; i++) {
				var row = body.insertRow(-1);
				var texts = [comments[i].Date, comments[i].Time, comments[i].userName, comments[i].comment];
				for (var j = 0; j < texts.length; j++) {
					var td = row.insertCell(-1);
					td.className = "tableText";
					td.appendChild(document.createTextNode(texts[j] == null ? "" : texts[j]));
				}
				var action = row.insertCell(-1);
				if (comments[i].deleteVisible) {
					var link = document.createElement("a");
					var image = document.createElement("img");
					image.src = "<%= ResolveUrl("~" + LantaVio.TorbetoConfig.deleteImage) %>";
					image.alt = "";
					link.href = "#";
					link.title = "Ištrinti";
					link.onclick = deleteCellComment(cell, comments[i]);
					link.appendChild(image);
					link.appendChild(document.createTextNode(" Ištrinti"));
					action.appendChild(link);
				}
			}
			$get(dialogId + "Empty").style.display = comments.length > 0 ? "none" : "";
			TELVOTRO.CellEngine.markCommented(cell, comments.length > 0);
			TELVOTRO.CellEngine.showDialog(dialogId);
		},
		function(error) { TELVOTRO.CellEngine.getCurrent().showMessage(cell, error.get_message()); });
}

function deleteCellComment(cell, comment) {
	return function() {
		if (!confirm("Ištrinti komentarą?")) return false;
		CommentService.delComment(cell.getAttribute("tableId"), cell.getAttribute("columnId"), parseInt(cell.getAttribute("rowId"), 10),
			comment.DateTime, comment.documentId,
			function() { showCellComments(cell); },
			function(error) { TELVOTRO.CellEngine.getCurrent().showMessage(cell, error.get_message()); });
		return false;
	};
}
</script>
