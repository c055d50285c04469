using System.Web.UI;

// The client scripts of the cell controls and the extenders, served by the ScriptManager under the names
// CellEngine, CellEditor and the extenders' ClientScriptResource give.
[assembly: WebResource("LantaVio.Cell.CellEngine.js", "text/javascript")]
[assembly: WebResource("LantaVio.Cell.CellEditor.js", "text/javascript")]
[assembly: WebResource("LantaVio.Extenders.Format.FormatBehavior.js", "text/javascript")]
[assembly: WebResource("LantaVio.Extenders.MutuallyExclusiveTextBox.MutuallyExclusiveTextBoxBehavior.js", "text/javascript")]
