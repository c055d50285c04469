/*
 * Edits one row of the Assertions table, or adds a new one, through a description box and a
 * reference box. Page_Load stores the query-string id. The first-request fill reads that id, and
 * SubmitClicked reads it to choose between an update and an insert. The SQL-region helpers escape
 * text and normalise ids before each statement is formatted.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LantaVio;
using static LantaVio.DbServer;
public partial class DataManagement_AssertionsEdit : DtMngPage
{
    /// <summary>
    /// Empty means insert mode. Page_Load sets it again from the query string on every request,
    /// including postbacks, because the page object does not survive between requests.
    /// </summary>
    private string id = "";

    #region Load and Save
    protected void Page_Load(object sender, EventArgs e)
    {
        Form.DefaultFocus = tbDescription.ClientID;
        Form.DefaultButton = btnSubmit.UniqueID;
        if (Request.QueryString["id"] != null)
        {
            lblTitle.Text = "Įrašo koregavimas";
            id = Request.QueryString["id"];
            // Filling only on the first request keeps values the user typed before a postback from
            // being overwritten by the stored row.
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
            // A non-numeric id becomes null in the query, so no row matches and the boxes stay
            // empty.
            DataTable dtMain = Main.GetDataTable(SQLMain(id));

            if (dtMain.Rows.Count > 0)
            {
                tbDescription.Text = dtMain.Rows[0]["Description"].ToString();
                txtMtdReference.Text = dtMain.Rows[0]["MtdReference"].ToString();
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
            // ShowMessage returns true, so canInsert becomes true only when validation fails, and
            // the save below is skipped.
            if (tbDescription.Text == "")
            {
                canInsert = ShowMessage("Nenurodytas aprašas.");
            }
            if (!canInsert)
            {
                if (id == "")
                {
                    Main.Execute(SQLInsert(tbDescription.Text, txtMtdReference.Text));
                }
                else
                {
                    Main.Execute(SQLUpdate(id, tbDescription.Text, txtMtdReference.Text));
                }
                Page.Response.Redirect("AssertionsView.aspx");
            }
        }
        catch (Exception ex)
        {
            myErrMsg.Text = ex.Message;
        }

    }

    protected void CancelClicked(object sender, EventArgs e)
    {
        Page.Response.Redirect("AssertionsView.aspx");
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
    /// <summary>
    /// Doubles each single quote so the value fits inside a quoted SQL literal, e.g. it's becomes
    /// it''s; null gives an empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// Returns the parsed number in invariant form, e.g. "007" becomes 7, while "abc" or "" yields
    /// the literal null.
    /// </summary>
    private static string SqlNumber(string value)
    {
        long number;
        return long.TryParse(value, out number) ? number.ToString(System.Globalization.CultureInfo.InvariantCulture) : "null";
    }

    private string SQLMain(string id)
    {
        return String.Format(@"
                    select Id, Description, MtdReference
                    from Assertions
                    where Id = {0}
                ", SqlNumber(id));
    }

    private string SQLInsert(string description, string mtdReference)
    {
        return string.Format(@"insert into Assertions (Description, MtdReference) values ('{0}', '{1}')", SqlText(description), SqlText(mtdReference));
    }

    private string SQLUpdate(string id, string description, string mtdReference)
    {
        return string.Format(@"update Assertions set Description =  '{0}', MtdReference  = '{1}' where Id = {2}", SqlText(description), SqlText(mtdReference), SqlNumber(id));
    }
    #endregion
}
