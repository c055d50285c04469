/*
 * Builds the shared frame around each form page: a header with audit, file and user details, a
 * quick-jump list of forms with Prev and Next links, and two grids of the current document's
 * comments and remarks. Page_Load drives it on every request. It registers a script that shows the
 * progress panel until the client application loads, hides data management from most roles, then
 * runs the SQL builders here through data sources or direct queries. All document-specific SQL is
 * keyed by the docCode query parameter, with quotes doubled before it is embedded.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;
using System.Data;

public partial class Master_MasterPage : System.Web.UI.MasterPage
{
    const int roleColNo = 0, nameColNo = 1, idColNo = 2;
    private const int descriptionColNo = 0, commentColNo = 1;
    private string applicationLoadInitScript =
    @"

    <script type='text/javascript'>
        Sys.Application.add_load(onApplicationLoad);
        
        var updateProgressId = '{0}';
        var updateProgress = $get(updateProgressId);
        updateProgress.style.display = '';
        
        function onApplicationLoad()
        {{
            var updateProgressId = '{0}';
            var updateProgress = $get(updateProgressId);
            updateProgress.style.display = 'none';
        }}
    </script>
    ";
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);//Nenaudoti cacheo.

        // Fills each {0} with the progress control's client id; the doubled braces become the
        // literal braces of the JavaScript function.
        applicationLoadInitScript = string.Format(applicationLoadInitScript, updProgress.ClientID);
        Page.ClientScript.RegisterStartupScript(GetType(), @"applicationLoadInitScript", applicationLoadInitScript); 

        // Both links start disabled on every request; ddlQJump_DataBound re-enables whichever ones
        // have a neighbouring item.
        lnkNext.Enabled = lnkPrev.Enabled = false;
        if (Page is TorbetoPage)
        {
            Page.Title = "TORBETO - " + (Page as TorbetoPage).getDocumentCode();
            // Only a RoleId of 1, or a negative one, keeps the data management link visible; 0 and
            // anything above 1 hide it.
            if ((Page as TorbetoPage).RoleId > 1 || (Page as TorbetoPage).RoleId == 0)
            {
                lnkDtManagement.Visible = false;
                stick.Visible = false;
            }
        }
        bindAdtData();

        // The grid queries are set and bound on postbacks as well, so they always reflect the
        // current docCode.
        dtSrcDocCmnCnc .SetSql(SQLCmnCnc());
        dtSrcDocRsrRmr .SetSql(SQLDocRsrRmr());
        grdCmnCnc.DataBind();
        grdDocRsrRmr.DataBind();
        // Version labels and the document title are set only on the first request.
        if (!IsPostBack)
        {
            ClientVersion.InnerText = Version.ClientVersion;
            ReleaseYear.InnerText = Version.ReleaseYear.ToString();
            bindDocumentTitle();
        }
    }
    protected void bindDocumentTitle()
    {
        // A title already set, for example through SetHeaderTitle, is not replaced by the database
        // description.
        if (lblDocTitle.Text == "")
        {
            try
            {
                // If the page is not an AddPage, or no document matches, the exception is
                // swallowed and the title stays empty.
                DataTable dt = LantaVio.DbServer.Main.GetDataTable(SQLDocumentDescription((Page as AddPage).getDocumentCode()));
                lblDocTitle.Text = dt.Rows[0]["Description"].ToString();
            }
            catch
            {
            }
        }
        // The match is case-insensitive, so "/App/Content.aspx" gets the contents title even after
        // a database title was set.
        if (Request.Url.AbsolutePath.ToLower().IndexOf("content.aspx") > 0)
        {
            lblDocTitle.Text = "Turinys";
        }
    }
    protected void bindHeader()
    {
        // Both queries read Settings and expect at least one row; an empty table makes Rows[0]
        // throw here.
        DataTable dt = LantaVio.DbServer.Main.GetDataTable(SQLAdtData());
        DataTable fileDt = LantaVio.DbServer.Main.GetDataTable(SQLFile());
        
        adtClient.InnerText = dt.Rows[0]["ClnCmpName"].ToString();
        adtTask.InnerText = dt.Rows[0]["Task"].ToString();
        adtYear.InnerText = dt.Rows[0]["Year"].ToString();
        FileName.InnerText = fileDt.Rows[0]["FileName"].ToString();
        FileStatus.InnerText = fileDt.Rows[0]["Status"].ToString();
        FileNo.InnerText = fileDt.Rows[0]["FileNo"].ToString();

        dtSrcUsers.SetSql(SQLUsers());
    }

    protected string getAdtCmpName()
    {
        // Falls back to "(DEMO)" when the licence yields null.
        var adt = Version.UnHashLicence();
        if (adt != null)
            return adt;
        return "(DEMO)";
    }

    protected void bindQJump()
    {
        dtSrcQJump.SetSql(SQLDocuments());
    }

    protected void bindAdtData()
    {
        bindHeader();
        bindQJump();
    }

    protected void grdDocRsrRmr_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        //Apjungia du pirmus gridview stulpelius į vieną.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Removing the second cell and spanning the first over two columns keeps each data row
            // as wide as the header, which keeps both cells.
            e.Row.Cells.RemoveAt(1);
            e.Row.Cells[0].ColumnSpan = 2;
        }
    }
    //Slepia išvestį jei ji neturi duomenų.
    public void SetGrdDocRsrRmrVisibility(bool visibility)
    {
        grdDocRsrRmr.Visible = visibility;
    }
    public void SetHeaderTitle(string text)
    {
        lblDocTitle.Text = text;
    }
    //Slepia išvestį jei ji neturi duomenų.
    public void SetGrdCmnCncVisibility(bool visibility)
    {
        grdCmnCnc.Visible = visibility;
    }
    protected void lnkBtnLogOut_Click(object sender, EventArgs e)
    {
        FormsAuthentication.SignOut();
        Session.Abandon();
        // ApplicationPath starts with a slash, so Substring(1) drops it and the path is rebuilt
        // with encoded slashes, for example "/torbeto" gives "?ReturnUrl=%2faddis%2fDefault.aspx".
        Response.Redirect(FormsAuthentication.LoginUrl + string.Format("?ReturnUrl=%2f{0}%2fDefault.aspx", Request.ApplicationPath.Substring(1)));
    }

    protected void ddlQJump_SelectedIndexChanged(object sender, EventArgs e)
    {
        Page.Response.Redirect((sender as DropDownList).SelectedValue);
    }

    protected void lnkNext_Click(object sender, EventArgs e)
    {
        // Reaching this relies on lnkNext having been enabled only when a next item exists.
        Page.Response.Redirect(ddlQJump.Items[ddlQJump.SelectedIndex + 1].Value);
    }
    protected void lnkPrev_Click(object sender, EventArgs e)
    {
        Page.Response.Redirect(ddlQJump.Items[ddlQJump.SelectedIndex - 1].Value);
    }
    /// <summary>
    /// Repeats the selection and link-enabling steps of ddlQJump_DataBound without taking event
    /// arguments.
    /// </summary>
    protected void ddlQJumbDataBound()
    {
        string DocCode = Request.QueryString["DocCode"] == null ? "" : "docCode=" + Request.QueryString["DocCode"];
        if (DocCode != "")
        {
            for (int i = 0; i < ddlQJump.Items.Count; i++)
            {
                if (ddlQJump.Items[i].Value.EndsWith(DocCode) || ddlQJump.Items[i].Value.Contains(DocCode + "&"))
                {
                    ddlQJump.SelectedIndex = i;
                }
            }
        }
        else
        {
            ddlQJump.SelectedValue = "";
        }
        if (ddlQJump.SelectedIndex != 0)
        { lnkPrev.Enabled = true; }
        if (ddlQJump.SelectedIndex != ddlQJump.Items.Count - 1)
        { lnkNext.Enabled = true; }
    }
    /// <summary>
    /// Selects the list item whose URL holds the whole "docCode=" parameter of the query, and
    /// enables Prev and Next from that position.
    /// With no DocCode the empty-valued item is chosen.
    /// </summary>
    protected void ddlQJump_DataBound(object sender, EventArgs e)
    {
        // The whole "docCode=X" pair is matched so that "docCode=A1" does not select
        // "...docCode=A10", while "...docCode=A1&x=1" still matches.
        string DocCode = Request.QueryString["DocCode"] == null ? "" : "docCode=" + Request.QueryString["DocCode"];

        if (DocCode != "")
        {
            for (int i = 0; i < ddlQJump.Items.Count; i++)
            {
                // The loop does not stop at the first hit, so the last matching item ends up
                // selected.
                if (ddlQJump.Items[i].Value.EndsWith(DocCode) || ddlQJump.Items[i].Value.Contains(DocCode + "&"))
                {
                    ddlQJump.SelectedIndex = i;
                }
            }
        }
        else
        {
            ddlQJump.SelectedValue = "";
        }

        if (ddlQJump.SelectedIndex != 0)
        { lnkPrev.Enabled = true; }
        if (ddlQJump.SelectedIndex != ddlQJump.Items.Count - 1)
        { lnkNext.Enabled = true; }

    }

    private string SQLAdtData()
    {
        return @"select AdtCmpName, ClnCmpName, Task, Year from Settings";
    }

    private string SQLFile()
    {
        // The database name is written into the query as a literal column, and the numeric Status
        // is turned into a display text in SQL.
        return LantaVio.ExtensionMethods.Arguments(@"
				select '{0}' FileName,
					case Status when 0 then 'Ruošiama naudojimui' when 1 then 'Paruošta naudojimui' when 2 then 'Uždaryta' end Status, FileNo
				from Settings
			", new object[] { LantaVio.DbServer.Main.DatabaseName });
    }

    private string SQLUsers()
    {
        // The first argument marks the current user's row as online, and the second is the audit
        // company name. Role 0 sorts as 4, other roles by their number, and the company row sorts
        // first at -1.
        return LantaVio.ExtensionMethods.Arguments(@"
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
			", new object[] { LantaVio.DbServer.Main.UserName, getAdtCmpName() });
    }

    private string SQLDocuments()
    {
        // The fixed contents row has an empty Sort, so it sorts ahead of the documents.
        // Descriptions longer than 40 characters are cut and end with "..."; only group 0
        // documents that have a web form and are joined to vwAvlUsrDocuments are listed.
        return @"
        select '' DocCode, 'Turinys' FormName, 'Content.aspx' FormUrl, '' Sort

        union all

        select T1.DocCode, T1.DocCode + ' - ' +  + left(T1.Description, 40) + case when len(T1.Description) > 40 then '...' else '' end, T1.WebFrmFlName,
	        T1.Sort
        from vwAllDocuments T1
	        join vwAvlUsrDocuments T2 on T2.DocumentId = T1.Id
        where T1.WebFrmFlName is not null
	        and T1.[Group] = 0
        order by Sort
        ";

    }

    private static string SqlQuote(string value)
    {
        // Doubles single quotes so a value like O'Neil becomes O''Neil inside a SQL literal; null
        // stays null, which string.Format renders as an empty string.
        return value == null ? null : value.Replace("'", "''");
    }

    private string SQLDocumentDescription(string docCode)
    {
        return string.Format(@"
                    select DocCode + ' ' + Description Description
                    from vwAllDocuments
                    where docCode = '{0}'
                        and [Group] = 0
                ", SqlQuote(docCode));
    }

    private string SQLCmnCnc()
    {
        // Returns up to two rows for the document, its comment and its conclusion, each with a
        // display label and its source column name; Id 0 is excluded.
        return string.Format(@"
                    SELECT id, Comment as ColumnData, 'Komentaras' as Description, 'Comment' as ColumName
                    FROM vwAllDocuments 
                    WHERE docCode = '{0}'
	                    and Id <> 0

                    UNION ALL 

                    SELECT id, Conclusion, 'Išvada', 'Conclusion' 
                    FROM vwAllDocuments 
                    WHERE docCode = '{0}'
	                    and Id <> 0
                ", SqlQuote(Page.Request.QueryString["docCode"]));
    }

    private string SQLDocRsrRmr()
    {
        // Gives three labelled rows, for the auditor's conclusion, the audit report and the
        // management letter, only when the document has HasRsrRmr = 1; otherwise the result is
        // empty.
        return string.Format(@"
                    SELECT id, RsrRmrAdtConclusion as ColumnData, 'Auditoriaus išvadoje' as Description, 'RsrRmrAdtConclusion' as ColumName
                    FROM vwAllDocuments 
                    WHERE docCode = '{0}' 
	                    and HasRsrRmr = 1

                    UNION ALL 

                    SELECT id, RsrRmrAdtReport, 'Audito ataskaitoje', 'RsrRmrAdtReport'
                    FROM vwAllDocuments 
                    WHERE docCode = '{0}'
	                    and HasRsrRmr = 1

                    UNION ALL 

                    SELECT id, RsrRmrLtrDirection, 'Laiške vadovybei', 'RsrRmrLtrDirection' 
                    FROM vwAllDocuments 
                    WHERE docCode = '{0}'
	                    and HasRsrRmr = 1
                ", SqlQuote(Page.Request.QueryString["docCode"]));
    }

    private string SQLHasRsrRmr()
    {
        // Reads the remarks flag from the documents table for the current docCode.
        return string.Format(@"
                    select hasRsrRmr from documents 
                    where docCode = '{0}'
                ", SqlQuote(Page.Request.QueryString["docCode"]));
    }
}
