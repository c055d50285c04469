/*
 * Drives the file-preparation pages of the running site through Browser, posting their forms as
 * Internet Explorer 7 would. Each test checks the page reached, its message, its HTML or rows read
 * back from the case database. The tests share the WebSite fixture's case and, except the role 2
 * test, one static logged-in session of the role 1 user, so rows added by one test stay visible to
 * the others. New rows carry a tag built from the clock to keep them apart from rows of other
 * runs. The stylesheet test writes back the file it changes.
 */
using System;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text.RegularExpressions;
using Xunit;

namespace Enterprise.Tests.Web
{
	/// <summary>
	/// The file preparation menu (~/DataManagement/, role 1) on the running site: each list gets two rows through its
	/// edit page, one edited and one deleted from the list, and an empty required field shows the page's message.
	/// </summary>
	[Collection("SqlServer")]
	public class DataManagementTests : IClassFixture<WebSite>
	{
		private readonly WebSite site;

		public DataManagementTests(SqlServerFixture sql, WebSite site)
		{
			// Start returns at once after its first call, so the site and its case are set up once
			// per fixture whatever the number of tests.
			site.Start();
			this.site = site;
		}

		/// <summary>
		/// Static so the login outlives the per-test class instances xUnit creates; the Browser
		/// keeps its cookies and last page between tests.
		/// </summary>
		private static Browser jonas;

		/// <summary>The role 1 user, logged in once for the case.</summary>
		private Browser Jonas()
		{
			// A new login is made when none exists yet or when the session belongs to another
			// case, e.g. after a new WebSite fixture created a fresh case; a user's first password
			// is the user name.
			if (jonas == null || jonas.DbName != site.Case)
				jonas = new Browser().Login(site.Case, "jonas", "jonas");
			return jonas;
		}

		/// <summary>
		/// Sets one field in an '&amp;'-joined name=value string, keeping the '&amp;' or start
		/// before it; an absent field leaves the string unchanged. For example
		/// With("txtNo=91&amp;txtDescription=X", "txtDescription", "") gives
		/// "txtNo=91&amp;txtDescription=".
		/// </summary>
		private static string With(string fields, string name, string value)
		{
			return Regex.Replace(fields, "(^|&)" + Regex.Escape(name) + "=[^&]*", "$1" + name + "=" + value);
		}

