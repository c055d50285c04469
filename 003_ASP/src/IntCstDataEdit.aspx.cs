/*
 * Creates or edits one IntCstData record. An id in the query string switches the page to edit
 * mode, and the record is loaded into the form only on the first request. On submit the required
 * fields are checked, the group and memorandum flags become SQL literals, and an insert or update
 * procedure runs before redirecting to the list page. The parent dropdown holds a blank entry plus
 * the group rows, numbered by their place in the hierarchy.
 */
using LantaVio;
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class DataManagement_IntCstDataEdit : DtMngPage
{
    /// <summary>
    /// An empty value means a new record. Page_Load refills it on every request, so SubmitClicked,
    /// which runs later, sees the current id.
    /// </summary>
    private string id = "";

    #region Event handlers

    protected void Page_Load(object sender, EventArgs e)
    {
        Form.DefaultFocus = txtNo.ClientID;
        Form.DefaultButton = btnSubmit.UniqueID;

        dtSrcDocGroupsParent.SetSql(SQLParent());

        if (Request.QueryString["id"] != null)
        {
            lblTitle.Text = "Įrašo koregavimas";
            id = Request.QueryString["id"];
            // Loading only on the first request keeps the user's edits on postback from being
            // overwritten by database values.
            if (!IsPostBack) { FillFormWithData(); }
        }
    }

    protected void FillFormWithData()
    {
        if (id != "")
        {
            DataTable dt = DbServer.Main.GetDataTable(SQLMain(id));
            if (dt.Rows.Count > 0)
            {
                txtNo.Text = dt.Rows[0]["No"].ToString();
                txtDescription.Text = dt.Rows[0]["Description"].ToString();
                // A null ParentId becomes "" through ToString, which matches the blank first item
                // produced by SQLParent.
                ddlParentId.SelectedValue = dt.Rows[0]["ParentId"].ToString();
                // Group is cast directly and so must be non-null, whereas a null Memorandum
                // becomes false.
                cbGroup.Checked = (bool)dt.Rows[0]["Group"];
                cbMemorandum.Checked = (dt.Rows[0]["Memorandum"] is System.DBNull) ? false : (bool)(dt.Rows[0]["Memorandum"]);
                // A group stores memorandum as null, so that box is locked for groups, and the
                // group flag itself cannot change once the record exists.
                if (cbGroup.Checked) { cbMemorandum.Enabled = false; }
                cbGroup.Enabled = false;
            }
        }
    }

    protected void SubmitClicked(object sender, EventArgs e)
    {
        try
        {
            bool hasErrors = false;
            if (txtDescription.Text == "") { hasErrors = ShowMessage("Nenurodytas pavadinimas."); }
            // Both checks run and each overwrites the message, so when both fields are empty only
            // the number message shows.
            if (txtNo.Text == "") { hasErrors = ShowMessage("Nenurodytas numeris."); }

            // For example, a checked group gives "null" whatever the memorandum box says, and
            // otherwise the result is "1" or "0". The value goes into the SQL unquoted.
            var memorandum = (cbGroup.Checked == true) ? "null" : ((cbMemorandum.Checked == true) ? "1" : "0");

            if (!hasErrors)
            {
                if (id == "") { DbServer.Main.Execute(SQLInsert(ddlParentId.SelectedValue, txtNo.Text,
                    cbGroup.Checked == true ? "1" : "0", txtDescription.Text, memorandum));
                }
                else { DbServer.Main.Execute(SQLUpdate(id, ddlParentId.SelectedValue, txtNo.Text,
                    cbGroup.Checked == true ? "1" : "0", txtDescription.Text, memorandum));
                }

                // The redirect happens only after the save succeeds. An exception keeps the user
                // on the page with its message.
                Page.Response.Redirect("IntCustomerDataView.aspx");
            }
        }
        catch (Exception ex)
        {
            myErrMsg.Text = ex.Message;
        }
    }
    
    protected void CancelClicked(object sender, EventArgs e)
    {
        Page.Response.Redirect("IntCustomerDataView.aspx");
    }

    protected void cbGroup_CheckedChanged(object sender, EventArgs e)
    {
        // This applies the same rule as FillFormWithData, so the memorandum box is usable only for
        // non-group records.
        if ((sender as CheckBox).Checked)
        {
            cbMemorandum.Enabled = false;
        }
        else
        {
            cbMemorandum.Enabled = true;
        }
    }

    #endregion

    #region Private methods

    private bool ShowMessage(string msg)
    {
        myErrMsg.Text = msg;
        return (true);
    }

    private static string Quote(string value)
    {
        // For example, O'Neil becomes 'O''Neil'.
        return "'" + value.Replace("'", "''") + "'";
    }

    #endregion

    #region SQLs     

    private string SQLMain(string id)
    {
        return $@"
                    select Id, ParentId, No, [Group], Description, Memorandum
                    from IntCstData
                    where Id = {Quote(id)}
                ";
    }

    private string SQLParent()
    {
        // The recursive CTE pads each No to three digits and joins levels with dots. A child No 15
        // under a root No 2 gets Sort "002.015" and the label "2.15". The blank row's Sort '0'
        // orders before these. Descriptions longer than 60 characters are cut and end with "...".
        return $@"
                with IntCstDataTmp(Id, ParentId, No, [Group], Description, Data, ReqNo,Sort)
                as
                (
	                select Id, ParentId, No, [Group], Description, Data, convert(varchar(max), No),
	                convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) Sort
	                from IntCstData
	                where ParentId is null

	                union all

	                select T1.Id, T1.ParentId, T1.No, T1.[Group], T1.Description, T1.Data,
	                convert(varchar(max), T2.ReqNo) + '.' + convert(varchar(max), T1.No),
	                convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	                from IntCstData as T1
		                inner join IntCstDataTmp as T2 on T2.Id = T1.ParentId
                )
                select '' as Value, '' as Text, '0' as Sort

                Union all 

                select convert(varchar(max), Id), ReqNo + ' - ' + left(Description, 60) + case when len(Description) > 60 then '...' else '' end, Sort
                from IntCstDataTmp
                where [Group] = 1
                order by Sort
            ";
    }

    private string SQLInsert(string parentId, string no, string group, string description, string memorandum)
    {
        return $@"
                    execute spIntCstDataIns {(parentId == "" ? "null" : Quote(parentId))}, {Quote(no)}, {group}, {Quote(description)}, {memorandum}
                ";
    }

    private string SQLUpdate(string id, string parentId, string no, string group, string description, string memorandum)
    {
        return $@"
                    execute spIntCstDataUpd {Quote(id)}, {(parentId == "" ? "null" : Quote(parentId))}, {Quote(no)}, {group}, {Quote(description)}, {memorandum}
                ";
    }

    #endregion
}
