using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using Xunit;

namespace Enterprise.Tests.Schema
{
	/// <summary>
	/// A case database built on the SQL Server stand-in from VelreRo's embedded scripts, in the order and form of
	/// Main.CreateDb (create database, use, Datatypes … Setup05-19-Settings, each split as Server.GetSqlBatch splits it);
	/// Main.CreateDb itself is not in this branch's build yet.
	/// </summary>
	[Collection("SqlServer")]
	public class CaseDatabaseTests
	{
		static readonly string[] CreateDbScripts =
		{
			"Datatypes", "Setup01", "Setup01-Other", "Setup02", "Setup03", "Setup03-Log", "Setup04",
			"Setup05-01-IntCstData", "Setup05-02-CstBsnInfo", "Setup05-03-PsbDoAdtEstimations", "Setup05-04-AdtConclusions",
			"Setup05-05-DocGroups", "Setup05-06-CnsDtTypes", "Setup05-07-Documents", "Setup05-08-AdtFields",
			"Setup05-09-AdtPrgSmmTypes", "Setup05-10-Assertions", "Setup05-11-Questionaires", "Setup05-12-SgnLvlGroups",
			"Setup05-13-AdtProcedures", "Setup05-14-SgnDstEvaluations", "Setup05-15-BlnProfit", "Setup05-16-Accounts",
			"Setup05-17-SgnDstEvlItems", "Setup05-18-Summary&Assertions", "Setup05-19-Settings",
		};

		/// <summary>One case database for the tests of this class; each test changes rows of its own.</summary>
		static readonly Lazy<string> Case = new Lazy<string>(CreateCase);

		public CaseDatabaseTests(SqlServerFixture server)
		{
		}

		static string ConnectionString(string database, string user, string password)
		{
			return string.Format(@"Data Source=.\TORBETO;Initial Catalog={0};User ID={1};Password={2};Pooling=False", database, user, password);
		}

		static Assembly VelreRo
		{
			get { return Assembly.Load("VelreRo"); }
		}

		/// <summary>The embedded script split into batches as Server.GetSqlBatch splits it.</summary>
		static string[] Script(string name)
		{
			using (var reader = new StreamReader(VelreRo.GetManifestResourceStream(string.Format("VelreRo.SqlScripts.{0}.sql", name))))
				return reader.ReadToEnd().Split(new[] { "\r\ngo\r\n" }, StringSplitOptions.RemoveEmptyEntries);
		}

		static SqlConnection Sa(string database)
		{
			var connection = new SqlConnection(ConnectionString(database, "sa", SqlServerFixture.SaPassword));
			connection.Open();
			return connection;
		}

		static object Cell(SqlConnection connection, string sql, params SqlParameter[] parameters)
		{
			using (var command = new SqlCommand(sql, connection))
			{
				command.Parameters.AddRange(parameters);
				return command.ExecuteScalar();
			}
		}

		static void Execute(SqlConnection connection, string sql, params SqlParameter[] parameters)
		{
			using (var command = new SqlCommand(sql, connection) { CommandTimeout = 600 })
			{
				command.Parameters.AddRange(parameters);
				command.ExecuteNonQuery();
			}
		}

		/// <summary>Main.SqlCreateDatabase in the data folder of master, then "use".</summary>
		static void CreateDatabase(SqlConnection connection, string name)
		{
			object dataFolder = Cell(connection, @"select replace(physical_name, '\master.mdf', '') from master.sys.database_files where file_id = 1");
			Execute(connection, string.Format("create database [{0}] on (name = Data, filename = '{1}\\{0}.mdf', size = 10, filegrowth = 5) log on (name = Log, filename = '{1}\\{0}.ldf', size = 5)", name, dataFolder));
			Execute(connection, string.Format("use [{0}]", name));
		}

		/// <summary>Creates a case database as Main.CreateDb does and returns its name.</summary>
		static string CreateCase()
		{
			string name = "Byla" + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var connection = Sa("master"))
			{
				CreateDatabase(connection, name);
				foreach (string script in CreateDbScripts)
					foreach (string batch in Script(script))
						Execute(connection, batch);
			}
			return name;
		}

