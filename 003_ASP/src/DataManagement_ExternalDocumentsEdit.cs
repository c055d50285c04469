/*
 * Edit form for an external document record. On load it gives the parent-group dropdown's data
 * source a hierarchical group query. When the query string carries an id, it switches to edit mode
 * and loads that row once, on the first request. On submit it checks the three required inputs,
 * then runs an insert or update stored-procedure call built as a SQL string, and returns to the
 * list page. The id field set in Page_Load decides between insert and update.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LantaVio.Extenders;
using LantaVio;
using static LantaVio.DbServer;

public class DataManagement_ExternalDocumentsEdit : DtMngPage, System.Web.SessionState.IRequiresSessionState
{
    protected Label lblTitle;
    protected DropDownList ddlParentId;
    protected TextBox txtNo;
    protected FormatExtender feNo;
    protected TextBox txtDescription;
    protected Button btnSubmit;
    protected Button btnCancel;
    protected Message myErrMsg;
    protected SqlDataSource dtSrcDocGroupsParent;
    protected UpdatePanel updExternalDocuments;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Empty means insert mode. Page_Load sets it from the query string on every request, postbacks
    /// included, so SubmitClicked sees the same value.
    /// </summary>
    private string id = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        this.Form.DefaultFocus = ddlParentId.ClientID;
        this.Form.DefaultButton = btnSubmit.UniqueID;
        // The query is assigned on every load, so the data source has it on postbacks as well as
        // on the first display.
        dtSrcDocGroupsParent.SetSql(SQLDocParent());
        if (Request.QueryString["id"] != null) {
            lblTitle.Text = "Įrašo koregavimas";
            id = Request.QueryString["id"];
            // Filling only on the first request keeps a postback from replacing what the user
            // typed with the stored values.
            if (!IsPostBack)
                FillFormWithData();
        }
    }
    protected void FillFormWithData()
    {
        if (id != "") {
            DataTable dt = Main.GetDataTable(SQLMain(id));
            // An id that matches no row leaves the form blank, but id stays set, so a later submit
            // still takes the update path.
            if (dt.Rows.Count > 0) {
                txtNo.Text = dt.Rows[0]["No"].ToString();
                txtDescription.Text = dt.Rows[0]["Description"].ToString();
                ddlParentId.SelectedValue = dt.Rows[0]["DocGroupId"].ToString();
            }
        }
    }
    protected void SubmitClicked(object sender, EventArgs e)
    {
        try
        {
            // Each failing check overwrites the message, so only the last one shows. With all
            // three fields empty, the user sees the parent-group message.
            bool gotError = false;
            if (txtDescription.Text == "")
                gotError = ShowMessage("Nenurodytas pavadinimas.");
            if (txtNo.Text == "")
                gotError = ShowMessage("Nenurodytas numeris.");
            if (ddlParentId.SelectedValue == "")
                gotError = ShowMessage("Nenurodytas pagrindas.");
            if (!gotError) {
                if (id == "")
                    Main.Execute(SQLInsert(ddlParentId.SelectedValue, txtNo.Text, txtDescription.Text));
                else
                    Main.Execute(SQLUpdate(id, ddlParentId.SelectedValue, txtNo.Text, txtDescription.Text));
                Page.Response.Redirect("ExternalDocumentsView.aspx");
            }
        }
        catch (Exception ex)
        {
            myErrMsg.Text = ex.Message;
        }
    }
    protected void CancelClicked(object sender, EventArgs e)
    {
        Page.Response.Redirect("ExternalDocumentsView.aspx");
    }
    private bool ShowMessage(string msg)
    {
        myErrMsg.Text = msg;
        return true;
    }
    /// <summary>
    /// Wraps a value in single quotes and doubles any quote inside it, so O'Neil becomes 'O''Neil'.
    /// A null value becomes ''.
    /// </summary>
    private static string SqlString(string value)
    {
        return "'" + (value ?? "").Replace("'", "''") + "'";
    }
    private string SQLMain(string id)
    {
        string SQL = string.Format(@"
                   select T1.Id, T1.DocCode, T1.Description, T1.DocGroupId, T2.No
                    from vwAllDocuments T1
	                    join Documents T2 on T2.Id = T1.Id
                    where T1.IsExternal = 1
	                    and T1.[Group] = 0
                        and T1.Id = {0}
                    order by  Sort
                ", SqlString(id));
        return SQL;
    }
    private string SQLDocParent()
    {
        // Recursive query: top-level groups keep their No, and children get the parent's No + '.'
        // + their own No. Sort pads each level to three digits, so group 2 with child 15 gives No
        // 2.15 and Sort 002.015. The leading blank row has Sort '0', which orders before any
        // padded key. Texts are cut to 60 characters with '...' appended.
        string SQL = string.Format(@"
                with DocGroupsTmp (Id, ParentId, No, Description, Sort)
                as
                (
	                select Id, ParentId, convert(varchar(max), No) as No, Description,
		                convert(varchar (100), replicate('0', 3 - len(convert(varchar(100), No))) + convert(varchar (100), No)) as Sort
	                from DocGroups
	                where ParentId is null

	                union all
                	
	                select T1.Id, T1.ParentId, convert(varchar(max),T2.No) + '.' + convert(varchar(max),T1.No), T1.Description,
		                convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	                from DocGroups as T1
		                inner join DocGroupsTmp as T2 on T2.Id = T1.ParentId
                )
                select '' as Value, '' as Text, '0' as Sort

                union all

                select convert(varchar(max), id), No + ' - ' + left(Description, 60) + case when len(Description) > 60 then '...' else '' end, Sort
                from DocGroupsTmp
                order by Sort
            ");
        return SQL;
    }
    private string SQLInsert(string parentId, string no, string description)
    {
        // The description is passed twice and the last argument is the literal 1. An empty parent
        // becomes SQL null instead of a quoted empty string.
        string SQL = string.Format(@"
                    execute spDocumentsIns {0}, {1}, {2}, {2}, 1
                ", parentId == "" ? "null" : SqlString(parentId), SqlString(no), SqlString(description));
        return SQL;
    }

    private string SQLUpdate(string id, string parentId, string no, string description)
    {
        string SQL = string.Format(@"
                    execute spDocumentsUpd {0}, {1}, {2}, {3}, {3}
                ", SqlString(id), parentId == "" ? "null" : SqlString(parentId), SqlString(no), SqlString(description));
        return SQL;
    }
}
