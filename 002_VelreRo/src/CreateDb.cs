/*
 * Dialog asking for a new database name. During validation it copies the name into the caller's
 * DbInfo and lets DbInfo.ValidateName check it, and the caller reads it back from that shared
 * object.
 */
using System.Data.SqlClient;
using Prineren.Library;

namespace VelreRo
{
	class CreateDb : DialogForm
	{
		private DbInfo dbInfo;

		private TextBox dbName = new TextBox(20);

		public CreateDb(DbInfo dbInfo)
            : base("Naujos bylos sukūrimas", "Sukūrimas")
		{
			this.dbInfo = dbInfo;

			SuspendLayout();

			Controls.Add(new Entry("Bylos pavadinimas", dbName));

			ResumeLayout();
		}

		protected override void ValidateOkButtonClick()
		{
			base.ValidateOkButtonClick();
			dbInfo.Name = dbName.Text;
			dbInfo.ValidateName();
		}
	}
}
