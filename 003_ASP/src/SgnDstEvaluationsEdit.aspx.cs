/*
 * Adds or edits one SgnDstEvaluations record in a tree of numbered entries. An "id" query-string
 * value switches the page to edit mode, and the first non-postback load fills the controls from
 * that row. The parent list comes from a recursive query that orders entries by their padded
 * number path. On submit, the name and number must be non-empty; the page then calls the insert or
 * update stored procedure with quoted values and returns to the view page. Any exception text
 * appears in myErrMsg.
 */
using LantaVio;
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using static LantaVio.GLO;

public class DataManagement_SgnDstEvaluationsEdit : DtMngPage
{
    protected Label lblTitle;
    protected DropDownList ddlParentId;
    protected TextBox txtNo;
    protected LantaVio.Extenders.FormatExtender feNo;
    protected TextBox txtName;
    protected TextBox txtHdrDescription;
    protected TextBox txtDescription;
    protected CheckBox cbGroup;
    protected CheckBox cbRskLvlEstimated;
    protected Button btnSubmit;
    protected Button btnCancel;
    protected Message myErrMsg;
    protected SqlDataSource dtSrcParent;
    protected UpdatePanel updSgnLvlEstimations;

    /// <summary>
    /// An empty string means a new record. Page_Load sets this on every request, so SubmitClicked
    /// on a postback still knows which row it is editing.
    /// </summary>
    string id = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        Form.DefaultFocus = txtNo.ClientID;
        // Makes Enter in any field submit the form.
        Form.DefaultButton = btnSubmit.UniqueID;

        dtSrcParent.SetSql(SQLParent());

        if (Request.QueryString["id"] != null)
        {
            lblTitle.Text = "Įrašo koregavimas";

            id = Request.QueryString["id"];
            // Filling only on the first load keeps a postback from overwriting what the user
            // typed.
            if (!IsPostBack)
            {
                FillFormWithData();
            }
        }
    }

    #region FillFormWithData
    protected void FillFormWithData()
    {
        if (id != "")
        {
            DataTable dtMain = LantaVio.DbServer.Main.GetDataTable(SQLMain(id));
            if (dtMain.Rows.Count > 0)
            {
                // A null ParentId becomes "" through ToString, which matches the blank first entry
                // of the parent list.
                ddlParentId.SelectedValue = dtMain.Rows[0]["ParentId"].ToString();
                txtNo.Text = dtMain.Rows[0]["No"].ToString();
                txtName.Text = dtMain.Rows[0]["Name"].ToString();
                txtHdrDescription.Text = dtMain.Rows[0]["HdrDescription"].ToString();
                txtDescription.Text = dtMain.Rows[0]["Description"].ToString();
                // The casts expect non-null bit columns. The group flag is shown but locked when
                // an existing record is edited.
                cbGroup.Checked = (bool)dtMain.Rows[0]["Group"];
                cbGroup.Enabled = false;
                cbRskLvlEstimated.Checked = (bool)dtMain.Rows[0]["RskLvlEstimated"];
            }
        }

    }
    #endregion

    #region SubmitClicked, CancelClicked
    protected void SubmitClicked(object sender, EventArgs e)
    {
        try
        {
            bool bErrMsg = false;

            // Both checks always run. If both fields are empty, the number message is written last
            // and is the one shown, while the flag stays true.
            if (txtName.Text == "") bErrMsg = ShowMessage("Nenurodytas pavadinimas.");
            if (txtNo.Text == "") bErrMsg = ShowMessage("Nenurodytas numeris.");

            if (!bErrMsg)
            {
                if (id == "")
                {
                    // Checkbox states go in as unquoted 1 or 0, and an empty parent selection
                    // becomes SQL null inside SQLInsert.
                    LantaVio.DbServer.Main.Execute(SQLInsert(ddlParentId.SelectedValue, txtNo.Text, cbGroup.Checked == true ? "1" : "0", txtName.Text, txtHdrDescription.Text, txtDescription.Text, cbRskLvlEstimated.Checked == true ? "1" : "0"));
                }
                else
                {
                    LantaVio.DbServer.Main.Execute(SQLUpdate(id, ddlParentId.SelectedValue, txtNo.Text, cbGroup.Checked == true ? "1" : "0", txtName.Text, txtHdrDescription.Text, txtDescription.Text, cbRskLvlEstimated.Checked == true ? "1" : "0"));
                }
                // The redirect is reached only when validation passed and the stored procedure
                // call did not throw.
                Page.Response.Redirect("SgnDstEvaluationsView.aspx");
            }
        }
        catch (Exception ex)
        {
            myErrMsg.Text = ex.Message;
        }
    }
    protected void CancelClicked(object sender, EventArgs e)
    {
        Page.Response.Redirect("SgnDstEvaluationsView.aspx");
    }
    #endregion

    #region ShowMessage
    /// <summary>
    /// Always returns true, so the caller's assignment both shows the text and records that an
    /// error occurred.
    /// </summary>
    private bool ShowMessage(string msg)
    {
        myErrMsg.Text = msg;
        return true;
    }
    #endregion

    #region SQLMain, SQLParent
    private string SQLMain(string id)
    {
        return $@"
                    select Id, ParentId, No, [Group], Name, HdrDescription, Description, RskLvlEstimated
                    from SgnDstEvaluations
                    where Id = {SqlValue(id)}
                ";
    }
    /// <summary>
    /// Builds the parent list. No holds the dotted number path, and Sort pads each level to three
    /// digits, so parent 2 with child 10 gives No "2.10" and Sort "002.010". String order then
    /// matches numeric order for numbers up to three digits. The leading blank row has Sort '0' and
    /// sorts ahead of every padded key. Names longer than 60 characters are cut to 60 and get
    /// "...".
    /// </summary>
    private string SQLParent()
    {
        return @"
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
            ";
    }
    #endregion

    #region SQLInsert, SQLUpdate
    private string SQLInsert(string parentId, string no, string group, string name, string hdrDescription, string description, string rskLvlEstimated)
    {
        return $@"
                    execute spSgnDstEvaluationsIns {(parentId == "" ? "null" : SqlValue(parentId))}, {SqlValue(no)}, {group}, {SqlValue(name)}, {SqlValue(hdrDescription)}, {SqlValue(description)}, {rskLvlEstimated}
                ";
    }
    /// <summary>
    /// Takes the same arguments as SQLInsert, preceded by the record id, and passes them in the
    /// same order to the update procedure.
    /// </summary>
    private string SQLUpdate(string id, string parentId, string no, string group, string name, string hdrDescription, string description, string rskLvlEstimated)
    {
        return $@"
                    execute spSgnDstEvaluationsUpd {SqlValue(id)}, {(parentId == "" ? "null" : SqlValue(parentId))}, {SqlValue(no)}, {group}, {SqlValue(name)}, {SqlValue(hdrDescription)}, {SqlValue(description)}, {rskLvlEstimated}
                ";
    }
    /// <summary>
    /// Doubles each single quote and wraps the result in quotes, so "it's" becomes 'it''s'. A null
    /// value becomes an empty quoted string.
    /// </summary>
    private static string SqlValue(string value)
    {
        return "'" + (value ?? "").Replace("'", "''") + "'";
    }
    #endregion


}
