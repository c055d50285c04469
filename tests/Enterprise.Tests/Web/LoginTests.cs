using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Enterprise.Tests.Web
{
	/// <summary>
	/// The web site as its users reach it: started by 003_ASP/run-site.sh (nginx and Mono's FastCGI server on
	/// 127.0.0.1) against the SQL Server stand-in, with a case VelreRo creates and two case users, jonas (role 1)
	/// and petras (role 5, "Su byla nebedirba"); a user's first password is the user's name.
	/// </summary>
	public sealed class WebSite : IDisposable
	{
		public const string Url = "http://127.0.0.1/TORBETO112/";

		/// <summary>A GET (no body) or a POST of the site's page or service, as the browser sends it; returns the answer's text
		/// and the address it ended at after redirects.</summary>
		public static string Request(string url, string userAgent, CookieContainer cookies, string contentType, byte[] body, out Uri address)
		{
			var request = (HttpWebRequest)WebRequest.Create(url);
			request.UserAgent = userAgent;
			request.CookieContainer = cookies;
			if (body != null)
			{
				request.Method = "POST";
				request.ContentType = contentType;
				using (var stream = request.GetRequestStream())
					stream.Write(body, 0, body.Length);
			}
			using (var response = (HttpWebResponse)request.GetResponse())
			using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
			{
				address = response.ResponseUri;
				return reader.ReadToEnd();
			}
		}
		private readonly string run = Path.Combine(Path.GetTempPath(), "torbeto112-" + Guid.NewGuid().ToString("N"));
		private bool started;

		public string Case { get; private set; }

		public global::Prineren.Library.Server Sql()
		{
			return VelreRo.VelreRoJobsTests.Sql();
		}

		/// <summary>The same instance through LantaVio's DbServer, whose SQL takes values as parameters.</summary>
		public global::LantaVio.DbServer Db()
		{
			return VelreRo.VelreRoJobsTests.Db();
		}

		/// <summary>The case through VelreRo's own window, the users through the case's spUserIns as UsersEdit calls it.</summary>
		public void Start()
		{
			if (started)
				return;
			Case = VelreRo.VelreRoJobsTests.CreateCase();
			Sql().Execute("[" + Case + "]..spUserIns 'jonas', 'Jonas', 'Jonaitis', 1");
			Sql().Execute("[" + Case + "]..spUserIns 'petras', 'Petras', 'Petraitis', 5");
			Script("start");
			started = true;
		}

		public void Dispose()
		{
			if (started)
				Script("stop");
		}

		private void Script(string command)
		{
			var dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "Enterprise.sln")))
				dir = Path.GetDirectoryName(dir);
			var start = new ProcessStartInfo("bash", Path.Combine(dir, "003_ASP", "run-site.sh") + " " + command) { UseShellExecute = false };
			start.EnvironmentVariables["TORBETO_RUN"] = run;
			using (var script = Process.Start(start))
			{
				script.WaitForExit(120000);
				if (script.ExitCode != 0)
					throw new InvalidOperationException("run-site.sh " + command + " failed; see " + run);
			}
		}
	}

	/// <summary>A browser session on the site, Internet Explorer 7 unless told otherwise: its cookies, the case it logged in to,
	/// the page it is on (<see cref="Url"/> with the query, <see cref="Path"/> without it) and that page's form, posted back.</summary>
	public sealed class Browser
	{
		public const string Ie7 = "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.1; .NET CLR 2.0.50727)";
		private readonly CookieContainer cookies = new CookieContainer();
		private readonly string agent;
		private Uri address;
		public string Url, Path, Html, DbName;

		public Browser(string agent = Ie7)
		{
			this.agent = agent;
		}

		public Browser Get(string path)
		{
			return Send(WebSite.Url + path, null, null);
		}

		/// <summary>Follows a link of the page.</summary>
		public Browser Open(string link)
		{
			return Send(new Uri(address, link).AbsoluteUri, null, null);
		}

		/// <summary>Fills in the login form and clicks Prisijungti.</summary>
		public Browser Login(string dbName, string user, string password)
		{
			DbName = dbName;
			return Get("Login/Login.aspx").PostHidden("txtLogin=Prisijungti", "txtDBName=" + dbName, "txtUserId=" + user, "txtPassword=" + password);
		}

		/// <summary>Posts the page's form as it shows (inputs, ticked boxes, chosen options, text areas) with the fields given,
		/// "name=value": a name lacking "ctl00$" gets "ctl00$content$" before it (not a "__" name, nor on the login page), and
		/// "name.x" presses an image button.</summary>
		public Browser Post(params string[] fields)
		{
			var form = new Dictionary<string, string>();
			foreach (Match tag in Regex.Matches(Html, "(?s)<input [^>]*>|<select [^>]*>.*?</select>|<textarea [^>]*>[^<]*"))
			{
				var a = Regex.Matches(tag.Value, "(\\w+)=\"([^\"]*)\"").Cast<Match>().GroupBy(m => m.Groups[1].Value).ToDictionary(g => g.Key, g => WebUtility.HtmlDecode(g.First().Groups[2].Value));
				string type = a.ContainsKey("type") ? a["type"] : "";
				if (!a.ContainsKey("name") || a.ContainsKey("disabled") || type == "submit" || type == "image" || a["name"].StartsWith("__EVENTT") || a["name"].StartsWith("__EVENTA")
					|| (type == "checkbox" && !a.ContainsKey("checked")))
					continue;
				if (tag.Value.StartsWith("<select"))
					a["value"] = WebUtility.HtmlDecode(Regex.Match(tag.Value, "<option selected=\"selected\" value=\"([^\"]*)\"").Groups[1].Value);
				else if (tag.Value.StartsWith("<textarea"))
					a["value"] = WebUtility.HtmlDecode(tag.Value.Substring(tag.Value.IndexOf('>') + 1).TrimStart('\r', '\n'));
				form[a["name"]] = type == "checkbox" ? "on" : a.ContainsKey("value") ? a["value"] : "";
			}
			return Submit(form, fields);
		}

		/// <summary>Posts only the page's hidden inputs (and text inputs written type first), with the fields given as
		/// <see cref="Post"/> takes them.</summary>
		public Browser PostHidden(params string[] fields)
		{
			return Submit(Hidden(), fields);
		}

		/// <summary>Posts the inputs <see cref="PostHidden"/> posts, the file chosen in <paramref name="field"/> and <paramref name="button"/> clicked.</summary>
		public Browser Upload(string field, string fileName, string content, string button)
		{
			var boundary = Guid.NewGuid().ToString("N");
			var body = new StringBuilder();
			foreach (var f in Hidden())
				body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + f.Key + "\"\r\n\r\n" + f.Value + "\r\n");
			body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + button + "\"\r\n\r\nx\r\n");
			body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + field + "\"; filename=\"" + fileName + "\"\r\nContent-Type: text/csv\r\n\r\n" + content + "\r\n--" + boundary + "--\r\n");
			return Send(address.AbsoluteUri, "multipart/form-data; boundary=" + boundary, Encoding.UTF8.GetBytes(body.ToString()));
		}

		/// <summary>A web service method called as the pages' scripts call it (JSON); gives the answer, the page stays.</summary>
		public string Call(string service, string json)
		{
			return WebSite.Request(WebSite.Url + service, agent, cookies, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(json), out _);
		}

		/// <summary>The text shown in the cell whose id ends with the given name (its first such cell).</summary>
		public string Cell(string id)
		{
			var cell = Regex.Match(Html, "<span id=\"[^\"]*_" + id + "\"[^>]*>([^<]*)<");
			Assert.True(cell.Success, "no cell " + id + " on " + Url);
			return WebUtility.HtmlDecode(cell.Groups[1].Value).Trim();
		}

		/// <summary>The index the page gave the cell (its place in the page's CellsContext).</summary>
		public int CellIndex(string id)
		{
			return int.Parse(Regex.Match(Html, "<span id=\"[^\"]*_" + id + "\"[^>]*cellIndex=\"(\\d+)\"").Groups[1].Value);
		}

		public string Text()
		{
			var text = Regex.Replace(Html, "(?s)<script.*?</script>|<[^>]*>", " ");
			return Regex.Replace(WebUtility.HtmlDecode(text), "\\s+", " ");
		}

		/// <summary>The name (or link) of the control <paramref name="id"/> in the list row showing <paramref name="text"/>.</summary>
		public string InRow(string text, string id)
		{
			var row = Regex.Matches(Html, "(?s)<tr[\\s>](?:(?!<tr[\\s>]).)*?</tr>").Cast<Match>().Last(m => m.Value.Contains(text)).Value;
			return WebUtility.HtmlDecode(Regex.Match(row, "(?:name|href)=\"([^\"]*" + id + "[^\"]*)\"").Groups[1].Value);
		}

		/// <summary>Opens the whole tree with the list's "expand all" button, when the list has one.</summary>
		public Browser ExpandAll()
		{
			var plus = Regex.Match(Html, "name=\"([^\"]*ibPlus)\"");
			return plus.Success ? Post(plus.Groups[1].Value + ".x=5") : this;
		}

		public string Message
		{
			get { return WebUtility.HtmlDecode(Regex.Match(Html, "(?:lblMessage|tdError)\"[^>]*>\\s*([^<]*)").Groups[1].Value.Trim()); }
		}

		private Dictionary<string, string> Hidden()
		{
			var form = new Dictionary<string, string>();
			foreach (Match input in Regex.Matches(Html, "<input type=\"(hidden|text)\" name=\"([^\"]*)\"([^>]*)>"))
				form[input.Groups[2].Value] = WebUtility.HtmlDecode(Regex.Match(input.Groups[3].Value, "value=\"([^\"]*)\"").Groups[1].Value);
			return form;
		}

		private Browser Submit(Dictionary<string, string> form, string[] fields)
		{
			foreach (var field in fields)
			{
				int eq = field.IndexOf('=');
				string name = field.Substring(0, eq), value = field.Substring(eq + 1);
				if (name.EndsWith(".x"))
					form[name.Substring(0, name.Length - 2) + ".y"] = value;
				form[name.StartsWith("ctl00$") || name.StartsWith("__") || Path.StartsWith("/TORBETO112/Login/") ? name : "ctl00$content$" + name] = value;
			}
			return Send(address.AbsoluteUri, "application/x-www-form-urlencoded",
				Encoding.UTF8.GetBytes(string.Join("&", form.Select(f => WebUtility.UrlEncode(f.Key) + "=" + WebUtility.UrlEncode(f.Value)))));
		}

		private Browser Send(string url, string contentType, byte[] body)
		{
			Html = WebSite.Request(url, agent, cookies, contentType, body, out address);
			Url = address.PathAndQuery;
			Path = address.AbsolutePath;
			return this;
		}
	}

	[Collection("SqlServer")]
	public class LoginTests : IClassFixture<WebSite>
	{
		private const string Firefox = "Mozilla/5.0 (X11; Linux x86_64; rv:115.0) Gecko/20100101 Firefox/115.0";

		private readonly WebSite site;

		public LoginTests(SqlServerFixture sql, WebSite site)
		{
			site.Start();
			this.site = site;
		}

		[Fact]
		public void RightLogin_ReachesTheContentsPageWithTheCaseDocuments()
		{
			var browser = new Browser().Login(site.Case, "jonas", "jonas");

			var documents = site.Sql().GetDataTable("select Id from [" + site.Case + "]..vwAllDocuments where WebFrmFlName is not null and [Group] = 0");
			Assert.Equal("/TORBETO112/Add/Content.aspx", browser.Path);
			Assert.Contains("id=\"extTable1\"", browser.Html);
			Assert.Equal(1 + documents.Rows.Count, Regex.Matches(browser.Html, "<option ").Count);
		}

		public static TheoryData<string, string, string, string> Refusals()
		{
			var server = new ResourceManager("LantaVio.DbServer", typeof(global::LantaVio.DbServer).Assembly);
			return new TheoryData<string, string, string, string>
			{
				{ Browser.Ie7, "jonas", "neteisingas", server.GetString("x18456") },
				{ Firefox, "jonas", "jonas", "Naudojama naršyklė nėra Microsoft Internet Explorer 7." },
				{ Browser.Ie7, "petras", "petras", "Nurodytas vartotojas su byla nebedirba." },
			};
		}

		[Theory]
		[MemberData(nameof(Refusals))]
		public void RefusedLogin_StaysOnTheLoginPageWithTheMessage(string agent, string user, string password, string message)
		{
			var browser = new Browser(agent).Login(site.Case, user, password);

			Assert.Equal("/TORBETO112/Login/Login.aspx", browser.Path);
			Assert.Contains(message, browser.Html);
		}

		[Fact]
		public void StartPage_SendsAVisitorWhoIsNotLoggedInToTheLoginPage()
		{
			var browser = new Browser().Get("");

			Assert.Equal("/TORBETO112/Login/Login.aspx", browser.Path);
			Assert.Contains("name=\"txtDBName\"", browser.Html);
		}
	}
}
