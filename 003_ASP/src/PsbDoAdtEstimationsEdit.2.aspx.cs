/*
 * A web form that creates or edits one AdtFields record, made of a number, two descriptions, five
 * check boxes and a document group. Page_Load picks the mode from the id query-string value, fills
 * the form through FillFormWithData on first display, and gives the drop-down its recursive group
 * query. SubmitClicked checks the required fields, builds an insert or update stored-procedure
 * call as text through SQLInsert or SQLUpdate, and goes back to AdtFieldsView.aspx on success.
 * Every value spliced into SQL passes through SqlText, which doubles single quotes, or SqlNumber,
 * which admits only digit-like text.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;

public class DataManagement_MngAdtFieldsEdit : DtMngPage, System.Web.SessionState.IRequiresSessionState
{
    protected Label lblTitle;
    protected TextBox txtNo;
    protected LantaVio.Extenders.FormatExtender feNo;
    protected TextBox txtDescription;
    protected TextBox txtGntDescription;
    protected DropDownList ddlDocGroupId;
    protected CheckBox cbHasSmr;
    protected CheckBox cbHasTrn;
    protected CheckBox cbHasAnlDt;
    protected CheckBox cbHasSlcClc;
    protected CheckBox cbRslSummary;
    protected Button btnSubmit;
    protected Button btnCancel;
    protected Message myErrMsg;
    protected SqlDataSource dtSrcType;
    protected SqlDataSource dtSrcDocGroups;
    protected UpdatePanel updDtlAdtFields;

    /// <summary>
    /// Empty means a new record is being created; any other value is the key of the record being
    /// edited. The field is not kept between requests, so Page_Load reads it again from the query
    /// string on every postback before SubmitClicked uses it.
    /// </summary>
    private string id = "";

    /// <summary>
    /// The group query is set on every request, so the drop-down's data source has it on postbacks
    /// too. The title and id are set only when the URL carries an id; without one the page stays in
    /// create mode.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Form.DefaultFocus = txtNo.ClientID;
        Form.DefaultButton = btnSubmit.UniqueID;
        dtSrcDocGroups.SetSql(SQLDocGroups());

        if (Request.QueryString["id"] != null)
        {
            lblTitle.Text = "Įrašo koregavimas";
            id = Request.QueryString["id"];

            // Loading only on the first request keeps a postback from overwriting the user's edits
            // with stored values.
            if (!IsPostBack)
            {
                FillFormWithData();
            }
        }
    }

    /// <summary>
    /// Reads the single row for id through SQLMain and copies it into the controls. If no row comes
    /// back, for example because the inner join to Documents finds no match, the form stays blank
    /// while id still selects the update path.
    /// </summary>
    protected void FillFormWithData()
    {
        if (id != "")
        {
            DataTable tbl = DbServer.Main.GetDataTable(SQLMain(id));
            if (tbl.Rows.Count > 0) 
            {
                txtNo.Text = tbl.Rows[0]["No"].ToString();
                txtDescription.Text = tbl.Rows[0]["Description"].ToString();
                txtGntDescription.Text = tbl.Rows[0]["GntDescription"].ToString();
                // Each of these boxes is ticked when its document column holds any value and
                // cleared when it is NULL; the stored id itself is never shown.
                cbHasSmr.Checked = (tbl.Rows[0]["AdtPrgSmrDocumentId"] is DBNull ? 0 : 1) == 1;
                cbHasTrn.Checked = (tbl.Rows[0]["AcnTrnDocumentId"] is DBNull ? 0 : 1) == 1;
                cbHasAnlDt.Checked = (tbl.Rows[0]["AcnAnlDtDocumentId"] is DBNull ? 0 : 1) == 1;
                cbHasSlcClc.Checked = (tbl.Rows[0]["AcnSlcClcDocumentId"] is DBNull ? 0 : 1) == 1;
                ddlDocGroupId.SelectedValue = tbl.Rows[0]["DocGroupId"].ToString();
                // The direct cast needs RslSummary to be a non-NULL bit; a NULL value throws here.
                cbRslSummary.Checked = (bool)tbl.Rows[0]["RslSummary"];
            }
        }
    }

    /// <summary>
    /// The checks run in order and stop at the first empty field, so only one message shows at a
    /// time. The blank first item of the group list (Value '') is what the last check rejects. Any
    /// exception lands in the catch and its message is shown instead of redirecting. This includes
    /// a FormatException from SqlNumber, such as for a number typed as "12a".
    /// </summary>
    protected void SubmitClicked(object sender, EventArgs e)
    {
        try
        {
            bool hasError = false;

            if (txtNo.Text == "")
            {
                hasError = ShowMessage("Nenurodytas numeris.");
            }
            else if (txtDescription.Text == "")
            {
                hasError = ShowMessage("Nenurodytas pavadinimas.");
            }
            else if (txtGntDescription.Text == "")
            {
                hasError = ShowMessage("Nenurodytas pavadinimas kilmininko linksniu.");
            }
            else if (ddlDocGroupId.SelectedValue == "")
            {
                hasError = ShowMessage("Nenurodyta dokumentų grupė.");
            }

            if (!hasError)
            {
                // id chooses between spAdtFieldsIns and spAdtFieldsUpd; both receive each check
                // box as the literal 1 or 0.
                if (id == "")
                {
                    DbServer.Main.Execute(SQLInsert(txtNo.Text,
                                           txtDescription.Text,
                                           txtGntDescription.Text,
                                           cbHasSmr.Checked ? "1" : "0",
                                           cbHasTrn.Checked ? "1" : "0",
                                           cbHasAnlDt.Checked ? "1" : "0",
                                           cbHasSlcClc.Checked ? "1" : "0",
                                           ddlDocGroupId.SelectedValue == "" ? "null" : ddlDocGroupId.SelectedValue,
                                           cbRslSummary.Checked ? "1" : "0"));
                }
                else
                {
                    DbServer.Main.Execute(SQLUpdate(id, txtNo.Text,
                                           txtDescription.Text,
                                           txtGntDescription.Text,
                                           cbHasSmr.Checked ? "1" : "0",
                                           cbHasTrn.Checked ? "1" : "0",
                                           cbHasAnlDt.Checked ? "1" : "0",
                                           cbHasSlcClc.Checked ? "1" : "0",
                                           ddlDocGroupId.SelectedValue == "" ? "null" : ddlDocGroupId.SelectedValue,
                                           cbRslSummary.Checked ? "1" : "0"));
                }

                // Reached only after Execute returns without throwing.
                Page.Response.Redirect("AdtFieldsView.aspx");
            }
        }
        catch (Exception exc)
        {
            myErrMsg.Text = exc.Message;
        }
    }

    protected void CancelClicked(object sender, EventArgs e)
    {
        Page.Response.Redirect("AdtFieldsView.aspx");
    }

    /// <summary>
    /// Returns true so a caller can show the text and set its error flag in one assignment.
    /// </summary>
    private bool ShowMessage(string msg)
    {
        myErrMsg.Text = msg;
        return true;
    }

    /// <summary>
    /// Doubling quotes turns "it's" into "it''s", so the value stays inside the '...' literal that
    /// SQLInsert and SQLUpdate wrap around it. Null passes through unchanged.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }

    /// <summary>
    /// Passes through null, the word null, or text made only of digits, dots and commas. Anything
    /// else throws a FormatException with the page's own message, and that includes an empty
    /// string. For example, "42" is returned as is and becomes an unquoted SQL literal, while "4 2"
    /// throws.
    /// </summary>
    private static string SqlNumber(string value)
    {
        if (value == null || value == "null" || Regex.IsMatch(value, @"^[0-9.,]+$"))
        {
            return value;
        }
        throw new FormatException("Neteisinga skaitinė reikšmė.");
    }

    /// <summary>
    /// Returns the record together with the DocGroupId of the document its AdtPrgDocumentId points
    /// to, since the group is stored on Documents rather than on AdtFields.
    /// </summary>
    private string SQLMain(string id)
    {
        return string.Format(@"
                    select T1.Id, T1.No, T1.Description, T1.GntDescription, T1.AdtPrgSmrDocumentId, T1.AcnTrnDocumentId, T1.AcnAnlDtDocumentId,
						T1.AcnSlcClcDocumentId, T1.RslSummary, T2.DocGroupId
                    from AdtFields T1
						join Documents T2 on T1.AdtPrgDocumentId = T2.Id
                    where T1.Id = {0}
                ", SqlNumber(id));
    }

    /// <summary>
    /// The recursive CTE walks DocGroups from the root rows downward. For a child with No 5 under a
    /// root with No 2, ReqursiveNo becomes "2.5" and Sort becomes "002.005"; padding to three
    /// digits makes string order match numeric order. The leading row, with Sort '0', sorts ahead
    /// of every padded key and supplies the empty choice. Descriptions longer than 60 characters
    /// are cut to 60 and end in "...".
    /// </summary>
    private string SQLDocGroups()
    {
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
                select '' as Value, '' as Text, '0' as Sort

                union all

                select convert(varchar(max), Id), ReqursiveNo + ' - ' + left(Description, 60) + case when len(Description) > 60 then '...' else '' end, Sort
                from DocGroupsTree
                order by Sort
            ";
    }

    /// <summary>
    /// Placeholders 1 and 2 are quoted text and the rest are spliced in unquoted. So no and
    /// docGroupId must pass SqlNumber, and the flag arguments rely on the caller passing the
    /// literal 1 or 0.
    /// </summary>
    private string SQLInsert( string no, 
                              string description,
                              string gntDescription,
                              string hasSmr,
                              string hasTrn,
                              string hasAnlDt,
                              string hasSlcClc,
                              string docGroupId,
                              string rslSummary)
    {
        return string.Format(@"
                    execute spAdtFieldsIns {0}, '{1}', '{2}', {3}, {4}, {5}, {6}, {7}, {8}
                ",
                SqlNumber(no),
                SqlText(description),
                SqlText(gntDescription),
                hasSmr,
                hasTrn,
                hasAnlDt,
                hasSlcClc,
                SqlNumber(docGroupId),
                rslSummary
                );
    }

    /// <summary>
    /// Same layout as SQLInsert, with the record id placed first and checked by SqlNumber.
    /// </summary>
    private string SQLUpdate(string id,
                             string no,
                             string description,
                             string gntDescription,
                             string hasSmr,
                             string hasTrn,
                             string hasAnlDt,
                             string hasSlcClc,
                             string docGroupId,
                             string rslSummary)
    {
        return string.Format(@"
                    execute spAdtFieldsUpd {0}, {1}, '{2}', '{3}', {4}, {5}, {6}, {7}, {8}, {9}
                ",
                SqlNumber(id),
                SqlNumber(no),
                SqlText(description),
                SqlText(gntDescription),
                hasSmr,
                hasTrn,
                hasAnlDt,
                hasSlcClc,
                SqlNumber(docGroupId),
                rslSummary
                );
    }

    /// <summary>
    /// Typed views of the current context's profile and application object, cast again on every
    /// access.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }
}
