/*
 * Adds or edits a document record that belongs to a document group. Page_Load sets the SQL for the
 * parent-group dropdown on every request. When an id query parameter is present, it switches to
 * edit mode and fills the fields from the database on the first load only. Submit checks the three
 * fields, then runs an insert stored procedure or an update and returns to the list page, while
 * Cancel returns without saving. SQL text is built with String.Format, with numbers passed through
 * Convert.ToInt32 and single quotes in the description doubled.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;
using System.Data;

public partial class DataManagement_QstDocumentsEdit : DtMngPage
{
    #region Class variables

    /// <summary>
    /// Empty means a new record. Page_Load fills it from the query string on every request, and
    /// SubmitClicked uses it to choose between insert and update.
    /// </summary>
    private string id = "";

    #endregion

    #region Event methods

    protected void Page_Load(object sender, EventArgs e)
    {
        this.Form.DefaultFocus = ddlParentId.ClientID;
        this.Form.DefaultButton = btnSubmit.UniqueID;

        // Set on every request, including postbacks, so the dropdown data source always has its
        // query before binding.
        dtSrcDocGroupsParent.SetSql(SQLDocParent());

        if (Request.QueryString["id"] != null)
        {
            lblTitle.Text = "Įrašo koregavimas";
            id = Request.QueryString["id"];
            // Loading only on the first request keeps values the user typed from being overwritten
            // by database values on postback.
            if (!IsPostBack)
            {
                FillFormWithData();            
            }
        }
    }

    protected void FillFormWithData()
    {
        if (id != "")
        {
            // A non-numeric id makes SQLMain throw a FormatException from Convert.ToInt32.
            DataTable dt = DbServer.Main.GetDataTable(SQLMain(id));
            if (dt.Rows.Count > 0)
            {
                txtNo.Text = dt.Rows[0]["No"].ToString();
                txtDescription.Text = dt.Rows[0]["Description"].ToString();
                // The assignment works only if the value matches an item in the dropdown, whose
                // values are group Ids converted to text by SQLDocParent.
                ddlParentId.SelectedValue = dt.Rows[0]["DocGroupId"].ToString();
            }
        }
    }

    protected void SubmitClicked(object sender, System.EventArgs e)
    {
        try
        {
            // Each failed check overwrites myErrMsg, so only the last failure is shown. If all
            // three fields are empty, the parent message is the one displayed.
            bool hasError = false;
            if (txtDescription.Text == "")
            {
                hasError = ShowMessage("Nenurodytas pavadinimas.");
            }
            if (txtNo.Text == "")
            {
                hasError = ShowMessage("Nenurodytas numeris.");
            }
            if (ddlParentId.SelectedValue == "")
            {
                hasError = ShowMessage("Nenurodytas pagrindas.");
            }

            if (!hasError)
            {
                if (id == "")
                {
                    // A non-numeric number field makes Convert.ToInt32 throw, and the catch below
                    // shows that exception's message instead.
                    DbServer.Main.Execute(SQLInsert(ddlParentId.SelectedValue, txtNo.Text, txtDescription.Text));
                }
                else
                {
                    DbServer.Main.Execute(SQLUpdate(id, ddlParentId.SelectedValue, txtNo.Text, txtDescription.Text));
                }
                this.Page.Response.Redirect("QstDocumentsView.aspx");
            }
        }
        catch (Exception ex)
        {
            myErrMsg.Text = ex.Message;
        }
    }

    protected void CancelClicked(object sender, System.EventArgs e)
    {
        this.Page.Response.Redirect("QstDocumentsView.aspx");
    }

    #endregion

    #region Private methods

    private bool ShowMessage(string msg)
    {
        myErrMsg.Text = msg;
        return true;
    }

    #endregion

    #region Sql statements

    private string SQLMain(string id)
    {
        // The PATINDEX condition keeps only documents whose web form file name contains
        // Questionaries.aspx.
        return String.Format(@"
                    select vwAllDocuments.Id, vwAllDocuments.DocCode, vwAllDocuments.Description, vwAllDocuments.DocGroupId, Documents.No No
                    from vwAllDocuments
                        join Documents on Documents.Id = vwAllDocuments.Id
                    where (PATINDEX('%Questionaries.aspx%', vwAllDocuments.WebFrmFlName) > 0)
                        and vwAllDocuments.Id = {0}
                    order by Sort
                ", Convert.ToInt32(id));
    }

    private string SQLDocParent()
    {
        // The recursive CTE starts from root groups (null ParentId) and builds a dotted path plus
        // a zero-padded sort key. For example, root 2 with child 5 gives "2.5" and "002.005", so
        // text order matches tree order. The first row is blank with an empty Sort, so it sorts
        // first. Descriptions longer than 60 characters are cut and end with "...".
        return @"
                with DocGroupsTree (Id, ParentId, ReqursiveNo, No, Description, Sort)
                as
                (
                    select Id, ParentId, convert(varchar(max), No) as ReqursiveNo, No, Description,
                        convert(varchar (max), replicate('0', 3 - len(convert(varchar(max), No))) + convert(varchar (max), No)) as Sort
                    from DocGroups
                    where ParentId is null

                    union all
                	
                    select T1.Id, T1.ParentId, convert(varchar(max),T2.ReqursiveNo) + '.' + convert(varchar(max),T1.No), T1.No, T1.Description,
                        convert(varchar (max), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (max), T1.No))) + convert(varchar (max), T1.No))
                    from DocGroups as T1
                        inner join DocGroupsTree as T2 on T2.Id = T1.ParentId
                )
                select '' Value, '' Text, '' Sort

                union all

                select convert(varchar(max), Id),
                    ReqursiveNo + ' - ' + left(Description, 60) + case when len(Description) > 60 then '...' else '' end as Description, Sort
                from DocGroupsTree
                order by Sort
            ";
    }

    private string SQLInsert(string parentId, string no, string description)
    {
        // An empty parentId is written as SQL null.
        return String.Format(@"
                    execute spQuestionariesDocIns {0}, '{1}', {2}
                ", Convert.ToInt32(no), description.Replace("'", "''"), parentId == "" ? "null" : Convert.ToInt32(parentId).ToString());
    }

    private string SQLUpdate(string id, string parentId, string no, string description)
    {
        // Placeholder {3} appears twice, so Description and CntDescription always receive the same
        // escaped text.
        return String.Format(@"
                    update Documents
                    set No = {2},
	                    Description = '{3}', 
	                    CntDescription = '{3}',
	                    DocGroupId = {1}
                    where Id = {0}
                ", Convert.ToInt32(id), parentId == "" ? "null" : Convert.ToInt32(parentId).ToString(), Convert.ToInt32(no), description.Replace("'", "''"));
    }

    #endregion
}
