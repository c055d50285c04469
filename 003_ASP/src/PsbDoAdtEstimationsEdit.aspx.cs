/*
 * Edits one row of PsbDoAdtEstimations, a tree of numbered items in which rows flagged as groups
 * can hold children. Page_Load binds the parent list to SQLParent and, when an id arrives in the
 * query string, loads that row into the form on the first request. SubmitClicked validates the
 * inputs, builds a call to an insert or update stored procedure, and returns to the list page. The
 * id field is the shared state: empty means a new row, otherwise it names the row being edited.
 * Every id and number taken from input passes through SqlNumber before it is placed in SQL text.
 */
using LantaVio;
using System;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class DataManagement_PsbDoAdtEstimationsEdit : DtMngPage
{
    /// <summary>
    /// Set from the query string on every request, because page fields do not survive postbacks;
    /// SubmitClicked relies on it to choose between insert and update.
    /// </summary>
    string id = "";
    #region "***EVENTS***"
    protected void Page_Load(object sender, EventArgs e)
    {
        this.Form.DefaultFocus = txtNo.ClientID;
        this.Form.DefaultButton = btnSubmit.UniqueID;

        // Set on every request, not only the first, so the data source still has its query when
        // the parent list is bound on postbacks.
        dtSrcDocGroupsParent.SetSql(SQLParent());

        if (Request.QueryString["id"] != null)
        {
            lblTitle.Text = "Įrašo koregavimas";
            id = Request.QueryString["id"];
            // Filling only on the first request keeps values the user has typed from being
            // replaced by the stored row on postback.
            if (!IsPostBack)
                FillFormWithData();
        }
    }

    protected void FillFormWithData()
    {
        if (id != "")
        {
            System.Data.DataTable docGroups = DbServer.Main.GetDataTable(SQLMain(id));

            if (docGroups.Rows.Count > 0)
            {
                txtNo.Text = docGroups.Rows[0]["No"].ToString();
                txtDescription.Text = docGroups.Rows[0]["Description"].ToString();
                // A null ParentId becomes an empty string, which selects the blank first entry
                // that SQLParent returns for top-level rows.
                ddlParentId.SelectedValue = docGroups.Rows[0]["ParentId"].ToString();
                cbGroup.Checked = (bool)docGroups.Rows[0]["Group"];
                // A DBNull Memorandum, as stored for group rows, shows as unchecked.
                cbMemorandum.Checked = docGroups.Rows[0]["Memorandum"] is DBNull ? false : (bool)docGroups.Rows[0]["Memorandum"];

                
                if (cbGroup.Checked) cbMemorandum.Enabled = false;
                cbGroup.Enabled = false; //Keičiant grupės pažymėjimo parinktį nebus prakticinio pritaikymo.
            }
        }
    }

    protected void SubmitClicked(object sender, EventArgs e)
    {
        try
        {
            bool bErr = false;

            // Each failed check overwrites the message, so with both fields empty only the
            // missing-number text is shown while bErr stays true.
            if (txtDescription.Text == "") bErr = ShowMessage("Nenurodytas pavadinimas.");
            if (txtNo.Text == "") bErr = ShowMessage("Nenurodytas numeris.");

            string sMemorandum;
            // Group rows store Memorandum as SQL null: the literal null goes straight into the
            // statement text, otherwise 1 or 0.
            if (cbGroup.Checked)
                sMemorandum = "null";
            else
                sMemorandum = cbMemorandum.Checked ? "1" : "0";

            if (!bErr)
            {
                if (id == "")
                {
                    DbServer.Main.Execute(SQLInsert(ddlParentId.SelectedValue, txtNo.Text, cbGroup.Checked ? "1" : "0", txtDescription.Text, sMemorandum));
                }
                else
                {
                    DbServer.Main.Execute(SQLUpdate(id, ddlParentId.SelectedValue, txtNo.Text, cbGroup.Checked ? "1" : "0", txtDescription.Text, sMemorandum));
                }
                Page.Response.Redirect("PsbDoAdtEstimationsView.aspx");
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
        Page.Response.Redirect("PsbDoAdtEstimationsView.aspx");
    }

    /// <summary>
    /// Jei pažymėta "Grupė", Memorandumo pozicija uždrausta.
    /// </summary>
    protected void cbGroup_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox grupe = (sender as CheckBox);

        if (grupe.Checked)
        {
            cbMemorandum.Enabled = false;
        }
        else
        {
            cbMemorandum.Enabled = true;
        }
    }
    #endregion

    #region "***PRIVATE METHODS***"

    private bool ShowMessage(string msg)
    {
        // Always returns true so callers can write bErr = ShowMessage(...).
        myErrMsg.Text = msg;
        return true;
    }

    /// <summary>
    /// Returns the literal null, or a value that parses as a decimal with optional sign and point
    /// under invariant culture, unchanged; otherwise it throws. For example "12", "-3.5" and "null"
    /// pass, while "12,5", "1e3" and "" throw, which is why callers turn an empty parent into
    /// "null" first.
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
                    select Id, ParentId, No, [Group], Description, Memorandum
                    from PsbDoAdtEstimations
                    where Id = {0}
                ", SqlNumber(id));
    }

    private string SQLParent()
    {
        // The recursive CTE walks down from top-level rows, building ReqNo as a dotted path and
        // Sort as a path of three-digit zero-padded numbers: a child with No 12 under a root with
        // No 7 gets ReqNo 7.12 and Sort 007.012, so text ordering follows numeric order. Only
        // group rows are offered as parents, their text cut to 60 characters plus an ellipsis,
        // after a blank row with Sort 0 that comes first and stands for no parent.
        return string.Format(@"
                with PsbDoAdtEstimationsTmp (Id, ParentId, No, [Group], Description, ReqNo, Sort)
                as
                (
                    select Id, ParentId, No, [Group], Description, convert(varchar(max), No) as ReqNo,
                    convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) as Sort
                    from PsbDoAdtEstimations
                    where ParentId is null
                	
                    union all

                    select T1.Id, T1.ParentId, T1.No, T1.[Group], T1.Description, T2.ReqNo + '.' + convert(varchar(max), T1.No) as ReqNo, 
                    convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
                    from PsbDoAdtEstimations as T1
                        inner join PsbDoAdtEstimationsTmp as T2 on T2.Id = T1.ParentId
                	
                )
                select '' as Value, '' as Text, '0' as Sort

                union all

                select convert(varchar(max), Id), ReqNo + ' - ' +  left(Description, 60) + case when len(Description) > 60 then '...' else '' end, Sort
                from PsbDoAdtEstimationsTmp
                where [Group] = 1
                order by Sort
            ");
    }

    /// <summary>
    /// An empty parent becomes SQL null; group and memorandum are fixed literals; the description
    /// is quoted with apostrophes doubled, so it's becomes 'it''s'.
    /// </summary>
    private string SQLInsert(string parentId, string no, string group, string description, string memorandum)
    {
        return string.Format(@"
                    execute spPsbDoAdtEstimationsIns {0}, {1}, {2}, '{3}', {4}
                ", SqlNumber(parentId == "" ? "null" : parentId)
                 , SqlNumber(no)
                 , group
                 , description.Replace("'", "''")
                 , memorandum);
    }

    /// <summary>
    /// Shapes its arguments like SQLInsert, with the edited row's id first.
    /// </summary>
    private string SQLUpdate(string id, string parentId, string no, string group, string description, string memorandum)
    {
        return string.Format(@"
                    execute spPsbDoAdtEstimationsUpd {0}, {1}, {2}, {3}, '{4}', {5}
                ", SqlNumber(id)
                 , SqlNumber(parentId == "" ? "null" : parentId)
                 , SqlNumber(no)
                 , group
                 , description.Replace("'", "''")
                 , memorandum);
    }
    #endregion
    
}
