/*
 * Edit form for a questionnaire document record, with a source-question code field and no required
 * parent group. Page_Load sets the parent dropdown's query and, for an id in the query string,
 * loads the row once. SubmitClicked validates the description and number, then runs an insert or
 * update stored procedure built as a SQL string and goes back to QstDocumentsView.aspx.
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
using LantaVio.DbServer;

public partial class DataManagement_QstDocumentsEdit : DtMngPage
{
    private string id = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        this.Form.DefaultFocus = ddlParent.ClientID;
        this.Form.DefaultButton = btnSubmit.UniqueID;
        dtSrcDocParent.SetSql(SQLDocParent());
        if (Request.QueryString["id"] != null) {
            lblTitle.Text = "Įrašo koregavimas";
            // A present id switches to edit mode. An empty id parameter still leaves id as "", so
            // a submit inserts.
            id = Request.QueryString["id"];
            if (!IsPostBack)
                FillFormWithData();
        }
    }
    protected void FillFormWithData()
    {
        if (id != "") {
            DataTable dt = Main.GetDataTable(SQLMain(id));
            if (dt.Rows.Count > 0) {
                txtNo.Text = dt.Rows[0]["No"].ToString();
                txtDescription.Text = dt.Rows[0]["Description"].ToString();
                // ParentId fills the dropdown selection, whose list offers only nested groups and
                // the blank row.
                ddlParent.SelectedValue = dt.Rows[0]["ParentId"].ToString();
                txtSourceQuestionCode.Text = dt.Rows[0]["SourceQuestionCode"].ToString();
            }
        }
    }
    protected void SubmitClicked(object sender, EventArgs e)
    {
        try
        {
            bool gotError = false;
            if (txtDescription.Text == "")
                gotError = ShowMessage("Nenurodytas pavadinimas.");
            if (txtNo.Text == "")
                gotError = ShowMessage("Nenurodytas numeris.");
            // Only the description and number are required. A blank parent selection passes
            // through and is saved as null.
            if (!gotError) {
                if (id == "")
                    Main.Execute(SQLInsert(ddlParent.SelectedValue, txtNo.Text, txtDescription.Text, txtSourceQuestionCode.Text));
                else
                    Main.Execute(SQLUpdate(id, ddlParent.SelectedValue, txtNo.Text, txtDescription.Text,
                                           txtSourceQuestionCode.Text));
                Page.Response.Redirect("QstDocumentsView.aspx");
            }
        }
        catch (Exception ex)
        {
            // Any error raised while building or executing the call is shown in the message
            // control, and the page stays open.
            myErrMsg.Text = ex.Message;
        }
    }
    protected void CancelClicked(object sender, EventArgs e)
    {
        Page.Response.Redirect("QstDocumentsView.aspx");
    }
    private bool ShowMessage(string msg)
    {
        myErrMsg.Text = msg;
        return true;
    }
    /// <summary>
    /// Quotes a value and doubles inner quotes. Null counts as empty, giving ''.
    /// </summary>
    private static string SqlString(string value)
    {
        return "'" + (value ?? "").Replace("'", "''") + "'";
    }
    private string SQLMain(string id)
    {
        string SQL = string.Format(@"
                   select T1.Id, T1.DocCode, T1.Description, T1.ParentId, T2.No, T2.SourceQuestionCode
                    from vwAllQstDocuments T1 
	                    join QstDocuments T2 on T2.Id = T1.Id
                    where T1.[Group] = 0
                        and T1.Id = {0}
                    order by  Sort
                ", SqlString(id));
        return SQL;
    }
    private string SQLDocParent()
    {
        // Builds the same recursive numbering over QstDocGroups, so group 1 with child 3 gives 1.3
        // and Sort 001.003. The where clause on No keeps only rows containing a dot, so top-level
        // groups are never offered. The blank first row still appears.
        string SQL = string.Format(@"
                with DocGroupsTmp (Id, ParentId, No, Description, Sort)
                as
                (
	                select Id, ParentId, convert(varchar(max), No) as No, Description,
		                convert(varchar (100), replicate('0', 3 - len(convert(varchar(100), No))) + convert(varchar (100), No)) as Sort
	                from QstDocGroups
	                where ParentId is null

	                union all
                	
	                select T1.Id, T1.ParentId, convert(varchar(max),T2.No) + '.' + convert(varchar(max),T1.No), T1.Description,
		                convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	                from QstDocGroups as T1
		                inner join DocGroupsTmp as T2 on T2.Id = T1.ParentId
                )
                select '' as Value, '' as Text, '0' as Sort

                union all

                select convert(varchar(max), id), No + ' - ' + left(Description, 60) + case when len(Description) > 60 then '...' else '' end, Sort
                from DocGroupsTmp
                where No like '%.%'
                order by Sort
            ");
        return SQL;
    }
    private string SQLInsert(string parentId, string no, string description, string sourceQuestionCode)
    {
        // The description is passed twice, followed by the source-question code. The code is
        // always quoted, so an empty box stores ''.
        string SQL = string.Format(@"
                    execute spQstDocumentsIns {0}, {1}, {2}, {2}, {3}
                ", parentId == "" ? "null" : SqlString(parentId), SqlString(no), SqlString(description), SqlString(sourceQuestionCode));
        return SQL;
    }

    private string SQLUpdate(string id, string parentId, string no, string description, string sourceQuestionCode)
    {
        // Arguments are in the order id, parent, number, description twice, then source-question
        // code.
        string SQL = string.Format(@"
                    execute spQstDocumentsUpd {0}, {1}, {2}, {3}, {3}, {4}
                ", SqlString(id), parentId == "" ? "null" : SqlString(parentId), SqlString(no), SqlString(description), SqlString(sourceQuestionCode));
        return SQL;
    }
}
