using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Enterprise.Tests.Web
{
	/// <summary>
	/// Every page of the web site, opened by a logged-in role-1 user with Internet Explorer 7 the way the site
	/// opens it: from the contents page's document links, the file-preparation menu and the links each page holds.
	/// </summary>
	[Collection("SqlServer")]
	public class PagesTests : IClassFixture<WebSite>
	{
		/// <summary>
		/// Pages nothing links to: the file-preparation start page and a developer tool. The other tool,
		/// InsertScriptTool.aspx, opens as sa with the password the developer writes into web.config's
		/// ToolsConnectionString (SummariesAndToolsTests runs it with the stand-in's).
		/// </summary>
		private static readonly string[] Unlinked = { "DataManagement/Default.aspx", "TableTriggerCreator.aspx" };

		/// <summary>Each page of the site but the start, login and error pages, reached by a link of a new case.</summary>
		private static readonly string[] Pages =
		{
			"Add/Content.aspx", "Add/ChangePwd.aspx", "Add/LogSummary.aspx", "Add/CommentsSummary.aspx",
			"Add/AdtPrograms.aspx", "Add/AdtRslGeneralizations.aspx", "Add/AdtRslSummaries.aspx", "Add/BlnOpening.aspx",
			"Add/BlnPrfAnalysis.aspx", "Add/BlnPrfReport.aspx", "Add/CmnProfitAnalysis.aspx", "Add/F10_x.aspx",
			"Add/CrrListAndCollations.aspx", "Add/CrrListAndCollationsImport.aspx", "Add/CshAudit.aspx", "Add/CstBsnInfo.aspx",
			"Add/DocRsrRmrSummary.aspx", "Add/FldAudit.aspx", "Add/FnlIndex.aspx", "Add/IntAdtPlan.aspx", "Add/Memorandum.aspx",
			"Add/PrgRprCmpFctData.aspx", "Add/PsbDoAdtEstimations.aspx", "Add/Questionaries.aspx", "Add/RskCalculations.aspx",
			"Add/SclScrTurnovers.aspx", "Add/SgnDstEvaluations.aspx", "Add/SgnDstEvlItems.aspx", "Add/SgnLvlEstablishments.aspx",
			"Add/Turnovers.aspx", "Add/WrkAdtPlan.aspx", "Add/WrkTmPlan.aspx",
			"DataManagement/AdtData.aspx", "DataManagement/IntCustomerDataView.aspx", "DataManagement/IntCustomerDataEdit.aspx",
			"DataManagement/PsbDoAdtEstimationsView.aspx", "DataManagement/PsbDoAdtEstimationsEdit.aspx",
			"DataManagement/CstBsnInfoView.aspx", "DataManagement/CstBsnInfoEdit.aspx", "DataManagement/SgnDstEvaluationsView.aspx",
			"DataManagement/SgnDstEvaluationsEdit.aspx", "DataManagement/SgnDstEvlItemsView.aspx", "DataManagement/SgnDstEvlItemsEdit.aspx",
			"DataManagement/SgnLvlGroupsView.aspx", "DataManagement/SgnLvlGroupsEdit.aspx", "DataManagement/DocGroupsView.aspx",
			"DataManagement/DocGroupsEdit.aspx", "DataManagement/ExternalDocumentsView.aspx", "DataManagement/ExternalDocumentsEdit.aspx",
			"DataManagement/QstDocumentsView.aspx", "DataManagement/QstDocumentsEdit.aspx", "DataManagement/QuestionariesView.aspx",
			"DataManagement/QuestionariesEdit.aspx", "DataManagement/AdtProceduresView.aspx", "DataManagement/AdtProceduresEdit.aspx",
			"DataManagement/AdtFieldsView.aspx", "DataManagement/AdtFieldsEdit.aspx", "DataManagement/AssertionsView.aspx",
			"DataManagement/AssertionsEdit.aspx", "DataManagement/AdtFieldsControlQuestionsView.aspx",
			"DataManagement/AdtFieldsControlQuestionsEdit.aspx", "DataManagement/BlnProfitView.aspx", "DataManagement/BlnProfitEdit.aspx",
			"DataManagement/AccountsView.aspx", "DataManagement/AccountsEdit.aspx", "DataManagement/SetBlnProfit.aspx",
			"DataManagement/Themes.aspx",
		};

		private readonly WebSite site;

		public PagesTests(SqlServerFixture sql, WebSite site)
		{
			site.Start();
			this.site = site;
		}

		[Fact]
		public void EveryPage_OpensWithoutTheErrorPage()
		{
			var browser = new Browser().Login(site.Case, "jonas", "jonas");

			var queue = new Queue<string>(new[] { "Default.aspx", "DataManagement/AdtData.aspx" }.Concat(Unlinked));
			var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			var opened = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			var failures = new List<string>();
			while (queue.Count > 0)
			{
				var page = queue.Dequeue();
				var path = page.Split('?')[0];
				// Rows of one list link to the same page with other ids: three of them are enough.
				if (!seen.Add(page) || seen.Count(p => p.Split('?')[0].Equals(path, StringComparison.OrdinalIgnoreCase)) > 3)
					continue;
				try
				{
					browser.Get(page);
				}
				catch (WebException x)
				{
					failures.Add(page + ": " + x.Message);
					continue;
				}
				string ended = browser.Url.Substring(new Uri(WebSite.Url).AbsolutePath.Length), html = browser.Html;
				if (Regex.IsMatch(ended, "^(Error|Login/Login)\\.aspx", RegexOptions.IgnoreCase))
				{
					failures.Add(page + ": " + WebUtility.UrlDecode(ended) + " " + WebUtility.HtmlDecode(Regex.Match(html, "id=\"lblErrorMsg\"[^>]*>([^<]*)<").Groups[1].Value));
					continue;
				}
				opened.Add(ended.Split('?')[0]);
				var here = new Uri(new Uri(WebSite.Url), ended);
				// Links, and the quick-jump list's documents (the master page's drop-down opens the chosen one).
				foreach (Match link in Regex.Matches(html, "(?:href|<option[^>]* value)=\"([^\"#]+\\.aspx[^\"#]*)\"", RegexOptions.IgnoreCase))
				{
					var target = new Uri(here, WebUtility.HtmlDecode(link.Groups[1].Value)).ToString();
					if (target.StartsWith(WebSite.Url, StringComparison.OrdinalIgnoreCase))
						queue.Enqueue(target.Substring(WebSite.Url.Length));
				}
			}

			failures.AddRange(Pages.Concat(Unlinked).Where(p => !opened.Contains(p)).Select(p => p + ": not reached"));
			Assert.True(failures.Count == 0, string.Join("\n", failures));
		}
	}
}
