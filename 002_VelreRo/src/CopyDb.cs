/*
 * Dialog that asks for the name of a copy of a database. It shows the source name read-only and
 * writes the typed name into the destinationDbInfo object supplied by the caller, which keeps that
 * reference and reads the name from it.
 */
using System.Data.SqlClient;
using Prineren.Library;

namespace VelreRo
{
	class CopyDb: DialogForm
	{
		private DbInfo destinationDbInfo;
		private TextBox sourceDbName = new TextBox(20) { ReadOnly = true };
		private TextBox destinationDbName = new TextBox(20);

		public CopyDb(DbInfo sourceDbInfo, DbInfo destinationDbInfo)
		    : base("Bylos kopijavimas", "Kopijavimas")
		{
			this.destinationDbInfo = destinationDbInfo;

			SuspendLayout();

			sourceDbName.Text = sourceDbInfo.Name;
			Controls.Add(new Entry("Kopijuojamos bylos pavadinimas", sourceDbName));

			Controls.Add(new Entry("Naujos bylos pavadinimas", destinationDbName));
			
			ResumeLayout();
		}

		protected override void ValidateOkButtonClick()
		{
			base.ValidateOkButtonClick();
			// The name is set before ValidateName so the check sees the typed text; if the check
			// throws, the object already holds the rejected name.
			destinationDbInfo.Name = destinationDbName.Text;
			destinationDbInfo.ValidateName();
		}
	}
}