		/// <summary>
		/// One job of the menu: <paramref name="fields"/> fill the edit page for a row called {0}; the list may first be
		/// filtered (<paramref name="filter"/>: the filter's value). Two rows are added, the first renamed, the second deleted,
		/// and saving with the name empty keeps the edit page with <paramref name="required"/>.
		/// </summary>
		[Theory]
		[InlineData("IntCustomerData", "", "ddlParentId=1&txtNo=91&txtDescription={0}&cbMemorandum=on", "txtDescription", "Nenurodytas pavadinimas.")]
		[InlineData("PsbDoAdtEstimations", "", "ddlParentId=1&txtNo=91&txtDescription={0}", "txtDescription", "Nenurodytas pavadinimas.")]
		[InlineData("CstBsnInfo", "", "ddlParentId=1&txtNo=91&txtDescription={0}", "txtDescription", "Nenurodytas pavadinimas.")]
		[InlineData("SgnDstEvaluations", "", "txtNo=91&txtName={0}&txtHdrDescription=Antraštė&txtDescription=Aprašas", "txtName", "Nenurodytas pavadinimas.")]
		[InlineData("SgnDstEvlItems", "2", "txtNo=91&txtDescription={0}", "txtDescription", "Nenurodytas klausimas.")]
		[InlineData("SgnLvlGroups", "", "tbNo=91&tbDescription={0}&tbMinRate=1&tbMaxRate=2&tbRtIncrement=0.5", "tbDescription", "Nenurodytas pavadinimas.")]
		[InlineData("DocGroups", "", "ddlParentId=1&txtNo=91&txtDescription={0}", "txtDescription", "Nenurodytas pavadinimas.")]
		[InlineData("ExternalDocuments", "", "ddlParentId=2&txtNo=91&txtDescription={0}", "txtDescription", "Nenurodytas pavadinimas.")]
		[InlineData("QstDocuments", "", "ddlParentId=2&txtNo=91&txtDescription={0}", "txtDescription", "Nenurodytas pavadinimas.")]
		[InlineData("Questionaries", "18", "ddlParentId=1&txtNo=91&txtDescription={0}", "txtDescription", "Nenurodytas klausimas.")]
		[InlineData("AdtProcedures", "1", "ddlParent=1&txtNo=91&txtAdtProcedure={0}&ddlAdtField=1&ddlAssertions=1&ddlExcUsers=jonas", "txtAdtProcedure", "Nenurodyta procedūra.")]
		[InlineData("Assertions", "", "tbDescription={0}&txtMtdReference=Nuoroda", "tbDescription", "Nenurodytas aprašas.")]
		[InlineData("AdtFieldsControlQuestions", "", "txtDescription={0}", "txtDescription", "Nenurodytas aprašymas.")]
		[InlineData("BlnProfit", "", "ddlParentId=2&txtCode=9&txtNo=91&txtDescription={0}&ddlType=0&ddlCodeType=0&ddlSortType=0", "txtDescription", "Nenurodytas pavadinimas.")]
		[InlineData("Accounts", "", "ddlParent=1&txtCode=9&txtNo=129&txtDescription={0}&cbDebit=on&ddlAdtFields=1", "txtDescription", "Nenurodytas pavadinimas.")]
		public void List_AddsTwoRenamesOneDeletesOne(string job, string filter, string fields, string name, string required)
		{
			// The job's first three letters and the clock's ticks modulo 100000, e.g. "Int" and
			// 43127 give "Int43127", so rows left by earlier runs in the same case are unlikely to
			// match the later Contains and DoesNotContain checks.
			string tag = job.Substring(0, 3) + DateTime.Now.Ticks % 100000;
			var browser = Jonas().Get("DataManagement/" + job + "View.aspx");
			// Lists with a filter get their group chosen first;
			// FilteredList_NewRowWithoutGroup_AsksForIt shows the edit page asks for a group when
			// the filter has none.
			if (filter != "")
				browser.Post("filter$btnFilter=Filtravimas", "filter$ctl02$ddlFilter=" + filter);
			foreach (var row in new[] { tag + " A", tag + " B" })
			{
				// The row name is put in for {0} before splitting on '&', so names and values must
				// hold no '&'; Post adds the ctl00$content$ prefix and keeps the page's other
				// inputs as shown.
				browser.Get("DataManagement/" + job + "Edit.aspx").Post(new[] { "btnSubmit=Įrašymas" }.Concat(string.Format(fields, row).Split('&')).ToArray());
				// A save that passes validation returns to the list; Url holds the site's path and
				// any query.
				Assert.Equal("/TORBETO112/DataManagement/" + job + "View.aspx", browser.Url);
			}

			// The tree is expanded first because a new row can sit under a collapsed parent; InRow
			// takes the last row whose HTML contains the text and its Edit link, and only the name
			// field is changed on save.
			browser.Open(browser.ExpandAll().InRow(tag + " A", "Edit.aspx")).Post("btnSubmit=Įrašymas", name + "=" + tag + " A2");
			// Back on the list, the tree is expanded again before pressing the B row's delete
			// image button; Submit sends the .y coordinate along with the .x one.
			browser.ExpandAll().Post(browser.InRow(tag + " B", "ibDelete") + ".x=5");
			// A fresh GET shows the list as stored rather than the delete's postback page.
			browser.Get("DataManagement/" + job + "View.aspx").ExpandAll();

			Assert.Contains(tag + " A2", browser.Html);
			Assert.DoesNotContain(tag + " B", browser.Html);
			// A third row, C, with its name field emptied by With must fail validation: the
			// browser stays on the edit page, which shows the job's required-field message.
			browser.Get("DataManagement/" + job + "Edit.aspx").Post(new[] { "btnSubmit=Įrašymas" }.Concat(With(string.Format(fields, tag + " C"), name, "").Split('&')).ToArray());
			Assert.Equal("/TORBETO112/DataManagement/" + job + "Edit.aspx", browser.Url);
			Assert.Equal(required, browser.Message);
		}

