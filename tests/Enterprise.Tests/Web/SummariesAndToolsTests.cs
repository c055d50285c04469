using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using LantaVio;
using Xunit;

namespace Enterprise.Tests.Web
{
	/// <summary>
	/// The change-log and comments summaries, the password change and the two developer tools, on the running site of
	/// one case (WebSite, with the users jonas, ona and rasa): edits and comments go in through the cell
	/// services as the cell scripts call them, the summaries and the password change are used through the site with an
	/// IE 7 user agent, the tools through their page classes on the case.
	/// </summary>
	[Collection("SqlServer")]
	public class SummariesAndToolsTests : IClassFixture<WebSite>
	{
		private static bool filled;
		private readonly WebSite site;

		public SummariesAndToolsTests(SqlServerFixture sql, WebSite site)
		{
			site.Start();
			this.site = site;
			if (filled)
				return;
			site.Sql().Execute("[" + site.Case + "]..spUserIns 'ona', 'Ona', 'Onaitė', 2");
			site.Sql().Execute("[" + site.Case + "]..spUserIns 'rasa', 'Rasa', 'Rasaitė', 2");
			SignIn("jonas");
			int note = Convert.ToInt32(DbServer.Main.GetDataTable("select min(Id) from CshNotes").Rows[0][0]);
			new Update().UpdateValue("CshNotes", "Quantity", note, 1, "3", "{0:N0}", "", "3.2.2", "false");
			new CommentService().addComment("CshNotes", "Quantity", note, "Kasa patikrinta", "3.2.2");
			SignIn("ona");
			new Update().UpdateValue("CshNotes", "Quantity", note + 1, 1, "8", "{0:N0}", "", "3.2.2", "false");
			new CommentService().addComment("CshNotes", "Quantity", note + 1, "Onos pastaba", "3.2.2");
			HttpContext.Current = null;
			filled = true;
		}

		/// <summary>The session the cell services run in, as after the user's login to the case.</summary>
		private void SignIn(string user)
		{
			var session = new HttpSessionStateContainer(user, new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
			var context = new HttpContext(new HttpRequest("Update.asmx", WebSite.Url + "Services/Update.asmx", ""), new HttpResponse(TextWriter.Null));
			SessionStateUtility.AddHttpSessionStateToContext(context, session);
			HttpContext.Current = context;
			IHttpSessionState signIn = session;
			signIn["DBName"] = site.Case;
			signIn["UserId"] = user;
			signIn["Password"] = user;
		}

		/// <summary>The listing of a summary page: the user and value (log) or comment of each row, or its "no data" line.</summary>
		private static string Listed(string html)
		{
			string listing = html.Substring(html.IndexOf("id=\"ctl00_content_upCommentsSummaries\""));
			listing = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(listing, "<[^>]*>", " "), "\\s+", " "));
			return string.Join("; ", Regex.Matches(listing, "(Jonas Jonaitis|Ona Onaitė) (\\S+)|Nėra duomenų").Cast<Match>().Select(m => m.Value));
		}

		private string DocumentId(string docCode)
		{
			return site.Db().GetDataTable("select Id from [" + site.Case + "]..vwAllDocuments where DocCode = @DocCode", new SqlParameter("@DocCode", docCode)).Rows[0][0].ToString();
		}

		private const string Filter = "filter$ctl02$", Filtering = "filter$btnFilter=Filtravimas";

		private static string Day(int days)
		{
			return DateTime.Today.AddDays(days).ToString("d", CultureInfo.InvariantCulture);
		}

		[Theory]
		[InlineData("", "", 0, "Jonas Jonaitis 3; Ona Onaitė 8")]
		[InlineData("ona", "", 0, "Ona Onaitė 8")]
		[InlineData("", "3.2.2", -1, "Jonas Jonaitis 3; Ona Onaitė 8")]
		[InlineData("", "3.1.1", 0, "Nėra duomenų")]
		[InlineData("", "", 1, "Nėra duomenų")]
		public void LogSummary_ListsTheEditsOfTheDocumentAsFiltered(string user, string docCode, int from, string listed)
		{
			var browser = new Browser().Login(site.Case, "jonas", "jonas").Get("Add/LogSummary.aspx");
			string first = browser.Html;
			browser.PostHidden(Filter + "ddlVrfUser=" + user, Filter + "ddlForms=" + (docCode == "" ? "-1" : DocumentId(docCode)), Filter + "dtFrom=" + Day(from), Filtering);

			Assert.Equal("Jonas Jonaitis 3; Ona Onaitė 8", Listed(first));
			Assert.Contains("href=\"CshAudit.aspx?docCode=3.2.2\">3.2.2 - Kasos patikrinimas</a>", first);
			Assert.Equal(listed, Listed(browser.Html));
		}

