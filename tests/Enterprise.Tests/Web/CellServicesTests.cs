/*
 * Tests for the cell-editing web services, run against a real case database. WebCase, shared by
 * the whole test class, creates the Byla11 database from the schema scripts in a fixed order and
 * adds the user jonas; its Dispose drops the database again. Each test instance switches the
 * thread to lt-LT and puts an in-process session on HttpContext.Current holding the case name and
 * user. The tests call the services directly and then check the stored rows with their own
 * selects. Dispose clears the context and restores the culture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using LantaVio;
using Torbeto.Service;
using Xunit;

namespace Enterprise.Tests.Web
{
	/// <summary>
	/// A case database made by the program's schema scripts, with the case user jonas (Jonas Jonaitis), once for
	/// the class.
	/// </summary>
	public class WebCase : IDisposable
	{
		public const string Name = "Byla11";
		public const string User = "jonas";
		/// <summary>
		/// Pooling is off so that closing a connection really ends its session. Otherwise a pooled
		/// connection left in Byla11 after "use" would keep the database in use, and the drop in
		/// Dispose would fail.
		/// </summary>
		private static readonly string sa = @"Data Source=.\TORBETO;User ID=sa;Password={0};Pooling=False".Arguments(SqlServerFixture.SaPassword);

		public WebCase()
		{
			using (SqlConnection connection = new SqlConnection(sa))
			{
				connection.Open();
				Execute(connection, "create database " + Name);
				// Switches this connection to the new database so that every script batch below
				// runs inside it.
				Execute(connection, "use " + Name);
				// The scripts in the order VelreRo creates a case.
				foreach (string script in new[] { "Datatypes", "Setup01", "Setup01-Other", "Setup02", "Setup03", "Setup03-Log", "Setup04" }
					.Concat(Directory.GetFiles(Scripts, "Setup05-*.sql").Select(Path.GetFileNameWithoutExtension).OrderBy(name => name, StringComparer.Ordinal)))
				{
					// A batch ends at a lowercase go standing on its own CRLF-terminated line.
					// Blank pieces, such as the text after a final go, are skipped.
					foreach (string batch in File.ReadAllText(Path.Combine(Scripts, script + ".sql")).Split(new[] { "\r\ngo\r\n" }, StringSplitOptions.RemoveEmptyEntries))
						if (batch.Trim() != "") Execute(connection, batch);
				}
				// The first and last names given here are the "Jonas Jonaitis" that the log, list
				// and comment tests expect back.
				Execute(connection, "execute spUserIns '{0}', 'Jonas', 'Jonaitis', 1".Arguments(User));
			}
		}

		// The other tests of the server see no trace of the case.
		public void Dispose()
		{
			using (SqlConnection connection = new SqlConnection(sa))
			{
				connection.Open();
				Execute(connection, "drop database " + Name);
			}
		}

		// The schema scripts VelreRo embeds, in the repository.
		private static string Scripts
		{
			get
			{
				DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(new Uri(typeof(WebCase).Assembly.CodeBase).LocalPath));
				while (!File.Exists(Path.Combine(dir.FullName, "Enterprise.sln"))) dir = dir.Parent;
				return Path.Combine(dir.FullName, "002_VelreRo", "SqlScripts");
			}
		}

		private static void Execute(SqlConnection connection, string sql)
		{
			using (SqlCommand command = new SqlCommand(sql, connection))
				command.ExecuteNonQuery();
		}
	}

	/// <summary>
	/// The web services of the cell editing (Update, SelectService, LogService, CommentService), called as the
	/// client scripts call them, by the signed-in case user on the SQL Server stand-in.
	/// </summary>
	[Collection("SqlServer")]
	public class CellServicesTests : IClassFixture<WebCase>, IDisposable
	{
		/// <summary>
		/// Captured before the constructor replaces it, so that Dispose can put the runner's
		/// culture back.
		/// </summary>
		private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
		private readonly HttpContext context;

		public CellServicesTests()
		{
			// lt-LT uses a comma as the decimal separator and a no-break space as the group
			// separator. The "1,5%", "0,015" and "1 600,00" cases below rely on this.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("lt-LT");
			// An in-process session with id s11, a 20-minute timeout and the new-session flag set,
			// using cookies.
			HttpSessionStateContainer session = new HttpSessionStateContainer("s11", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
			context = new HttpContext(new HttpRequest("Update.asmx", "http://localhost/TORBETO112/Services/Update.asmx", ""), new HttpResponse(TextWriter.Null));
			SessionStateUtility.AddHttpSessionStateToContext(context, session);
			// The services are called as plain objects, so they reach the session only through
			// HttpContext.Current.
			HttpContext.Current = context;
			IHttpSessionState signIn = session;
			signIn["DBName"] = WebCase.Name;
			signIn["UserId"] = WebCase.User;
			signIn["Password"] = WebCase.User;
		}

		public void Dispose()
		{
			HttpContext.Current = null;
			Thread.CurrentThread.CurrentCulture = culture;
		}

		private static DataTable Select(string sql, params SqlParameter[] parameters)
		{
			return DbServer.Main.GetDataTable(sql, parameters);
		}

		private static int CshNote(int amount)
		{
			// Returns the Id of the CshNotes row with the given Amount and throws if there is
			// none. Each test picks a different amount (100, 50, 20, 200, 10, 5), so no two tests
			// edit the same row.
			return Convert.ToInt32(Select("select Id from CshNotes where Amount = @Amount", new SqlParameter("@Amount", amount)).Rows[0][0]);
		}

		private static int LogRows(string tableId, string columnId, int rowId)
		{
			return Convert.ToInt32(Select("select count(*) from Log where TableId = @TableId and ColumnId = @ColumnId and RowId = @RowId",
				new SqlParameter("@TableId", tableId), new SqlParameter("@ColumnId", columnId), new SqlParameter("@RowId", rowId)).Rows[0][0]);
		}

		[Fact]
		public void UpdateValue_WritesTheNumberAndOneLogRow()
		{
			int id = CshNote(100);

			string shown = new Update().UpdateValue("CshNotes", "Quantity", id, 1, "7", "{0:N0}", "", "", "false");

			Assert.Equal("7", shown);
			Assert.Equal(7, Convert.ToInt32(Select("select Quantity from CshNotes where Id = @Id", new SqlParameter("@Id", id)).Rows[0][0]));
			Assert.Equal(1, LogRows("CshNotes", "Quantity", id));
		}

		[Fact]
		public void UpdateValue_PercentWithItsSign_IsStoredAndShownAsAFraction()
		{
			int id = Convert.ToInt32(Select("select min(Id) from SgnLvlGroups").Rows[0][0]);

			// 1,5% is read as 1.5 / 100 = 0.015, and "{0:0.0###}" in lt-LT renders it as "0,015".
			string shown = new Update().UpdateValue("SgnLvlGroups", "FnlSgnLvlRate", id, 3, "1,5%", "{0:0.0###}", "", "", "false");

			Assert.Equal("0,015", shown);
			Assert.Equal(0.015m, Convert.ToDecimal(Select("select FnlSgnLvlRate from SgnLvlGroups where Id = @Id", new SqlParameter("@Id", id)).Rows[0][0]));
		}

		[Fact]
		public void UpdateValue_WritesTheTrimmedText()
		{
			int id = Convert.ToInt32(Select("select min(Id) from Documents").Rows[0][0]);

			string shown = new Update().UpdateValue("Documents", "Comment", id, 0, " Patikrinta ", "{0}", "", "", "false");

			Assert.Equal("Patikrinta", shown);
			Assert.Equal("Patikrinta", Select("select Comment from Documents where Id = @Id", new SqlParameter("@Id", id)).Rows[0][0]);
		}

		[Fact]
		public void UpdateValue_ClearsTheCellForTextThatIsNoNumber()
		{
			int id = CshNote(50);
			// Gives the cell the value 4 first, so the next call has a value to clear. That call
			// also passes this earlier 4.
			new Update().UpdateValue("CshNotes", "Quantity", id, 1, "4", "{0:N0}", "", "", "false");

			string shown = new Update().UpdateValue("CshNotes", "Quantity", id, 1, "keturi", "{0:N0}", "4", "", "false");

			Assert.Equal("", shown);
			Assert.Equal(DBNull.Value, Select("select Quantity from CshNotes where Id = @Id", new SqlParameter("@Id", id)).Rows[0][0]);
		}

		[Fact]
		public void UpdateValue_RefusedByTheServer_ThrowsItsMessageAndKeepsTheValue()
		{
			int id = CshNote(20);
			new Update().UpdateValue("CshNotes", "Quantity", id, 1, "2", "{0:N0}", "", "", "false");

			// The server refuses the value, its Lithuanian message comes back verbatim as the
			// exception text, and the earlier 2 remains stored.
			Exception refused = Assert.Throws<Exception>(() => new Update().UpdateValue("CshNotes", "Quantity", id, 1, "99999999999", "{0:N0}", "2", "", "false"));

			Assert.Equal("Per didelė skaitinė reikšmė.", refused.Message);
			Assert.Equal(2, Convert.ToInt32(Select("select Quantity from CshNotes where Id = @Id", new SqlParameter("@Id", id)).Rows[0][0]));
		}

		private static void Run(object control, string step)
		{
			// OnPreRender and OnPreRenderComplete are protected, so they are invoked by
			// reflection. This drives the page through those stages without a request pipeline.
			control.GetType().GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}

		[Fact]
		public void GetRelatedCellsValues_GivesTheCellsThePageComputesFromTheSavedOne()
		{
			int id = CshNote(200);
			HttpContext.Current = null;
			TorbetoPage page = new TorbetoPage();
			HttpContext.Current = context;
			page.ClientIDMode = ClientIDMode.AutoID;
			page.CellsData = new CshAuditCells();
			Cell quantity = new Cell { ID = "fcQuantity", TableId = "CshNotes", ColumnId = "Quantity", RowId = id, CallFunction = "WriteData" };
			Cell sum = new Cell { ID = "fcCshSum", TableId = "CshNotes", ColumnId = "CshSum", RowId = id, FormatExpression = "{0:#,##0.00}", CallFunction = "ReadData2" };
			page.Controls.Add(quantity);
			page.Controls.Add(sum);
			// Links the quantity cell to the sum cell by their client ids, joined with '#'.
			quantity.RelatedFields += quantity.FldClientID + "#" + sum.FldClientID;
			// The page goes first, then both cells, and then the page's PreRenderComplete, before
			// PageCellsKey is read below.
			foreach (Control control in new Control[] { page, quantity, sum }) Run(control, "OnPreRender");
			Run(page, "OnPreRenderComplete");
			new Update().UpdateValue("CshNotes", "Quantity", id, 1, "3", "{0:N0}", "", "", "false");

			List<CellValue> values = new CellService().getRelatedCellsValues(page.PageCellsKey, 0);

			// The no-break group separator of lt-LT is replaced with a plain space so that the
			// expected text can be written normally.
			Assert.Equal(new[] { "1 600,00" }, values.Select(value => value.Cell + " " + value.Value.Replace('\u00a0', ' ')).ToArray());
		}

		[Fact]
		public void GetLog_ListsTheChangeWithTheUser()
		{
			int id = CshNote(10);
			new Update().UpdateValue("CshNotes", "Quantity", id, 1, "12", "{0:N0}", "", "", "false");

			Log[] log = new LogService().getLog("CshNotes", "Quantity", id);

			Assert.Equal(new[] { "Jonas Jonaitis 12" }, log.Select(row => row.userName + " " + row.value).ToArray());
		}

		[Fact]
		public void GetList_GivesTheCaseUsersAfterABlankRow()
		{
			List<SelectRow> users = new SelectService().getList("Users");

			// The list starts with an empty value and text pair, followed by the case user as
			// id|full name.
			Assert.Equal(new[] { "|", WebCase.User + "|Jonas Jonaitis" }, users.Select(row => row.Value + "|" + row.Text).ToArray());
		}

		[Fact]
		public void Comments_AddedListedAndDeletedByTheirAuthor()
		{
			int id = CshNote(5);
			CommentService service = new CommentService();

			service.addComment("CshNotes", "Quantity", id, "Suskaičiuota dar kartą", "");
			Comment[] added = service.getComments("CshNotes", "Quantity", id);
			// A comment is deleted by the DateTime and documentId that the listing returned for
			// it.
			service.delComment("CshNotes", "Quantity", id, added[0].DateTime, added[0].documentId);

			Assert.Equal(new[] { "Jonas Jonaitis Suskaičiuota dar kartą True" }, added.Select(c => c.userName + " " + c.comment + " " + c.deleteVisible).ToArray());
			Assert.Empty(service.getComments("CshNotes", "Quantity", id));
		}
	}
}
