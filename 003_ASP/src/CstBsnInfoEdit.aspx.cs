using System;
using System.Data;
using System.Web.UI.WebControls;
using LantaVio;

/// <summary>
/// Page for creating or editing one CstBsnInfo record. Page_Load picks the mode from the "id"
/// query-string value and fills the form. SubmitClicked checks the input, builds the
/// stored-procedure call with the SQL helpers below, runs it and goes back to the list page.
/// </summary>
public class DataManagement_CstBsnInfoEdit : DtMngPage, System.Web.SessionState.IRequiresSessionState
{
    protected Label lblTitle;
    protected DropDownList ddlParentId;
    protected TextBox txtNo;
    protected LantaVio.Extenders.FormatExtender feNo;
    protected TextBox txtDescription;
    protected CheckBox cbGroup;
    protected CheckBox cbMemorandum;
    protected Button btnSubmit;
    protected Button btnCancel;
    protected System.Web.UI.HtmlControls.HtmlGenericControl tdError;
    protected SqlDataSource dtSrcDocGroupsParent;
    protected System.Web.UI.UpdatePanel updCstBsnInfo;

    /// <summary>
    /// Stays "" when the query string has no id, which makes SubmitClicked insert instead of
    /// update. It is a plain field, so Page_Load has to set it again on every request before the
    /// event handlers run.
    /// </summary>
    string id = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        tdError.Visible = false;
        Form.DefaultFocus = txtNo.ClientID;
        Form.DefaultButton = btnSubmit.UniqueID;

        // The parent list query is assigned on every load, postbacks included.
        dtSrcDocGroupsParent.SetSql(SQLParent());

