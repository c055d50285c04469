using System;
using System.Diagnostics;
using System.IO;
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

	[Collection("SqlServer")]
	public class LoginTests : IClassFixture<WebSite>
	{
		private const string Ie7 = "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.1; .NET CLR 2.0.50727)";
		private const string Firefox = "Mozilla/5.0 (X11; Linux x86_64; rv:115.0) Gecko/20100101 Firefox/115.0";

		private readonly WebSite site;

		public LoginTests(SqlServerFixture sql, WebSite site)
		{
			site.Start();
			this.site = site;
		}

		private sealed class Browser
		{
			private readonly CookieContainer cookies = new CookieContainer();
			private readonly string agent, dbName;
			public string Url, Html;

			public Browser(string agent, string dbName = null)
			{
				this.agent = agent;
				this.dbName = dbName;
			}

			public Browser Get(string path)
			{
				return Send(WebSite.Url + path, null);
			}

			/// <summary>Posts the login form the way the browser does after the user fills it in and clicks Prisijungti.</summary>
			public Browser Login(string user, string password)
			{
				Get("Login/Login.aspx");
				var form = new StringBuilder();
				foreach (Match hidden in Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
					form.Append(hidden.Groups[1].Value + "=" + Uri.EscapeDataString(WebUtility.HtmlDecode(hidden.Groups[2].Value)) + "&");
				form.Append("txtDBName=" + dbName + "&txtUserId=" + user + "&txtPassword=" + Uri.EscapeDataString(password) + "&txtLogin=Prisijungti");
				return Send(WebSite.Url + "Login/Login.aspx", form.ToString());
			}

			private Browser Send(string url, string form)
			{
				Html = WebSite.Request(url, agent, cookies, "application/x-www-form-urlencoded", form == null ? null : Encoding.UTF8.GetBytes(form), out var address);
				Url = address.AbsolutePath;
				return this;
			}
		}

		[Fact]
		public void RightLogin_ReachesTheContentsPageWithTheCaseDocuments()
		{
			var browser = new Browser(Ie7, site.Case).Login("jonas", "jonas");

			var documents = site.Sql().GetDataTable("select Id from [" + site.Case + "]..vwAllDocuments where WebFrmFlName is not null and [Group] = 0");
			Assert.Equal("/TORBETO112/Add/Content.aspx", browser.Url);
			Assert.Contains("id=\"extTable1\"", browser.Html);
			Assert.Equal(1 + documents.Rows.Count, Regex.Matches(browser.Html, "<option ").Count);
		}

		public static TheoryData<string, string, string, string> Refusals()
		{
			var server = new ResourceManager("LantaVio.DbServer", typeof(global::LantaVio.DbServer).Assembly);
			return new TheoryData<string, string, string, string>
			{
				{ Ie7, "jonas", "neteisingas", server.GetString("x18456") },
				{ Firefox, "jonas", "jonas", "Naudojama naršyklė nėra Microsoft Internet Explorer 7." },
				{ Ie7, "petras", "petras", "Nurodytas vartotojas su byla nebedirba." },
			};
		}

		[Theory]
		[MemberData(nameof(Refusals))]
		public void RefusedLogin_StaysOnTheLoginPageWithTheMessage(string agent, string user, string password, string message)
		{
			var browser = new Browser(agent, site.Case).Login(user, password);

			Assert.Equal("/TORBETO112/Login/Login.aspx", browser.Url);
			Assert.Contains(message, browser.Html);
		}

		[Fact]
		public void StartPage_SendsAVisitorWhoIsNotLoggedInToTheLoginPage()
		{
			var browser = new Browser(Ie7).Get("");

			Assert.Equal("/TORBETO112/Login/Login.aspx", browser.Url);
			Assert.Contains("name=\"txtDBName\"", browser.Html);
		}
	}
}
