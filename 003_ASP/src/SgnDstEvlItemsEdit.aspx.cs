/*
 * Edits one row of SgnDstEvlItems, a numbered item tree kept separately for each entry of
 * SgnDstEvaluations. Page_Load binds the evaluation list to SQLFilter and the parent list to
 * SQLParent. It scopes the parent list to the evaluation stored in session under
 * SgnDstEvlItemsFilterSelectedValue and preselects that evaluation on the first request. With an
 * id in the query string, the row is loaded once. SubmitClicked then validates the form, decides
 * whether to store a parent or an evaluation, and calls an insert or update stored procedure
 * before returning to the list page.
 */
using LantaVio;
using System;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class DataManagement_SgnDstEvlItemsEdit : DtMngPage
{
    /// <summary>
    /// Empty for a new row, otherwise the row being edited; it is set again on every request
    /// because page fields are not kept across postbacks.
    /// </summary>
    string id = "";
    #region "***EVENTS***"
    protected void Page_Load(object sender, EventArgs e)
    {
        this.Form.DefaultFocus = txtNo.ClientID;
        this.Form.DefaultButton = btnSubmit.UniqueID;

        dtSrcSgnDstEvlItemsFilter.SetSql(SQLFilter());

        // A missing session entry and the string "null" both mean no evaluation filter.
        if (Session["SgnDstEvlItemsFilterSelectedValue"] != null && (string)Session["SgnDstEvlItemsFilterSelectedValue"] != "null")
        {
            // Set on every request so the parent list is rebound with the current scope on
            // postbacks as well.
            dtSrcSgnDstEvlItems.SetSql(SQLParent(Session["SgnDstEvlItemsFilterSelectedValue"].ToString()));
            if (!IsPostBack)
                ddlSgnDstEvaluation.SelectedValue = Session["SgnDstEvlItemsFilterSelectedValue"].ToString();
        }
        else
        {
           // SQLParent then compares SgnDstEvaluationId = null, which under SQL Server's default
           // ANSI_NULLS setting matches no row, so only the blank entry is offered.
           dtSrcSgnDstEvlItems.SetSql(SQLParent("null"));
        }

        
        if (Request.QueryString["id"] != null)
        {
            lblTitle.Text = "Įrašo koregavimas";
            id = Request.QueryString["id"];
            // Loading only on the first request keeps the user's postback edits from being
            // replaced by the stored row.
            if (!IsPostBack)
                FillFormWithData();
        }
    }

    protected void FillFormWithData()
    {
        if (id != "")
        {
            System.Data.DataTable sngDstEvlItems = DbServer.Main.GetDataTable(SQLMain(id));

            if (sngDstEvlItems.Rows.Count > 0)
            {
                txtNo.Text = sngDstEvlItems.Rows[0]["No"].ToString();
                txtDescription.Text = sngDstEvlItems.Rows[0]["Description"].ToString();
                // A null ParentId becomes an empty string and selects the blank first entry. The
                // list holds only group items of the session's evaluation.
                ddlParentId.SelectedValue = sngDstEvlItems.Rows[0]["ParentId"].ToString();                
                cbGroup.Checked = (bool)sngDstEvlItems.Rows[0]["Group"];
                cbGroup.Enabled = false; //Keičiant grupės pažymėjimo parinktį nebus prakticinio pritaikymo.
            }
        }
    }

    protected void SubmitClicked(object sender, EventArgs e)
    {
        try
        {
            bool bErr = false;
            string sSgnDstEvlItemId = "";

            // Each failed check overwrites the previous message, so the last failure is the one
            // shown; bErr stays true once any check fails.
            if (txtDescription.Text == "") bErr = ShowMessage("Nenurodytas klausimas.");
            if (txtNo.Text == "") bErr = ShowMessage("Nenurodytas numeris.");
            // The evaluation id is stored only for items without a parent. With evaluation 4 and
            // parent 9, it sends null and 9. With evaluation 4 and no parent, it sends 4 and an
            // empty parent that SQLInsert or SQLUpdate turn into null. With no evaluation but a
            // parent, the empty evaluation likewise becomes null.
            if(ddlSgnDstEvaluation.SelectedValue != "" && ddlParentId.SelectedValue != "")
                sSgnDstEvlItemId = "null";
            else
                sSgnDstEvlItemId = ddlSgnDstEvaluation.SelectedValue;                       
            
            // Each row needs a parent or an evaluation to place it in a tree.
            if(ddlSgnDstEvaluation.SelectedValue == "" && ddlParentId.SelectedValue == "")
                bErr = ShowMessage("Nenurodyta reikšmingo iškraipymo grupė.");                  

            if (!bErr)
            {
                if (id == "")
                {
                    DbServer.Main.Execute(SQLInsert(ddlParentId.SelectedValue, sSgnDstEvlItemId, txtNo.Text, cbGroup.Checked ? "1" : "0", txtDescription.Text));
                }
                else
                {
                    DbServer.Main.Execute(SQLUpdate(id, ddlParentId.SelectedValue, sSgnDstEvlItemId, txtNo.Text, cbGroup.Checked ? "1" : "0", txtDescription.Text));
                }
                Page.Response.Redirect("SgnDstEvlItemsView.aspx");
            }
        }
        catch (Exception err)
        {
            // A FormatException from SqlNumber or a database error is shown on the page instead of
            // leaving it.
            myErrMsg.Text = err.Message;
        }
    }


    protected void CancelClicked(object sender, EventArgs e)
    {
        Page.Response.Redirect("SgnDstEvlItemsView.aspx");
    }
    #endregion

    #region "***PRIVATE METHODS***"

    /// <summary>
    /// Always returns true so callers can write bErr = ShowMessage(...).
    /// </summary>
    private bool ShowMessage(string msg)
    {
        myErrMsg.Text = msg;
        return true;
    }

    /// <summary>
    /// Returns the literal null, or a value that parses as a decimal with optional sign and point
    /// under invariant culture, unchanged; otherwise it throws. "7" and "null" pass, while "" and
    /// "7,5" throw, so callers map empty selections to "null" first.
    /// </summary>
    private static string SqlNumber(string value)
    {
        decimal number;
        if (value == "null" || decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
            return value;
        throw new FormatException("Neteisinga skaitinė reikšmė.");
    }

    private string SQLMain(string id)
    {
        return string.Format(@"
                    select Id, ParentId, No, [Group], Description
                    from SgnDstEvlItems
                    where Id = {0}
                ", SqlNumber(id));
    }

    /// <summary>
    /// Lists every evaluation, not only groups, as a dotted number and a name cut to 60 characters.
    /// Here the CTE's No column itself accumulates the dotted path, and Sort holds the zero-padded
    /// path used for ordering: item 10 under item 2 shows as 2.10 and sorts as 002.010. The blank
    /// first row with Sort 0 lets the user choose no evaluation.
    /// </summary>
    private string SQLFilter()
    {
        return string.Format(@"
                with SgnDstEvaluationsTmp (Id, ParentId, Name, No, Sort)
                as
                (
                    select Id, ParentId, Name, convert(varchar(max), No) as No,
                    convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) as Sort
                    from SgnDstEvaluations
                    where ParentId is null

                    union all

                    select T1.Id, T1.ParentId, T1.Name, T2.No + '.' + convert(varchar(max), T1.No),
                    convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
                    from SgnDstEvaluations as T1
                        inner join SgnDstEvaluationsTmp as T2 on T2.Id = T1.ParentId

                )
                select '' as Value, '' as Text, '0' as Sort

                union all

                select convert(varchar(max), Id) as Value, (No + ' - ' + left(Name, 60) + case when len(Name) > 60 then '...' else '' end) as Text, Sort
                from SgnDstEvaluationsTmp as T1
                order by Sort
            ");
    }    

    /// <summary>
    /// Works like SQLFilter but over items. Roots are limited to the given evaluation, while
    /// children are reached through ParentId whatever their own SgnDstEvaluationId holds; this
    /// matters because SubmitClicked stores null there for items with a parent. Only group items
    /// are returned. An empty argument becomes null before SqlNumber, which would otherwise throw.
    /// </summary>
    private string SQLParent(string sgnLvlItemId)
    {
        return string.Format(@"
                   with SgnDstEvlItmTmp (Id, ParentId, SgnDstEvaluationId,  ReqNo, [Group], Description, Sort)
                    as
                    (
	                    select Id, ParentId, SgnDstEvaluationId, convert(varchar(max), No) as ReqNo, [Group], Description,
	                    convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) as Sort
	                    from SgnDstEvlItems
	                    where ParentId is null
		                    and SgnDstEvaluationId = {0}

	                    union all

	                    select T1.Id, T1.ParentId, T1.SgnDstEvaluationId, T2.ReqNo + '.' + convert(varchar(max), T1.No), T1.[Group], T1.Description,
	                    convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	                    from SgnDstEvlItems as T1
		                    inner join SgnDstEvlItmTmp as T2 on T2.Id = T1.ParentId

                    )
                    select '' as Value, '' as Text, '0' as Sort

                    union all

                    select convert(varchar(max), Id), ReqNo + ' - ' + left(Description, 60) + case when len(Description) > 60 then '...' else '' end, Sort
                    from SgnDstEvlItmTmp
                    where [Group] = 1
                    order by Sort 
                ", SqlNumber(sgnLvlItemId == "" ? "null" : sgnLvlItemId));
    }

    /// <summary>
    /// An empty parent, evaluation or description becomes SQL null; a description is otherwise
    /// quoted with apostrophes doubled. The number must pass SqlNumber, or its FormatException
    /// reaches the handler in SubmitClicked.
    /// </summary>
    private string SQLInsert(string parentId, string sgnLvlEstimationId, string no, string group, string description)
    {
        return string.Format(@"
                    execute spSgnDstEvlItemsIns  {0}, {1}, {2}, {3}, {4}
                ", SqlNumber(parentId == ""  ? "null" : parentId)
                 , SqlNumber(sgnLvlEstimationId == "" ? "null" : sgnLvlEstimationId)
                 , SqlNumber(no)
                 , group
                 , description == "" ? "null" : "'" + description.Replace("'", "''") + "'");
    }

    /// <summary>
    /// Shapes its arguments like SQLInsert, with the edited row's id as the first argument.
    /// </summary>
    private string SQLUpdate(string id, string parentId, string sgnLvlEstimationId, string no, string group, string description)
    {
        return string.Format(@"
                    execute spSgnDstEvlItemsUpd {0}, {1}, {2}, {3}, {4}, {5}
                ", SqlNumber(id)
                 , SqlNumber(parentId == "" ? "null" : parentId)
                 , SqlNumber(sgnLvlEstimationId == "" ? "null" : sgnLvlEstimationId)
                 , SqlNumber(no)
                 , group
                 , description == "" ? "null" : "'" + description.Replace("'", "''") + "'");
    }
    #endregion
    
}