		/// <summary>A new area gets its documents in its group (program, results generalization and the ticked turnovers,
		/// named from the genitive name), so the list shows it; saved again it keeps them, deleted it takes them along.</summary>
		[Fact]
		public void AdtFields_AddsTwoWithTheirDocumentsRenamesOneDeletesOne()
		{
			string tag = "Srt" + DateTime.Now.Ticks % 100000;
			var browser = Jonas();
			// Both areas tick cbHasTrn and set txtGntDescription to the row name plus "o", the
			// name the generated documents are built from, e.g. "Srt43127 Ao audito programa".
			foreach (var row in new[] { tag + " A", tag + " B" })
				browser.Get("DataManagement/AdtFieldsEdit.aspx")
					.Post("btnSubmit=Įrašymas", "txtNo=9", "txtDescription=" + row, "txtGntDescription=" + row + "o", "ddlDocGroupId=32", "cbHasTrn=on");
			// Only the last save's landing page is checked; the list then also shows the new
			// areas' documents.
			Assert.Equal("/TORBETO112/DataManagement/AdtFieldsView.aspx", browser.Url);
			Assert.Contains("3.2.6 - " + tag + " Ao audito programa", browser.Html);
			Assert.Contains(tag + " Bo sąskaitų apyvartos", browser.Html);
			Assert.DoesNotContain(tag + " Bo analitiniai duomenys", browser.Html);

			// Renaming A changes only txtDescription, so its documents keep the names built from
			// "Ao", as the database check below expects.
			browser.Open(browser.InRow(tag + " A", "Edit.aspx")).Post("btnSubmit=Įrašymas", "txtDescription=" + tag + " A2");
			// After saving A the browser is on the list again, so B's delete button is taken from
			// that page.
			browser.Post(browser.InRow(tag + " B", "ibDelete") + ".x=5");

			Assert.Contains(tag + " A2", browser.Get("DataManagement/AdtFieldsView.aspx").Html);
			Assert.DoesNotContain(tag + " B", browser.Html);
			// LIKE with the tag plus '%' reads the documents of both areas; after deleting B
			// exactly A's three must remain, compared after sorting.
			var documents = site.Db().GetDataTable("select Description from [" + site.Case + "]..Documents where Description like @Tag",
				new System.Data.SqlClient.SqlParameter("@Tag", tag + "%"));
			Assert.Equal(new[] { tag + " Ao audito programa", tag + " Ao audito rezultatų apibendrinimas", tag + " Ao sąskaitų apyvartos" },
				documents.Rows.Cast<System.Data.DataRow>().Select(r => (string)r[0]).OrderBy(d => d));
		}

		/// <summary>A planned duration of 2.5 reopens as the list shows it, so saving the form again keeps it.</summary>
		[Fact]
		public void AdtProceduresEdit_SavedAgain_KeepsAFractionalDuration()
		{
			// Procedure 3 of the case gets 2.5 through its edit page.
			var browser = Jonas().Get("DataManagement/AdtProceduresEdit.aspx?Id=3").Post("btnSubmit=Įrašymas", "txtTrgDuration=2.5");

			// Saving again posts the duration as the edit page now renders it, so a rendering the
			// server reads back differently would change the stored value.
			browser.Get("DataManagement/AdtProceduresEdit.aspx?Id=3").Post("btnSubmit=Įrašymas");

			// Convert.ToDecimal lets the check work whatever numeric type the column comes back
			// as.
			Assert.Equal(2.5m, Convert.ToDecimal(site.Sql().GetDataTable("select TrgDuration from [" + site.Case + "]..AdtProcedures where Id = 3").Rows[0][0]));
		}