		[Fact]
		public void CommentsSummary_ListsFiltersAndDeletesOnlyOnesOwnComments()
		{
			var browser = new Browser().Login(site.Case, "jonas", "jonas").Get("Add/CommentsSummary.aspx");
			string first = browser.Html;
			string filtered = browser.PostHidden(Filter + "ddlVrfUser=ona", Filtering).Html;
			string delete = Regex.Match(first, "name=\"([^\"]*ibDelete)\"").Groups[1].Value;
			browser.Get("Add/CommentsSummary.aspx").PostHidden(delete + ".x=3");

			Assert.Equal("Jonas Jonaitis Kasa; Ona Onaitė Onos", Listed(first));
			Assert.Contains("href=\"CshAudit.aspx?docCode=3.2.2\">3.2.2 - Kasos patikrinimas</a>", first);
			Assert.Single(Regex.Matches(first, "ibDelete\""));
			Assert.Equal("Ona Onaitė Onos", Listed(filtered));
			Assert.Equal("Ona Onaitė Onos", Listed(browser.Html));
			Assert.Equal("Ona Onaitė Onos", Listed(new Browser().Login(site.Case, "jonas", "jonas").Get("Add/CommentsSummary.aspx").Html));
		}

		[Theory]
		[InlineData("neteisingas", "Nauja#1", "Nauja#1", "Old (current) password incorrect for user. The password was not changed.")]
		[InlineData("ona", "Nauja#1", "Nauja#2", "Naujas slaptažodis ir naujo slaptažodžio patvirtinimas nesutampa.")]
		public void ChangePwd_WrongOldOrMismatchedRepeat_ShowsItsMessageAndKeepsThePassword(string old, string password, string repeat, string message)
		{
			var browser = new Browser().Login(site.Case, "ona", "ona").Get("Add/ChangePwd.aspx");
			browser.PostHidden("txtOldPassword=" + old, "txtNewPassword=" + password, "txtCnfNewPassword=" + repeat, "__EVENTTARGET=ctl00$content$btnSubmint");

			Assert.Contains(message, browser.Html);
			Assert.Equal("/TORBETO112/Add/Content.aspx", new Browser().Login(site.Case, "ona", "ona").Path);
		}

		[Fact]
		public void ChangePwd_LetsTheUserInWithTheNewPasswordOnly()
		{
			var browser = new Browser().Login(site.Case, "rasa", "rasa").Get("Add/ChangePwd.aspx");
			browser.PostHidden("txtOldPassword=rasa", "txtNewPassword=Rasa#2026", "txtCnfNewPassword=Rasa#2026", "__EVENTTARGET=ctl00$content$btnSubmint");
			string changed = browser.Html;

			Assert.Contains("Slaptažodis pakeistas sėkmingai.", changed);
			Assert.Equal("/TORBETO112/Add/Content.aspx", browser.Get("Add/Content.aspx").Path);
			Assert.Equal("/TORBETO112/Login/Login.aspx", new Browser().Login(site.Case, "rasa", "rasa").Path);
			Assert.Equal("/TORBETO112/Add/Content.aspx", new Browser().Login(site.Case, "rasa", "Rasa#2026").Path);
		}

