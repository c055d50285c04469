/*
 * Dialog collecting the server, database, user name and password for an OFF-LINE import. All four
 * boxes are public fields, and with no overrides the entered values are left for the caller to
 * read after the dialog closes.
 */
using Prineren.Library;

namespace VelreRo
{
	class ImportOffLineDb : DialogForm
	{
		public TextBox serverName = new TextBox(20);
		public TextBox dbName = new TextBox(20);
		public TextBox userName = new TextBox(20);
		public TextBox userPassword = new TextBox(20) { UseSystemPasswordChar = true };

		public ImportOffLineDb()
			: base("OFF-LINE bylos importavimas", "Importavimas")
        {
            SuspendLayout();
			Controls.Add(new Entry("Serverio pavadinimas", serverName));
			Controls.Add(new Entry("Bylos pavadinimas", dbName));
			Controls.Add(new Entry("Vartotojas", userName));
			Controls.Add(new Entry("Slaptažodis", userPassword));
			ResumeLayout();
		}
	}
}
