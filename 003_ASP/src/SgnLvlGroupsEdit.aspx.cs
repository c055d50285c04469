using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using LantaVio;
using static LantaVio.DbServer;

/// <summary>
/// Page to add or edit significance group.
/// </summary>
public partial class DataManagement_SgnLvlGroupsEdit : DtMngPage
{
    /// <summary>
    /// This field is rebuilt on every request from the query string. It is not kept between
    /// postbacks.
    /// </summary>
    private string id = "";

    /// <summary>
    /// Handles the Load event of the Page control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Focus starts on the number field, and Enter submits the form.
        this.Form.DefaultFocus = tbNo.ClientID;
        this.Form.DefaultButton = btnSubmit.UniqueID;
        
        // Without an id, the field stays "". The page then works in insert mode, and the default
        // title is kept.
        if (Request.QueryString["id"] != null )
        {
            lblTitle.Text = "Įrašo koregavimas";
            id = Request.QueryString["id"];
            // The form is filled only on the first load. On postback this would overwrite the
            // values the user has just typed.
            if ( !IsPostBack)
            {
                FillFormWithData();
            }
        }
    }

    /// <summary>
    /// Fills the form with data.
    /// </summary>
    protected void FillFormWithData()
    {
        if (id != "")
        {
            DataTable dt = DbServer.Main.GetDataTable(SQLMain(id));
            if (dt.Rows.Count > 0 )
            {
                tbNo.Text = dt.Rows[0]["No"].ToString();
                tbDescription.Text = dt.Rows[0]["Description"].ToString();
                // P2 multiplies by 100, so a stored 0.125 shows as 12.50 %. That matches the
                // division by 100 on save.
                tbMinRate.Text = string.Format("{0:P2}", dt.Rows[0]["MinRate"]);
                tbMaxRate.Text = string.Format("{0:P2}", dt.Rows[0]["MaxRate"]);
                tbRtIncrement.Text = string.Format("{0:P2}", dt.Rows[0]["RtIncrement"]);
            }
        }
    }

    /// <summary>
    /// Handles the Click event of the SubmitClicked control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void SubmitClicked(object sender, EventArgs e)
    {
        try
        {
            bool error = false;
            // Checks run from the bottom field up, and each one overwrites the message. The text
            // left showing therefore names the topmost empty field. Once any check fails, error
            // stays true.
            if (tbRtIncrement.Text == "")
                error = ShowMessage("Nenurodytas lygio žingsnis.");
            if (tbMaxRate.Text == "")
                error = ShowMessage("Nenurodytas maksimalus lygis.");
            if (tbMinRate.Text == "")
                error = ShowMessage("Nenurodytas minimalus lygis.");
            if (tbDescription.Text == "")
                error = ShowMessage("Nenurodytas pavadinimas.");
            if (tbNo.Text == "")
                error = ShowMessage("Nenurodytas numeris.");

            if (!error)
            {
                // The percent sign is stripped and the value divided by 100, reversing the P2
                // display. For example, "12.50" becomes 0.125. Parsing uses the current culture,
                // and a bad value throws into the catch below.
                decimal minRate = decimal.Parse(tbMinRate.Text.Replace("%", "")) / 100;
                decimal maxRate = decimal.Parse(tbMaxRate.Text.Replace("%", "")) / 100;
                decimal rtIncrement = decimal.Parse(tbRtIncrement.Text.Replace("%", "")) / 100;

                if (id == "")
                {
                    DbServer.Main.Execute(SQLInsert(tbNo.Text, tbDescription.Text, minRate, maxRate, rtIncrement));
                    // The fields are cleared after a successful insert, before leaving the page.
                    tbDescription.Text = tbMaxRate.Text = tbMinRate.Text = tbNo.Text = tbRtIncrement.Text = "";
                }
                else // * * * Update
                {
                    DbServer.Main.Execute(SQLUpdate(id, tbNo.Text, tbDescription.Text, minRate, maxRate, rtIncrement));
                }
                Page.Response.Redirect("SgnLvlGroupsView.aspx");
            }
        }
        catch (Exception ex)
        {
            // Any failure, including a parse error or a database error, is shown on the page. No
            // redirect happens.
            myErrMsg.Text = ex.Message;
        }
    }

    /// <summary>
    /// Handles the Click event of the CancelClicked control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void CancelClicked(object sender, EventArgs e)
    {
        tbDescription.Text = tbMaxRate.Text = tbMinRate.Text = tbNo.Text = tbRtIncrement.Text = "";
        Page.Response.Redirect("SgnLvlGroupsView.aspx");
    }

    /// <summary>
    /// Shows the message.
    /// </summary>
    /// <param name="msg">The message.</param>
    /// <returns></returns>
    private bool ShowMessage(string msg)
    {
        myErrMsg.Text = msg;
        // This always returns true, so a failed check can both show its text and set the error
        // flag.
        return true;
    }

    #region SQL queries

    /// <summary>
    /// SQLs the main.
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <returns></returns>
    private string SQLMain(string id)
    {
        // The id is parsed to long before it goes into the query text, so only an integer reaches
        // SQL. A non-numeric id throws a FormatException here.
        return string.Format(@"
                    select Id, No, Description, MinRate, MaxRate, RtIncrement
                    from SgnLvlGroups
                    where Id = {0}
                    order by No
                ", long.Parse(id));
    }

    /// <summary>
    /// SQLs the insert.
    /// </summary>
    /// <param name="no">The no.</param>
    /// <param name="description">The description.</param>
    /// <param name="minRate">The minimum rate.</param>
    /// <param name="maxRate">The maximum rate.</param>
    /// <param name="rtIncrement">The rt increment.</param>
    /// <returns></returns>
    private string SQLInsert(string no, string description, decimal minRate, decimal maxRate, decimal rtIncrement)
    {
        // The number is formatted with the invariant culture, and the decimals have commas turned
        // into dots, so the SQL literals use a dot separator. Quotes in the description are
        // doubled, so "O'Neil" becomes 'O''Neil'.
        return string.Format(@"
                    execute spSgnLvlGroupsIns {0}, '{1}', {2}, {3}, {4}
                ", decimal.Parse(no).ToString(CultureInfo.InvariantCulture), description.Replace("'", "''"),
                   minRate.ToString().Replace(",", "."),
                   maxRate.ToString().Replace(",", "."),
                   rtIncrement.ToString().Replace(",", ".")
            );
    }

    /// <summary>
    /// SQLs the update.
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <param name="no">The no.</param>
    /// <param name="description">The description.</param>
    /// <param name="minRate">The minimum rate.</param>
    /// <param name="maxRate">The maximum rate.</param>
    /// <param name="rtIncrement">The rt increment.</param>
    /// <returns></returns>
    private string SQLUpdate(string id, string no, string description, decimal minRate, decimal maxRate, decimal rtIncrement)
    {
        // Argument {5} is the id but comes first in the call. With id 7 and number 3, the command
        // is "execute spSgnLvlGroupsUpd 7, 3, ...". The remaining arguments are in the same order
        // as in SQLInsert.
        return string.Format(@"
                    execute spSgnLvlGroupsUpd {5}, {0}, '{1}', {2}, {3}, {4}
                ", decimal.Parse(no).ToString(CultureInfo.InvariantCulture), description.Replace("'", "''"),
                   minRate.ToString().Replace(",", "."),
                   maxRate.ToString().Replace(",", "."),
                   rtIncrement.ToString().Replace(",", "."),
                   long.Parse(id)
            );
    }
    #endregion
}