		/// <summary>The tools' database (ToolsConnectionString of web.config) set to the case, as a developer sets it.</summary>
		private void ToolsOnTheCase()
		{
			ConnectionStringSettingsCollection strings = ConfigurationManager.ConnectionStrings;
			for (Type type = strings.GetType(); type != null; type = type.BaseType)
				foreach (FieldInfo field in type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(bool) && f.Name.ToLowerInvariant().Contains("readonly")))
					field.SetValue(strings, false);
			strings.Remove("ToolsConnectionString");
			strings.Add(new ConnectionStringSettings("ToolsConnectionString", @"Data Source=.\TORBETO;Initial Catalog={0};User ID=sa;Password={1};Pooling=False".Arguments(site.Case, SqlServerFixture.SaPassword)));
		}

		private static T Control<T>(object page, string name) where T : new()
		{
			T control = new T();
			page.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, control);
			return control;
		}

		private static void Click(object page, string handler)
		{
			page.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { page, EventArgs.Empty });
		}

		[Fact]
		public void InsertScriptTool_ScriptsTheChosenTableSoThatItsRowsComeBack()
		{
			ToolsOnTheCase();
			var tool = new InsertScriptTool();
			DropDownList tables = Control<DropDownList>(tool, "ddlTableName");
			CheckBoxList columns = Control<CheckBoxList>(tool, "chbColumnNames");
			TextBox select = Control<TextBox>(tool, "TextBox1"), script = Control<TextBox>(tool, "txtInsScript");
			// What the page's object data sources bind: the tables, then the chosen table's columns.
			tables.DataSource = new dtSetADDBTableAdapters.getTablesTableAdapter().GetData();
			tables.DataTextField = tables.DataValueField = "TABLE_NAME";
			tables.DataBind();
			tables.SelectedValue = "CnsDtTypes";
			columns.DataSource = new dtSetADDBTableAdapters.getTableColumnsTableAdapter().GetData(tables.SelectedValue);
			columns.DataTextField = "COLUMN_NAME";
			columns.DataValueField = "DATA_TYPE";
			columns.DataBound += (sender, e) => tool.GetType().GetMethod("chbColumnNames_DataBound", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tool, new[] { sender, e });
			columns.DataBind();
			string rows = "select Id, Description from [{0}]..CnsDtTypes order by Id".Arguments(site.Case);
			var before = site.Sql().GetDataTable(rows).Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).ToArray();

			Click(tool, "Button1_Click");
			site.Sql().Execute("use [{0}] delete from CnsDtTypes {1} use master".Arguments(site.Case, script.Text));

			Assert.Equal(new[] { "Id", "Description" }, columns.Items.Cast<ListItem>().Where(i => i.Selected).Select(i => i.Text).ToArray());
			Assert.Contains("insert into [CnsDtTypes] ([Id], [Description]) values (1, '", script.Text);
			Assert.Equal(before, site.Sql().GetDataTable(rows).Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).ToArray());

			// A table with a date and amounts: the date comes back from its quoted text.
			site.Sql().Execute("insert into [{0}]..CshAudit ([Date], Description, IncAmount) values ('2026-12-14 10:30:00', 'Kasos knyga', 12.5)".Arguments(site.Case));
			tables.SelectedValue = "CshAudit";
			columns.DataSource = new dtSetADDBTableAdapters.getTableColumnsTableAdapter().GetData(tables.SelectedValue);
			columns.DataBind();
			rows = "select convert(varchar(19), [Date], 120), Description, IncAmount from [{0}]..CshAudit order by Id".Arguments(site.Case);
			before = site.Sql().GetDataTable(rows).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray();

			Click(tool, "Button1_Click");
			site.Sql().Execute("use [{0}] delete from CshAudit {1} use master".Arguments(site.Case, script.Text));

			Assert.Contains("2026-12-14 10:30:00 Kasos knyga 12.50", before);
			Assert.Equal(before, site.Sql().GetDataTable(rows).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray());
		}

		[Fact]
		public void TableTriggerCreator_WritesTheLogTriggersOfTheCaseThatRunOnTheServer()
		{
			ToolsOnTheCase();
			var tool = new TableTriggerCreator();
			TextBox script = Control<TextBox>(tool, "TextBox1");
			string triggers = "select name from [{0}].sys.triggers order by name".Arguments(site.Case);
			var before = site.Sql().GetDataTable(triggers).Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray();

			Click(tool, "Button1_Click");
			foreach (string trigger in before.Where(t => script.Text.Contains(t)))
				site.Sql().Execute("use [{0}] execute ('drop trigger {1}') use master".Arguments(site.Case, trigger));
			foreach (string batch in Regex.Split(script.Text, "\r?\ngo\r?\n").Where(batch => batch.Contains("create trigger")))
				site.Sql().Execute("use [{0}] execute ('{1}') use master".Arguments(site.Case, batch.Replace("'", "''")));
			site.Sql().Execute("update [{0}]..CshNotes set Quantity = 11 where Id = (select max(Id) from [{0}]..CshNotes)".Arguments(site.Case));
			site.Sql().Execute("insert into [{0}]..CshAudit ([Date], Description) values ('2026-12-14 10:30:00', 'Kasos knyga')".Arguments(site.Case));
			string logged = "select Value, Action from [{0}]..Log where TableId = '{1}' and ColumnId = '{2}' and RowId = (select max(Id) from [{0}]..{1}) order by Id";

			Assert.Equal(before, site.Sql().GetDataTable(triggers).Rows.Cast<DataRow>().Select(r => (string)r[0]).ToArray());
			Assert.Equal("11 1", site.Sql().GetDataTable(logged.Arguments(site.Case, "CshNotes", "Quantity")).Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).Last());
			// A dtDtTime column is logged as yyyy.mm.dd hh:mi:ss.
			Assert.Equal("2026.12.14 10:30:00 0", site.Sql().GetDataTable(logged.Arguments(site.Case, "CshAudit", "Date")).Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).Single());
		}
	}
}
