using System.Windows.Forms;
using System.Data;
using Prineren.Library;

namespace VelreRo
{
	internal class ExportDbLog : DialogForm
	{
		/// <summary>
		/// Report listing the data left out of an OFF-LINE database export, because that data was
		/// changed in the original database after the OFF-LINE copy was imported.
		/// </summary>
		public ExportDbLog(DataTable table) : base("OFF-LINE bylos eksportavimo ataskaita")
		{
			SuspendLayout();
			var msg = new Prineren.Library.Label("Žemiau pateikti duomenys nebuvo eksportuoti, nes po OFF-LINE bylos importavimo atitinkami duomenys buvo koreguoti bylos originale.");
			Controls.Add(msg);
			// The columns bind by name, so the table must provide DocCode, DocDescription, DtTime
			// and Value. The grid shows at least 20 rows.
			var gr = new Grid(null);
			gr.Columns.Add(new GridColumn("ADD Nr.", "DocCode", 10, HorizontalAlignment.Left));
			gr.Columns.Add(new GridColumn("ADD pavadinimas", "DocDescription", 100, HorizontalAlignment.Left));
			gr.Columns.Add(new GridColumn("Įrašo data ir laikas", "DtTime", 15, HorizontalAlignment.Left));
			gr.Columns.Add(new GridColumn("Įrašas", "Value", 100, HorizontalAlignment.Left));
			gr.DataSource = table;
			gr.MinVisibleRowCount = 20;
			Controls.Add(gr);
			ResumeLayout();
		}
	}
}
