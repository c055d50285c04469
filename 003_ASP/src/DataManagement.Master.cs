/*
 * Master page for the data-management pages that, on every load, turns off response caching,
 * registers a startup script driving the progress indicator, highlights the menu link for the
 * current page and fills the header from the Settings table. The SQL builders escape quoted values
 * with sqlText before passing them to Arguments. The logout handler signs the user out and
 * redirects to the login page with a return address.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;
using System.Web.Profile;
using System.Web.UI.HtmlControls;
using System.Web.Security;

public partial class Master_DataManagement : System.Web.UI.MasterPage
{
    //Visual jungermanis animacija
    private string applicationLoadInitScript = @"

    <script type='text/javascript'>
        Sys.Application.add_load(onApplicationLoad);
        
        var updateProgress = $get('{0}');
        updateProgress.style.display = '';
        
        function onApplicationLoad()
        {{
            var updateProgress = $get('{0}');
            updateProgress.style.display = 'none';
        }}
    </script>
    ";

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        //Visual jungermanis animacija
        applicationLoadInitScript = String.Format(applicationLoadInitScript, updProgress.ClientID);
        // The element is shown as soon as the script runs and hidden once Sys.Application fires
        // load; the doubled braces survive String.Format as single braces.
        Page.ClientScript.RegisterStartupScript(GetType(), "applicationLoadInitScript", applicationLoadInitScript);

        if (!IsPostBack)
        {
            ClientVersion.InnerText = Version.ClientVersion;
            ReleaseYear.InnerText = Version.ReleaseYear.ToString();
        }

        //Keicia aktyvu meniu 
        var path = Page.AppRelativeVirtualPath.Split('/');
        // For "~/Data/ClientsEdit.aspx" this yields "ClientsEdit", trimmed below to "Clients", so
        // the link "hplClients" is looked up.
        var page = path[path.Length - 1].Split('.');

        if (page[0].Contains("Edit"))
            page[0] = page[0].Replace("Edit", "");

        if (page[0].Contains("View"))
            page[0] = page[0].Replace("View", "");

        var hpl = FindControl("hpl" + page[0]) as HyperLink;
        // Pages without a matching link simply get no highlighted menu item.
        if (hpl != null)
            hpl.CssClass = "activePage";

        // Runs on postbacks too, so the header queries execute on every request.
        bindAdtData();
    }

    protected void lnkBtnLogOut_Click(object sender, EventArgs e)
    {
        FormsAuthentication.SignOut();
        // With ApplicationPath "/App", Substring(1) gives "App" and the query string becomes
        // "?ReturnUrl=%2fApp%2fDefault.aspx", where %2f is an encoded slash.
        Response.Redirect
        (
            FormsAuthentication.LoginUrl + String.Format("?ReturnUrl=%2f{0}%2fDefault.aspx", Request.ApplicationPath.Substring(1))
        );
    }

    protected void bindHeader()
    {
        var dtAdtData = DbServer.Main.GetDataTable(SQLAdtData());
        var dtFile = DbServer.Main.GetDataTable(SQLFile());

        // Settings must return at least one row, or Rows[0] throws.
        fcClnCmpName.Text = dtAdtData.Rows[0]["ClnCmpName"].ToString();
        fcAdtTaskId.Text = dtAdtData.Rows[0]["Task"].ToString();
        fcYear.Text = dtAdtData.Rows[0]["Year"].ToString();

        FileName.InnerText = dtFile.Rows[0]["FileName"].ToString();
        fcStatus.Text = dtFile.Rows[0]["Status"].ToString();
        fcFileNo.Text = dtFile.Rows[0]["FileNo"].ToString();

        dtSrcUsers.SetSql(SQLUsers());
    }

    protected string getAdtCmpName()
    {
        var licence = Version.UnHashLicence();

        // A null licence means the header shows "(DEMO)" as the audit company.
        if (licence != null)
            return licence;
        else
            return "(DEMO)";
    }

    protected void bindAdtData()
    {
        bindHeader();
    }

    private static string sqlText(string value)
    {
        // Doubling apostrophes keeps "a'b" inside its SQL literal as 'a''b'; null passes through
        // unchanged.
        return value == null ? null : value.Replace("'", "''");
    }

    private string SQLAdtData()
    {
        return
        @"select AdtCmpName, ClnCmpName, Task, Year from Settings";
    }

    private string SQLFile()
    {
        // Status codes 0, 1 and 2 map to text labels; any other value yields NULL because the CASE
        // has no else.
        return
        @"
				select '{0}' FileName,
					case Status when 0 then 'Ruošiama naudojimui' when 1 then 'Paruošta naudojimui' when 2 then 'Uždaryta' end Status, FileNo
				from Settings
			".Arguments(sqlText(DbServer.Main.DatabaseName));
    }

    private string SQLUsers()
    {
        // The company row gets OrderBy -1 so it sorts first; role 0 is given key 4, and IsOnline
        // marks the row whose Id equals the current user name.
        return
        @"
				with T (OrderBy, Property, Value, IsOnline) as
				(
					select 
						case T1.Role when 0 then 4 else role end, T2.Name Property, 
					T1.FllName + ' (' + T1.Id + ')' Value, case when T1.Id = '{0}' then 1 else 0 end IsOnline
				from Users T1
					join vwRoles T2 on T1.Role = T2.Id
				)
				select 'Audito įmonė:' Property, '{1}' Value, 0 IsOnline, -1 OrderBy
				from Settings
				union all
				select Property + ':', Value, IsOnline, OrderBy
				from T
				order by OrderBy
			".Arguments(sqlText(DbServer.Main.UserName), sqlText(getAdtCmpName()));
    }
}
