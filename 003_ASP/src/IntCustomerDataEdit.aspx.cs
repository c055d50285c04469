/*
 * Edits one row of DataManagement_IntCstNoDescription, or adds one, holding a parent choice, a
 * number, a description and two flags. Page_Load keeps the query-string id. That id drives both
 * the first-request fill and SubmitClicked's choice between update and insert. Checkbox states go
 * to the database as the strings True or False and are read back as boolean columns. Both buttons
 * return to DocRecords.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

using LantaVio.DataUtils;
using LantaVio.DbServer;


public partial class DataManagement_IntCstDataEdit : DtMngPage
{
    /// <summary>
    /// Empty means insert mode. Page_Load resets it from the query string on every request, before
    /// the click handlers run.
    /// </summary>
    private string id = "";

    #region Load and Save
    protected void Page_Load(object sender, EventArgs e)
    {
        Form.DefaultFocus = txtDescription.ClientID;
        Form.DefaultButton = btnSubmit.UniqueID;
        if (Request.QueryString["id"] != null)
        {
            lblTitle.Text = "Įrašo koregavimas";
            id = Request.QueryString["id"];
            // Loading only on the first request keeps the user's edits across postbacks.
            if (!IsPostBack)
            {
                FillFormWithData();
            }
        }
    }
    #endregion
	
    #region Page Helpers
    protected void FillFormWithData()
    {
        if (id != "")
        {
            DataTable dtMain = Main.GetDataTable(SQLMain(id));

            if (dtMain.Rows.Count > 0)
            {
                // The stored ParentId is turned into text to select the matching list item; a null
                // parent becomes an empty string.
                ddlParentId.SelectedValue = dtMain.Rows[0]["ParentId"].ToString();
                txtNo.Text = dtMain.Rows[0]["No"].ToString();
                // The format extender on the number box is switched on only when the loaded row
                // has a number.
                if (txtNo.Text != "") { feNo.Enabled = true; }
                txtDescription.Text = dtMain.Rows[0]["Description"].ToString();
                // The casts require Sub and Memorandum to arrive as boolean values.
                cbGroup.Checked = (bool)dtMain.Rows[0]["Sub"];
                cbMemorandum.Checked = (bool)dtMain.Rows[0]["Memorandum"];
            }
        }
    }

    #endregion

    #region Events
    protected void SubmitClicked(object sender, EventArgs e)
    {
        try
        {
            bool canInsert = false;
            // ShowMessage returns true, so a missing description sets canInsert and skips the
            // save.
            if (txtDescription.Text == "")
            {
                canInsert = ShowMessage("Nenurodytas pavadinimas");
            }
            if (!canInsert)
            {
                if (id == "")
                {
					// Checked.ToString() gives "True" or "False", which SQLInsert quotes into the
					// Sub and Memorandum columns.
					Main.Execute(SQLInsert(ddlParentId.SelectedValue,
											txtNo.Text,
											txtDescription.Text,
											cbGroup.Checked.ToString(),
											cbMemorandum.Checked.ToString()));
                }
                else
                {
					Main.Execute(SQLUpdate(id,
											ddlParentId.SelectedValue,
											txtNo.Text,
											txtDescription.Text,
											cbGroup.Checked.ToString(),
											cbMemorandum.Checked.ToString()));
                }
                Page.Response.Redirect("DocRecords.aspx");
            }
        }
        catch (Exception ex)
        {
            myErrMsg.Text = ex.Message;
        }
    }

    protected void CancelClicked(object sender, EventArgs e)
    {
        Page.Response.Redirect("DocRecords.aspx");
    }

    #endregion

    #region Show messages methods
    private bool ShowMessage(string msg)
    {
        myErrMsg.Text = msg;
        return true;
    }
    #endregion

    #region SQL
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    private static string SqlNumber(string value)
    {
        long number;
        return long.TryParse(value, out number) ? number.ToString(System.Globalization.CultureInfo.InvariantCulture) : "null";
    }

    /// <summary>
    /// A non-numeric id becomes null, so no row is matched and the form stays blank.
    /// </summary>
    private string SQLMain(string id)
    {
        return string.Format(@"
                    select ParentId, [No], Description, Sub, Memorandum
                    from DataManagement_IntCstNoDescription 
                    where Id = {0} 
                ", SqlNumber(id));
    }

    /// <summary>
    /// ParentId goes through SqlNumber unquoted, so an empty dropdown value stores null while "7"
    /// stores 7. The other four values are quoted after their single quotes are doubled.
    /// </summary>
    private string SQLInsert(string parentId, string no, string description, string group, string memorandum)
    {
        return string.Format(@" 
                    insert into DataManagement_IntCstNoDescription 
                    (ParentId, [No], Description, Sub, Memorandum) 
                    values 
                    ({0},'{1}','{2}','{3}', '{4}')
                ",
                SqlNumber(parentId), SqlText(no), SqlText(description), SqlText(group), SqlText(memorandum));
    }

    /// <summary>
    /// Uses the same conversions as SQLInsert. If the id does not parse, the where clause compares
    /// with null and no row is changed.
    /// </summary>
    private string SQLUpdate(string id, string parentId, string no, string description, string group, string memorandum)
    {
        return string.Format(@" 
                    update DataManagement_IntCstNoDescription 
                    set ParentId = {0}, 
                        [No] = '{1}', 
                        Description = '{2}', 
                        Sub = '{3}',
                        Memorandum = '{4}' 
                    where id = {5}
                ",
                SqlNumber(parentId), SqlText(no), SqlText(description), SqlText(group), SqlText(memorandum), SqlNumber(id));
    }
    #endregion

    protected void cbGroup_CheckedChanged(object sender, EventArgs e)
    {
    }
}