		/// <summary>With no group chosen in the list's filter, "Naujo įrašo įrašymas" opens the edit page, which asks for one.</summary>
		[Theory]
		[InlineData("SgnDstEvlItems", "Nenurodyta reikšmingo iškraipymo grupė.")]
		[InlineData("Questionaries", "Nenurodytas klausimynas.")]
		public void FilteredList_NewRowWithoutGroup_AsksForIt(string job, string message)
		{
			// An empty filter value leaves no group for the edit page to take.
			var browser = Jonas().Get("DataManagement/" + job + "View.aspx").Post("filter$btnFilter=Filtravimas", "filter$ctl02$ddlFilter=");

			// The link is relative to the list page, so it resolves inside DataManagement/.
			browser.Open(job + "Edit.aspx").Post("btnSubmit=Įrašymas", "txtNo=1", "txtDescription=Klausimas");

			Assert.Equal("/TORBETO112/DataManagement/" + job + "Edit.aspx", browser.Url);
			Assert.Equal(message, browser.Message);
		}

		[Fact]
		public void Tree_ExpandsAndCollapses()
		{
			// The list opens with the "Bendrieji duomenys" group collapsed, so its child row is
			// absent.
			var browser = Jonas().Get("DataManagement/IntCustomerDataView.aspx");
			Assert.DoesNotContain("Įmonės kodas", browser.Html);

			// Each press of the row's tree button toggles it: first expand, then collapse.
			browser.Post(browser.InRow("Bendrieji duomenys", "imageButton") + ".x=5");
			Assert.Contains("Įmonės kodas", browser.Html);

			browser.Post(browser.InRow("Bendrieji duomenys", "imageButton") + ".x=5");
			Assert.DoesNotContain("Įmonės kodas", browser.Html);
		}

		/// <summary>Area 1 has audit procedures: the delete is refused with the schema's constraint, and the area keeps its documents.</summary>
		[Fact]
		public void Delete_ForbiddenByAForeignKey_ShowsTheServersMessage_AndChangesNothing()
		{
			var browser = Jonas().Get("DataManagement/AdtFieldsView.aspx");

			// The area is referenced by audit procedures through AdtProcedures.AdtFieldId.
			browser.Post(browser.InRow("Ilgalaikis turtas", "ibDelete") + ".x=5");

			// The message must start with the DbServer resource text followed by SQL Server's own
			// error naming the case database; anything after that is allowed.
			Assert.StartsWith(new ResourceManager("LantaVio.DbServer", typeof(global::LantaVio.DbServer).Assembly).GetString("xForeignKeyOnDeleteMessage")
				+ "\n\nThe DELETE statement conflicted with the REFERENCE constraint \"FK_AdtProcedures_AdtFields\". The conflict occurred in database \""
				+ site.Case + "\", table \"dbo.AdtProcedures\", column 'AdtFieldId'.", browser.Message);
			// The list still shows the area's program document, so nothing was removed.
			Assert.Contains("3.1.1 - Ilgalaikio turto audito programa", browser.Get("DataManagement/AdtFieldsView.aspx").Html);
		}

		[Fact]
		public void Accounts_GroupPassesTheChosenSettingsToItsChildren()
		{
			var browser = Jonas().Get("DataManagement/AccountsEdit.aspx?Id=3");

			// cbUpdAdtFields asks the group to hand its chosen settings to the accounts under it.
			browser.Post("btnSubmit=Įrašymas", "ddlAdtFields=1", "cbUpdAdtFields=on", "ddlBlnProfit=3");

			Assert.Equal("/TORBETO112/DataManagement/AccountsView.aspx", browser.Url);
			// Each child row's AdtFieldId and BlnProfitId are joined with a space; Assert.All also
			// passes when the group has no children.
			var children = site.Sql().GetDataTable("select AdtFieldId, BlnProfitId from [" + site.Case + "]..Accounts where ParentId = 3");
			Assert.All(children.Rows.Cast<System.Data.DataRow>(), row => Assert.Equal("1 4", row[0] + " " + row[1]));
		}

