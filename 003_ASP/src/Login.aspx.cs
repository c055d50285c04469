/*
 * Runs the login page. On first load it fills the database and user boxes from cookies and focuses
 * the first empty field. On the login button it stores those cookies and checks the browser and
 * inputs. It then validates the user and licence against the main database, loads the role and
 * issues a forms-authentication redirect. Errors on either path are shown in the errorMessage
 * control.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Data.SqlClient;
using LantaVio;

public partial class Login : TorbetoPage
{
	protected override bool NeedControls()
	{
		return false;
	}
	protected void Page_Load(object sender, EventArgs e)
	{
		// A non-empty authErrMsg query value is HTML-encoded before display, so markup in the URL
		// shows as text.
		if (Request.QueryString["authErrMsg"] != "" && Request.QueryString["authErrMsg"] != null)
		{
			errorMessage.Text = HttpUtility.HtmlEncode(Request.QueryString["authErrMsg"]);
		}

		try
		{
			// Cookies fill the boxes only on the first request and only when the box is empty, so
			// posted-back input is never replaced.
			if (!IsPostBack)
			{
				if (Request.Cookies["DBName"] != null && txtDBName.Text == "")
					txtDBName.Text = Request.Cookies["DBName"].Value;

				if (Request.Cookies["UserId"] != null && txtUserId.Text == "")
					txtUserId.Text = Request.Cookies["UserId"].Value;
			}

			// Focus goes to the first empty box in the order database, user, password; with both
			// cookies present, the password box gets focus.
			if (txtDBName.Text == "")
				txtDBName.Focus();
			else if (txtUserId.Text == "")
				txtUserId.Focus();
			else
				txtPassword.Focus();
		}
		catch (Exception x)
		{
			errorMessage.Text = x.Message;
		}
	}
	protected void txtLogin_Click(object sender, EventArgs e)
	{
		try
		{
			HttpCookie dbNameCookie = new HttpCookie("DBName", txtDBName.Text);
			HttpCookie userIdCookie = new HttpCookie("UserId", txtUserId.Text);
			// The database and user cookies get a DateTime.MaxValue expiry so they persist, while
			// the Password cookie is sent empty with a past expiry, which makes the browser drop
			// any stored one.
			HttpCookie passwordCookie = new HttpCookie("Password", "");

			dbNameCookie.Expires = userIdCookie.Expires = DateTime.MaxValue;
			passwordCookie.HttpOnly = true;
			passwordCookie.Expires = DateTime.Now.AddDays(-1);

			Response.Cookies.Add(dbNameCookie);
			Response.Cookies.Add(userIdCookie);
			Response.Cookies.Add(passwordCookie);

			// Values are trimmed before the empty checks, so input of only spaces counts as
			// missing.
			DBName = txtDBName.Text.Trim();
			UserId = txtUserId.Text.Trim();
			Password = txtPassword.Text.Trim();

			// Only a browser reported as IE with version exactly "7.0" gets past this check.
			if (Request.Browser.Browser != "IE" || Request.Browser.Version != "7.0")
				throw new Exception("Naudojama naršyklė nėra Microsoft Internet Explorer 7.");

			if (DBName == "")
				throw new Exception("Nenurodyta byla.");

			if (UserId == "")
				throw new Exception("Nenurodytas vartotojo vardas.");

			if (Password == "")
				throw new Exception("Nenurodytas slaptažodis.");
			
			// The role lookup runs only if both checks return without throwing.
			ValidateUser();
			ValidateLicence();

			string sql = "select Role from Users where Id = {0}".Arguments(UserId.ToSql());
			RoleId = DbServer.Main.GetDataCell(sql).ToInt().Value;

			FormsAuthentication.Authenticate("abra", "kadabra");
			// The false argument makes the forms-authentication cookie non-persistent.
			FormsAuthentication.RedirectFromLoginPage("abra", false);
		}
		catch (Exception x)
		{
			errorMessage.Text = x.Message;
			// After a failure, focus moves to the user id box.
			Form.DefaultFocus = txtUserId.ClientID;
		}
	}
	private void ValidateUser()
	{
		// One batch checks in order: an offline database (SrcUserId set) accepts only that user,
		// the user must have a Role other than 5, and the database Version must equal the client
		// version; any raiserror jumps to the catch, which runs spErrorHandler.
		string sql = @"
			begin try
				declare @SrcUserId dtUserId, @Role dtRole, @Version dtVersion, @Error dtLngDescription

				select @SrcUserId = SrcUserId, @Version = Version
				from Settings

				if @SrcUserId is not null
					if @SrcUserId <> {0}
						raiserror ('Prie OFF-LINE bylos gali prisijungti tik OFF-LINE bylos vartotojas.', 16, 1)
		
				select @Role = Role
				from Users
				where Id = {0}

				if @Role is null or @Role = 5
					raiserror ('Nurodytas vartotojas su byla nebedirba.', 16, 1)

				if @Version <> {1}
				begin
					select @Error = 'Nurodytos bylos leidimas (' + @Version + ') nesiderina su vartotojo programos leidimu (' + {1} + ').'

					raiserror (@Error, 16, 1)
				end
			end try
			begin catch
				execute spErrorHandler
			end catch
		";

		sql.Arguments(UserId.ToSql(), Version.ClientVersion.ToSql()).Execute(DbServer.Main);
	}
	private void ValidateLicence()
	{
		string hashedLicence = DbServer.Main.GetDataCell(@"select AdtCmpName from Settings").ToString();

		// An empty or unreadable licence means demo mode: the day span between the earliest and
		// latest Log rows (0 for an empty Log) may equal DemoDays but not exceed it, so with 30
		// demo days a span of 31 throws.
		if (string.IsNullOrEmpty(hashedLicence) || Version.UnHashLicence(hashedLicence) == null)
		{
			string sql =
			@"
					select isnull(datediff(dy, min(DtTime), max(DtTime)), 0) Days
					from Log
				";

			int days = DbServer.Main.GetDataCell(sql).ToInt().Value;

			if (days > Version.DemoDays)
				throw new Exception("Viršytas {0} demo dienų skaičius.".Arguments(Version.DemoDays));
		}
	}
}
