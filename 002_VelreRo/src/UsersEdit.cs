/*
 * Dialog that adds a new user to the named database or edits an existing one. A null userId means
 * a new user, saved through spUserIns. Otherwise the user's row is loaded, the login id is locked,
 * and the changes are saved through spUserUpd.
 */
using Prineren.Library;

namespace VelreRo
{
	internal class UsersEdit : DialogForm
	{
		private string dbName;
		private string userId;
		private TextBox id = new TextBox(10);
		private TextBox frsName = new TextBox(30);
		private TextBox lstName = new TextBox(30);
		private RoleComboBox role;

		public UsersEdit(string dbName, string userId) : 
			base(userId == null ? "Naujo vartotojo įrašymas" : "Vartotojo koregavimas", "Įrašymas")
		{
			this.dbName = dbName;
			this.userId = userId;
			SuspendLayout();
			Controls.Add(new Entry("Prisijungimo vardas", id));
			Controls.Add(new Entry("Vardas", frsName));
			Controls.Add(new Entry("Pavardė", lstName));
			Controls.Add(new Entry("Rolė", role = new RoleComboBox(dbName)));
			ResumeLayout();
			// Loading runs last because it fills the role box, which exists only after the line
			// above.
			if (userId != null)
				Db2This();
		}

		private class RoleComboBox : ComboBox<int?>
		{
			private string dbName;

			public RoleComboBox(string dbName) : base(new[] { 0, 50 }, Main.Server, null) 
			{ 
				this.dbName = dbName; 
			}

			public override string SqlSelect()
			{
				// Lists the database's roles as Id and Name, in their Sort order.
				return @"select Id, Name from {0}..vwRoles order by Sort".Arguments(Main.SqlName(dbName));
			}
		}

		protected override void ProcessOkButtonClick()
		{
			// An update is keyed on the userId passed in, not on the id box. Values are embedded
			// in the text as SQL literals.
			var sql = userId == null ?
				@"{0}..spUserIns {1}, {2}, {3}, {4}".Arguments(Main.SqlName(dbName), id.SqlValue, frsName.SqlValue, lstName.SqlValue, role.SqlValue) :
				@"{0}..spUserUpd {1}, {2}, {3}, {4}".Arguments(Main.SqlName(dbName), userId.ToSql(), frsName.SqlValue, lstName.SqlValue, role.SqlValue);
			Main.Server.Execute(sql);
		}

		private void Db2This()
		{
			var sql = @"
					select Id, FrsName, LstName, Role 
					from {0}..Users 
					where Id = {1}
				".Arguments(Main.SqlName(dbName), userId.ToSql());
			// The row is looked up by Id, and its Role value is read as an integer.
			var row = Main.Server.GetDataRow(sql);
			id.ReadOnly = true;
			id.Value = row["Id"].ToString();
			frsName.Value = row["FrsName"].ToString();
			lstName.Value = row["LstName"].ToString();
			role.Value = row["Role"].ToInt();
		}
	}
}
