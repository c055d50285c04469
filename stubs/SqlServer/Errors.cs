// Stand-in for Microsoft SQL Server: SQLite's errors turned into SQL Server's numbers and English texts.
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Errors
{
	public static SqlError FromSqlite(SqliteException x, string statement, string table, string db)
	{
		string m = x.Message;
		int i = m.IndexOf("SQLite Error", StringComparison.Ordinal);
		string text = Regex.Replace(m, @"^SQLite Error \d+: '(.*)'\.?$", "$1", RegexOptions.Singleline);
		string tableName = table ?? "?";
		switch (x.SqliteExtendedErrorCode)
		{
			case 1555: // SQLITE_CONSTRAINT_PRIMARYKEY
			case 2579: // SQLITE_CONSTRAINT_ROWID
				// The constraint is named PK_ plus the table name, and the duplicate key value is
				// left out of the text, unlike SQL Server, which reports the constraint's real
				// name and the duplicate value.
				return new SqlError(2627, 14, 1, "Violation of PRIMARY KEY constraint 'PK_{0}'. Cannot insert duplicate key in object 'dbo.{0}'.".Arguments(TableOf(text) ?? tableName));
			case 2067: // SQLITE_CONSTRAINT_UNIQUE
				return new SqlError(2627, 14, 1, "Violation of UNIQUE KEY constraint 'UQ_{0}'. Cannot insert duplicate key in object 'dbo.{0}'.".Arguments(TableOf(text) ?? tableName));
			case 787: // SQLITE_CONSTRAINT_FOREIGNKEY
				if (statement == "DELETE")
					return new SqlError(547, 16, 0, "The DELETE statement conflicted with the REFERENCE constraint \"FK_{0}\". The conflict occurred in database \"{1}\", table \"dbo.{0}\".".Arguments(tableName, db));
				// The message ends at the table, without the column clause that SQL Server adds,
				// and the constraint is named FK_ plus the table name instead of its real name.
				return new SqlError(547, 16, 0, "The {0} statement conflicted with the FOREIGN KEY constraint \"FK_{1}\". The conflict occurred in database \"{2}\", table \"dbo.{1}\".".Arguments(statement == "UPDATE" ? "UPDATE" : "INSERT", tableName, db));
			case 275: // SQLITE_CONSTRAINT_CHECK
				{
					string name = Regex.Match(text, @"CHECK constraint failed: (.*)$").Groups[1].Value;
					return new SqlError(547, 16, 0, "The {0} statement conflicted with the CHECK constraint \"{1}\". The conflict occurred in database \"{2}\", table \"dbo.{3}\".".Arguments(statement == "UPDATE" ? "UPDATE" : "INSERT", name, db, tableName));
				}
			case 1299: // SQLITE_CONSTRAINT_NOTNULL
				{
					var mm = Regex.Match(text, @"NOT NULL constraint failed: ([^.]*)\.(.*)$");
					return new SqlError(515, 16, 2, "Cannot insert the value NULL into column '{0}', table '{1}.dbo.{2}'; column does not allow nulls. {3} fails.".Arguments(mm.Groups[2].Value, db, mm.Groups[1].Success ? mm.Groups[1].Value : tableName, statement == "UPDATE" ? "UPDATE" : "INSERT"));
				}
		}
		var c = Regex.Match(text, @"no such column: ""?([^"" ]*)");
		if (c.Success) return new SqlError(207, 16, 1, "Invalid column name '{0}'.".Arguments(c.Groups[1].Value.Split('.').Last()));
		c = Regex.Match(text, @"no such table: (.*)$");
		if (c.Success) return new SqlError(208, 16, 1, "Invalid object name '{0}'.".Arguments(c.Groups[1].Value.Split('.').Last()));
		c = Regex.Match(text, @"ambiguous column name: (.*)$");
		if (c.Success) return new SqlError(209, 16, 1, "Ambiguous column name '{0}'.".Arguments(c.Groups[1].Value.Split('.').Last()));
		c = Regex.Match(text, @"table (.*) already exists");
		if (c.Success) return new SqlError(2714, 16, 6, "There is already an object named '{0}' in the database.".Arguments(c.Groups[1].Value.Trim('"')));
		if (x.SqliteErrorCode == 5 || x.SqliteErrorCode == 6) return new SqlError(1222, 16, 56, "Lock request time out period exceeded.");
		return new SqlError(50001, 16, 1, "SQL Server stand-in could not run the statement in SQLite: " + text);
	}

	static string TableOf(string text)
	{
		var m = Regex.Match(text, @"constraint failed: ([^.,]+)\.");
		return m.Success ? m.Groups[1].Value : null;
	}
}
