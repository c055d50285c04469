/*
 * Dialog for an OFF-LINE export. It shows the given server, database and user names read-only and
 * asks only for the password, which is set as DefaultControl. The dialog itself does no export
 * work.
 */
using Prineren.Library;

namespace VelreRo
{
    class ExportOffLineDb : DialogForm
    {
		private TextBox serverName = new TextBox(20) { ReadOnly = true };
		private TextBox dbName = new TextBox(20) { ReadOnly = true };
		private TextBox userName = new TextBox(20) { ReadOnly = true };
		/// <summary>
		/// This is the only public field, so the caller can read the typed password after the
		/// dialog closes.
		/// </summary>
		public TextBox userPassword = new TextBox(20) { UseSystemPasswordChar = true };

		public ExportOffLineDb(string serverName, string dbName, string userName)
			: base("OFF-LINE bylos eksportavimas", "Eksportavimas")
        {
			SuspendLayout();

            this.serverName.Value = serverName;
            Controls.Add(new Entry("Serverio pavadinimas", this.serverName));

            this.dbName.Value = dbName;
            Controls.Add(new Entry("Bylos pavadinimas", this.dbName));

            this.userName.Value = userName;
            Controls.Add(new Entry("Vartotojas", this.userName));

			DefaultControl = userPassword;
			Controls.Add(new Entry("Slaptažodis", userPassword));

            ResumeLayout();
        }
    }
}
