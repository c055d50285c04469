using System;
using System.Data.SqlClient;
using System.IO;
using Prineren.Library;

namespace VelreRo
{
	class ExportDb : DialogForm
	{
		public SaveFileBox fileName = new SaveFileBox(".bck", 150) { DefaultFolder = Main.Server.BackupFolder };

		public ExportDb(DbInfo dbInfo)
			: base("Bylos eksportavimas", "Eksportavimas")
		{
			SuspendLayout();

			// Default path is BackupFolder plus the file name and .bck, e.g. name X gives
			// BackupFolder\X.bck (the system's separator, as FileInfo.FullName has it).
			fileName.Text = Path.Combine(Main.Server.BackupFolder, dbInfo.Name + ".bck");
			Controls.Add(new Entry("Byla", fileName));

			ResumeLayout();
		}

		protected override void ValidateOkButtonClick()
		{
			base.ValidateOkButtonClick();
			
			// An existing file is rejected rather than overwritten.
			if (File.Exists(fileName.Text))
				throw new Exception("Nurodyta byla diske jau yra.");
		}
	}
}
