using System;
using System.IO;
using System.Web;
using System.Web.SessionState;
using LantaVio;
using Xunit;

namespace Enterprise.Tests.LantaVio
{
	public class TorbetoPageTests : IDisposable
	{
		private readonly HttpContext context;
		private readonly IHttpSessionState session;

		// One visitor's session.
		public TorbetoPageTests()
		{
			HttpSessionStateContainer container = new HttpSessionStateContainer("s1", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
			context = new HttpContext(new HttpRequest("Default.aspx", "http://localhost/TORBETO112/Default.aspx", ""), new HttpResponse(TextWriter.Null));
			SessionStateUtility.AddHttpSessionStateToContext(context, container);
			session = container;
		}

		public void Dispose()
		{
			HttpContext.Current = null;
		}

		// A page of a request of that visitor (built outside the request: Mono's Page reads the site's
		// configuration when built inside one, and these tests have no site).
		private TorbetoPage NewRequest()
		{
			HttpContext.Current = null;
			TorbetoPage page = new TorbetoPage();
			HttpContext.Current = context;
			return page;
		}

		[Fact]
		public void SignIn_IsKeptInTheSessionUnderTheKeysDbServerReads()
		{
			TorbetoPage login = NewRequest();
			login.DBName = "Byla2026";
			login.UserId = "jonas";
			login.Password = "slaptas";
			login.RoleId = 1;

			Assert.Equal("Byla2026", session["DBName"]);
			Assert.Equal("jonas", session["UserId"]);
			Assert.Equal("slaptas", session["Password"]);
			TorbetoPage next = NewRequest();
			Assert.Equal("jonas", next.UserId);
			Assert.Equal(1, next.RoleId);
		}

		[Fact]
		public void BeforeSignIn_UserIsEmptyAndHasNoRole()
		{
			TorbetoPage page = NewRequest();

			Assert.Equal("", page.UserId);
			Assert.Equal(0, page.RoleId);
		}

		[Fact]
		public void ErrorMessage_IsWhatGlobalAsaxKeptInTheSession()
		{
			session["ErrorMsg"] = "\nNepavyko atidaryti bylos.";

			Assert.Equal("\nNepavyko atidaryti bylos.", NewRequest().ErrorMessage);
		}
	}
}
