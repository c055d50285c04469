/*
 * Dialog with a single licence field, kept public so the caller can read the entered text.
 */
using Prineren.Library;

namespace VelreRo
{
	internal class EnterDbLicence : DialogForm
	{
		public TextBox licence = new TextBox(150);
		public EnterDbLicence() : base("Licencijos įrašymas", "Įrašymas")
		{
			SuspendLayout();
			Controls.Add(new Entry("Licencija", licence));
			ResumeLayout();
		}
	}
}