		[Fact]
		public void Header_AndAnalysisSettings_AreSavedThroughTheirCells()
		{
			var browser = Jonas();
			// UpdateValue gets the JSON the page's cell scripts send and writes Settings row 1
			// without any form post.
			browser.Call("Services/Update.asmx/UpdateValue", "{\"tableId\":\"Settings\",\"columnId\":\"ClnCmpName\",\"rowId\":1,\"type\":0,\"value\":\"UAB Bandymas\",\"formatExpression\":\"{0}\",\"oldValue\":\"\",\"docCode\":\"\",\"writeNegative\":\"false\"}");
			browser.Call("Services/Update.asmx/UpdateValue", "{\"tableId\":\"Settings\",\"columnId\":\"AdmExpBlnProfitId\",\"rowId\":1,\"type\":1,\"value\":\"8\",\"formatExpression\":\"{0}\",\"oldValue\":\"\",\"docCode\":\"\",\"writeNegative\":\"false\"}");

			Assert.Contains(">UAB Bandymas</span>", browser.Get("DataManagement/AdtData.aspx").Html);
			// The drop-down's tag must carry value 8 right before its shown text, so the saved id
			// is rendered as the chosen option.
			Assert.Matches("fcAdmExpBlnProfitId\"[^>]* value=\"8\">II - Pardavimo savikaina<", browser.Get("DataManagement/SetBlnProfit.aspx").Html);
		}

		[Fact]
		public void Themes_WritesTheFontSizeAndColoursIntoTheStyleSheet()
		{
			// Walks up from the test binaries to the folder holding Enterprise.sln, where the
			// site's stylesheet lives.
			var root = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(root, "Enterprise.sln")))
				root = Path.GetDirectoryName(root);
			string css = Path.Combine(root, "003_ASP", "src", "Style", "Style.css");
			// The stylesheet's text is kept so the finally block can write it back after the
			// assertions, passed or failed.
			string before = File.ReadAllText(css);
			try
			{
				var browser = Jonas().Get("DataManagement/Themes.aspx").Post("btnSubmit=Pritaikymas", "glbFontSize=9", "bgB=230");
				Assert.Equal("Tam, kad įsigaliotų pakeitimai, atnaujinkite atidarytus langus.", browser.Message);
				Assert.Contains(".background { background-color: rgb(255, 255, 230); }", File.ReadAllText(css));
				Assert.Contains(".globalText, .globalEditor { font-size: 9pt; }", File.ReadAllText(css));

				// A colour component above 255 is refused with the page's message.
				browser.Post("btnSubmit=Pritaikymas", "bgB=256");
				Assert.Equal("Neteisinga spalvos reikšmė.", browser.Message);
			}
			finally
			{
				File.WriteAllText(css, before);
			}
		}

		[Fact]
		public void UserOfAnotherRole_IsSentToTheLoginPage()
		{
			// A role 2 user is added through the case's spUserIns, the same procedure
			// WebSite.Start uses for jonas and petras.
			site.Sql().Execute("[" + site.Case + "]..spUserIns 'ona', 'Ona', 'Onaitė', 2");

			var browser = new Browser().Login(site.Case, "ona", "ona").Get("DataManagement/AccountsView.aspx");

			// The role check sends the user to the login page with the start page as ReturnUrl.
			Assert.Equal("/TORBETO112/Login/Login.aspx?ReturnUrl=%2fTORBETO112%2fDefault.aspx", browser.Url);
		}
	}
}
