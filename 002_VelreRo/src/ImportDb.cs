/*
 * Dialog for importing a database from a .bck backup file, starting in the server's backup folder.
 * Choosing a file suggests a database name, and OK checks that name against the DbInfo naming
 * rules.
 */
using System;
using System.IO;
using Prineren.Library;

namespace VelreRo
{
	internal class ImportDb : DialogForm
	{
		public OpenFileBox fileName = new OpenFileBox(".bck", 150) { DefaultFolder = Main.Server.BackupFolder };
		public TextBox dbName = new TextBox(20);

		public ImportDb() : base("Bylos importavimas", "Importavimas")
		{
			SuspendLayout();
			fileName.ValueChanged += new EventHandler(fileName_ValueChanged);
			Controls.Add(new Entry("Byla", fileName));
			Controls.Add(new Entry("Bylos pavadinimas", dbName));
			ResumeLayout();
		}

		private void fileName_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (fileName.HasValue)
				{
					var ofn = new FileInfo(fileName.Text);
					// The name is the file name without its extension, so "sales.bck" gives
					// "sales". The user can still edit it.
					dbName.Text = ofn.Name.Substring(0, ofn.Name.Length - ofn.Extension.Length);
				}
			}
			catch (Exception ex) { ex.ShowError(); }
		}

		protected override void ValidateOkButtonClick()
		{
			// The library's own checks run first. ValidateName then throws if the name breaks a
			// rule.
			base.ValidateOkButtonClick();
			DbInfo.ValidateName(dbName.Text);
		}
	}
}
