<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CellLog.ascx.cs" Inherits="Dialogs_CellLog" %>
<%-- The last changes of the cell the context menu was opened on (LogService.getLog). --%>
<div id="<%= LantaVio.TorbetoConfig.showLogDialogId %>" class="dialog" style="display: none; min-width: 400px; background-color: White; border: 1px solid #B5C8D1; padding: 5px;">
	<div class="dialogHeader" style="font-weight: bold; margin-bottom: 5px;">
		<img src="<%= ResolveUrl(LantaVio.TorbetoConfig.closeButtonImageUrl) %>" alt="Uždaryti" title="Uždaryti" style="float: right; cursor: pointer;"
			onclick="TELVOTRO.CellEngine.hideDialog('<%= LantaVio.TorbetoConfig.showLogDialogId %>');" />
		Pakeitimų istorija
	</div>
	<table class="dataTable" style="clear: both; width: 100%;">
		<thead>
			<tr>
				<th class="tableHead">Data</th>
				<th class="tableHead">Laikas</th>
				<th class="tableHead">Vartotojas</th>
				<th class="tableHead">Reikšmė</th>
			</tr>
		</thead>
		<tbody id="<%= LantaVio.TorbetoConfig.showLogDialogId %>Rows"></tbody>
	</table>
	<p id="<%= LantaVio.TorbetoConfig.showLogDialogId %>Empty">Pakeitimų nėra.</p>
	<input type="button" value="Uždaryti" onclick="TELVOTRO.CellEngine.hideDialog('<%= LantaVio.TorbetoConfig.showLogDialogId %>');" />
</div>
<script type="text/javascript">
function showCellLog(cell) {
	var dialogId = "<%= LantaVio.TorbetoConfig.showLogDialogId %>";
	cell = cell || TELVOTRO.CellEngine.getCurrent().get_menuCell();
	if (!cell) return;
	LogService.getLog(cell.getAttribute("tableId"), cell.getAttribute("columnId"), parseInt(cell.getAttribute("rowId"), 10),
		function(rows) {
			var body = $get(dialogId + "Rows");
			while (body.rows.length > 0) body.deleteRow(0);
			for (var i = 0; i < rows.length; i++) {
				var row = body.insertRow(-1);
				var texts = [rows[i].Date, rows[i].Time, rows[i].userName, rows[i].value];
				for (var j = 0; j < texts.length; j++) {
					var td = row.insertCell(-1);
					td.className = "tableText";
					td.appendChild(document.createTextNode(texts[j] == null ? "" : texts[j]));
				}
			}
			$get(dialogId + "Empty").style.display = rows.length > 0 ? "none" : "";
			TELVOTRO.CellEngine.showDialog(dialogId);
		},
		function(error) { TELVOTRO.CellEngine.getCurrent().showMessage(cell, error.get_message()); });
}
</script>