		[Fact]
		public void CreateDb_BuildsTheObjectsAndTheSettingsRow()
		{
			string db = Case.Value;
			using (var connection = Sa(db))
			{
				Assert.Equal(9, Convert.ToInt32(Cell(connection, "select count(*) from sys.objects where type = 'V'")));
				Assert.Equal(43, Convert.ToInt32(Cell(connection, "select count(*) from sys.objects where type = 'P'")));
				Assert.Equal(3, Convert.ToInt32(Cell(connection, "select count(*) from sys.objects where type = 'IF'")));
				int tables = Convert.ToInt32(Cell(connection, "select count(*) from sys.objects where type = 'U'"));
				// three Log triggers a table, the risk levels' R factors of SgnDstEvaluations and the groups' initial amounts
				Assert.Equal(3 * (tables - 5) + 2, Convert.ToInt32(Cell(connection, "select count(*) from sys.objects where type = 'TR'")));

				string current = (string)VelreRo.GetType("VelreRo.DbVersion").GetProperty("Current").GetValue(null);
				Assert.Equal(string.Format("1|{0}|0", current), Cell(connection, "select convert(nvarchar (10), count(*)) + '|' + max(Version) + '|' + convert(nvarchar (10), max(Status)) from Settings"));
			}
		}

		[Theory]
		[InlineData("Copy.sql")]
		[InlineData("Upgrade.sql")]
		public void CopyScript_FillsANewCaseWithEveryRowOfTheSource(string copyScript)
		{
			string source = Case.Value;
			string copy = "X" + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var connection = Sa("master"))
			{
				// CopyDb / UpgradeDb: the setup scripts up to Setup02, then the copy template with {0} = [source].., {1} = [copy]..
				CreateDatabase(connection, copy);
				foreach (string script in new[] { "Datatypes", "Setup01", "Setup01-Other", "Setup02" })
					foreach (string batch in Script(script))
						Execute(connection, batch);
				foreach (string batch in Script(copyScript.Replace(".sql", "")))
					Execute(connection, string.Format(batch, string.Format("[{0}]..", source), string.Format("[{0}]..", copy)));

				foreach (string table in new[] { "Documents", "DocGroups", "Accounts", "AdtProcedures", "Log", "Settings" })
					Assert.Equal(Cell(connection, string.Format("select count(*) from [{0}]..{1}", source, table)), Cell(connection, string.Format("select count(*) from [{0}]..{1}", copy, table)));
				Assert.Equal("11.2", Cell(connection, string.Format("select Version from [{0}]..Settings", copy)));
			}
		}

		[Fact]
		public void AccountChildsUpd_PassesTheFlaggedSettingsToTheChildrenOnly()
		{
			string db = Case.Value;
			using (var connection = Sa(db))
			{
				// AccountsEdit.SQLUpdateGroups: group 1 passes debit 0, type 2, field 2 and profit line 3; only debit, type and field are flagged
				Execute(connection, "execute spAccountChildsUpd 1, null, 0, 2, 0, null, 2, 3, 0, 1, 1, 0, 0, 1, 0, 0");

				Assert.Equal("0|2|1|2|29", Cell(connection, "select convert(nvarchar, Debit) + '|' + convert(nvarchar, AccAnlDtTypeId) + '|' + convert(nvarchar, Crossable) + '|' + convert(nvarchar, AdtFieldId) + '|' + convert(nvarchar, BlnProfitId) from Accounts where Id = 2"));
				Assert.Equal("1|2", Cell(connection, "select convert(nvarchar, Debit) + '|' + convert(nvarchar, AdtFieldId) from Accounts where Id = 4"));
			}
		}

		[Fact]
		public void FieldControlNumericUpd_SavesTheCellAndTheTriggerLogsItWithTheDocument()
		{
			string db = Case.Value;
			using (var connection = Sa(db))
			{
				// Update.asmx UpdateNumeric: AdtProcedures.Sum of row 2 on the document 3.1.1
				Execute(connection, "execute spFieldControlNumericUpd 'AdtProcedures', 'Sum', 2, '1234.5', '3.1.1'");

				Assert.Equal(1234.5m, Convert.ToDecimal(Cell(connection, "select Sum from AdtProcedures where Id = 2")));
				Assert.Equal("1|1234.50|19", Cell(connection, "select convert(nvarchar, Action) + '|' + Value + '|' + convert(nvarchar, DocumentId) from Log where TableId = 'AdtProcedures' and ColumnId = 'Sum' and RowId = 2"));
			}
		}

		[Fact]
		public void FieldControlUpd_SetsTheDocumentOfItsOwnLogRows_DeleteByIdTakesOneRow()
		{
			string db = Case.Value;
			using (var connection = Sa(db))
			{
				// 3.2.2's cash note 4, then 1.5's procedure 4: Log rows of the same RowId in other tables keep their document
				Execute(connection, "execute spFieldControlNumericUpd 'CshNotes', 'Quantity', 4, '2', '3.2.2'");
				Execute(connection, "execute spFieldControlNumericUpd 'AdtProcedures', 'Sum', 4, '5', '1.5'");
				Assert.Equal(Cell(connection, "select Id from vwAllDocuments where DocCode = '3.2.2'"),
					Cell(connection, "select DocumentId from Log where TableId = 'CshNotes' and ColumnId = 'Quantity' and RowId = 4"));

				int rows = Convert.ToInt32(Cell(connection, "select count(*) from Log"));
				Execute(connection, "delete from Log where Id = (select max(Id) from Log where TableId = 'CshNotes')");
				Assert.Equal(rows - 1, Convert.ToInt32(Cell(connection, "select count(*) from Log")));
			}
		}

		[Fact]
		public void UserInsAndUpd_GiveTheLoginTheRightsOfItsRole()
		{
			string db = Case.Value;
			string login = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
			using (var connection = Sa("master"))
				// UsersEdit: [db]..spUserIns '<login>', '<first>', '<last>', <role>; role 0 reads only
				Execute(connection, string.Format("[{0}]..spUserIns @Login, N'Jonas', N'Jonaitis', 0", db), new SqlParameter("@Login", login));

			// the web site's DbServer.Connect: the case login with its password on the case database
			using (var web = new SqlConnection(ConnectionString(db, login, login)))
			{
				web.Open();
				Assert.Equal("Jonas Jonaitis", Cell(web, "select FllName from Users where Id = @Login", new SqlParameter("@Login", login)));
				var denied = Assert.Throws<SqlException>(() => Execute(web, "update Settings set ClnCmpName = 'X'"));
				Assert.Contains("The UPDATE permission was denied on the object 'Settings'", denied.Message);
			}

			using (var connection = Sa("master"))
				// UsersEdit: [db]..spUserUpd moves the user to role 2 (auditorius), which may write
				Execute(connection, string.Format("[{0}]..spUserUpd @Login, N'Jonas', N'Jonaitis', 2", db), new SqlParameter("@Login", login));
			using (var web = new SqlConnection(ConnectionString(db, login, login)))
			{
				web.Open();
				Execute(web, "update Settings set ClnCmpName = 'X'");
				Assert.Equal("X", Cell(web, "select ClnCmpName from Settings"));
			}
		}

		[Fact]
		public void ErrorHandler_ReraisesTheLoginCheckOfAUserNoLongerOnTheCase()
		{
			string db = Case.Value;
			using (var connection = Sa(db))
			{
				Execute(connection, "insert into Users (Id, FrsName, LstName, Role) values ('buves', N'Petras', N'Petraitis', 5)");
				// Login.ValidateUser: raiserror inside try, re-raised by spErrorHandler from the catch
				var x = Assert.Throws<SqlException>(() => Execute(connection, @"
					begin try
						declare @Role dtRole

						select @Role = Role
						from Users
						where Id = 'buves'

						if @Role is null or @Role = 5
							raiserror ('Nurodytas vartotojas su byla nebedirba.', 16, 1)
					end try
					begin catch
						execute spErrorHandler
					end catch"));
				Assert.Equal(1, x.Errors.Count);
				Assert.Equal("Nurodytas vartotojas su byla nebedirba.", x.Errors[0].Message);
				Assert.Equal(16, (int)x.Errors[0].Class);
			}
		}
	}
}