        if (Request.QueryString["id"] != null)
        {
            lblTitle.Text = "Įrašo koregavimas";
            id = Request.QueryString["id"];

            // Filling only on the first request keeps the database values from overwriting what
            // the user posted back.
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
            DataTable dt = DbServer.Main.GetDataTable(SQLMain(id));
            // When no row matches, the form stays empty, but a submit still runs the update with
            // this id.
            if (dt.Rows.Count > 0)
            {
                txtNo.Text = dt.Rows[0]["No"].ToString();
                txtDescription.Text = dt.Rows[0]["Description"].ToString();
                // A null ParentId becomes "", which selects the blank first item that SQLParent
                // puts at the top of the list.
                ddlParentId.SelectedValue = dt.Rows[0]["ParentId"].ToString();
                cbGroup.Checked = (bool)dt.Rows[0]["Group"];
                // A DBNull or a false value both leave the box unchecked; only a stored true
                // checks it.
                cbMemorandum.Checked = ( (dt.Rows[0]["Memorandum"] is DBNull) || ((bool)dt.Rows[0]["Memorandum"] == false) ) ? false : true;
                if (cbGroup.Checked)
                {
                    cbMemorandum.Enabled = false;
                }
                // The group flag of an existing record cannot be changed; only new records can set
                // it.
                cbGroup.Enabled = false;
            }
        }
    }

    protected void SubmitClicked(Object sender, EventArgs e)
    {
        try
        {
            // ShowMessage returns true, so any failed check sets lz. Both checks run, and the
            // number message replaces the description message when both fields are empty.
            bool lz = false;

            if (txtDescription.Text == "")
            {
                lz = ShowMessage("Nenurodytas pavadinimas.");
            }

            if (txtNo.Text == "")
            {
                lz = ShowMessage("Nenurodytas numeris.");
            }

            // Group records send the SQL literal null and other records send 1 or 0. The value is
            // placed in the SQL without quotes.
            string memorandum = null;
            if (cbGroup.Checked)
            {
                memorandum = "null";
            }
            else
            {
                memorandum = cbMemorandum.Checked ? "1" : "0";
            }

            if (!lz)
            {
                if (id == "")
                {
                    DbServer.Main.Execute(SQLInsert(ddlParentId.SelectedValue, txtNo.Text, cbGroup.Checked ? "1" : "0", txtDescription.Text, memorandum));
                }
                else
                {
                    DbServer.Main.Execute(SQLUpdate(id, ddlParentId.SelectedValue, txtNo.Text, cbGroup.Checked ? "1" : "0", txtDescription.Text, memorandum));
                }
                Page.Response.Redirect("CstBsnInfoView.aspx");
            }
        }
        catch (Exception x)
        {
            tdError.Visible = true;
            tdError.InnerText = x.Message;
        }
    }

    protected void CancelClicked(Object sender, EventArgs e)
    {
        Page.Response.Redirect("CstBsnInfoView.aspx");
    }

    protected void cbGroup_CheckedChanged(object sender, EventArgs e)
    {
        // Uses the same rule as FillFormWithData: a group record cannot set a memorandum.
        if ((sender as CheckBox).Checked)
        {
            cbMemorandum.Enabled = false;
        }
        else
        {
            cbMemorandum.Enabled = true;
        }
    }

    /// <summary>
    /// Always returns true so callers can assign the result straight to their error flag.
    /// </summary>
    private bool ShowMessage(string msg)
    {
        tdError.Visible = true;
        tdError.InnerText = msg;
        return true;
    }

    private static string SqlValue(string value)
    {
        // Quotes the value and doubles any quote inside it, so O'Neil becomes 'O''Neil'. A null
        // becomes the bare word null.
        return value == null ? "null" : "'" + value.Replace("'", "''") + "'";
    }

    private string SQLMain(string id)
    {
        string sqlMain = @"
                    select Id, ParentId, No, [Group], Description, Memorandum
                    from CstBsnInfo
                    where Id = {0}
                ";
        return String.Format(sqlMain, SqlValue(id));
    }

    /// <summary>
    /// A recursive CTE walks the tree from the root rows. Sort pads each No to three digits and
    /// joins the levels with dots, so parent 2 with child 15 gives "002.015", which sorts as text
    /// in numeric order, and ReqNo gives "2.15". The blank row with Sort '0' comes first. Only
    /// group rows are offered as parents, and descriptions longer than 60 characters are cut and
    /// end in "...".
    /// </summary>
    private string SQLParent()
    {
        string sql = @"
               with CstBsnInfoTree (Id, ParentId, ReqNo, No,[Group], Description, Indent, Level, Sort)
                as
                (	
	                select Id, ParentId, convert(varchar(max), No) as ReqNo, No,[Group], Description, 0 Indent, 0 as Level, 
	                convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) Sort
	                from CstBsnInfo
	                where ParentId is null

	                union all

	                select T1.Id, T1.ParentId, convert(varchar(max), T2.No) + '.' + convert(varchar(max), T1.No), T1.No, T1.[Group], T1.Description, 0 Indent, T2.Level + 1,
	                convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	                from CstBsnInfo as T1
		                inner join CstBsnInfoTree as T2 on T2.Id = T1.ParentId
                )
                select '' as Value, '' as Text, '0' as Sort


                union all


                select convert(varchar(max), Id), ReqNo + ' - ' + left(Description, 60) + case when len(Description) > 60 then '...' else '' end, Sort
                from CstBsnInfoTree
                where [Group] = 1
                order by Sort
            ";
        return sql;
    }

    private string SQLInsert(string parentId, string no, string group, string description, string memorandum)
    {
        string sql = @"
                    execute spCstBsnInfoIns {0}, {1}, {2}, {3}, {4}
                ";
        // An empty parent sends null, so the record becomes a root. The group value 1 or 0 is
        // passed without quotes.
        return String.Format(sql, parentId == "" ? "null" : SqlValue(parentId), SqlValue(no), group, SqlValue(description), memorandum);
    }

    private string SQLUpdate(string id, string parentId, string no, string group, string description, string memorandum)
    {
        string sql = @"
                    execute spCstBsnInfoUpd {0}, {1}, {2}, {3}, {4}, {5}
                ";
        // Takes the same arguments as the insert, with the record id first.
        return String.Format(sql, SqlValue(id), parentId == "" ? "null" : SqlValue(parentId), SqlValue(no), group, SqlValue(description), memorandum);
    }
}
