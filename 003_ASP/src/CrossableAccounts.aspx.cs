/*
 * Shows and edits one AccAnlData entry named by the AnlDtId query value: its main row (ParentId
 * null) together with its child rows (ParentId equal to the main Id). Every read goes back to the
 * database through LantaVio.DbServer.Main, and every write is a SQL string built by the SQL*
 * methods. Adding a child copies the main row's columns and takes only the account and the signed
 * debit/credit amount from the form; SumByDocs is positive for debit and negative for credit.
 * Editing is split over two postbacks: the grid's CstEdit command stores the chosen row in
 * Session["editableRow"], and btnEdit_Click writes it back. Without AnlDtId the page redirects to
 * AnalyticalData.aspx.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Globalization;
using LantaVio;
using LantaVio.Extenders;
using Expander;

public partial class Add_CrossableAccounts : AddPage, System.Web.SessionState.IRequiresSessionState, IExpandablePage
{
    /// <summary>
    /// Caption filled from Session["SelectedAccountName"] on the first load only.
    /// </summary>
    protected Label lblfrmAccAnlDataCaption;   
    protected DropDownList ddlAccounts;
    /// <summary>
    /// Together with txtCredit it gives the new SumByDocs; the debit value is used as is and the
    /// credit value is negated.
    /// </summary>
    protected TextBox txtDebit;
    protected FormatExtender extTxtDebitFormat;
    protected MutuallyExclusiveTextBoxExtender extMtlTxtDebit;
    protected TextBox txtCredit;
    protected FormatExtender extTxtDeditFormat;
    protected MutuallyExclusiveTextBoxExtender extMtlTxtCrebit;
    protected Button btnAdd;
    protected Button btnEdit;
    protected Button btnReset;
    protected Message errorMessage;
    protected GridView grdCrsAccounts;
    protected Button btnCancel;
    protected SqlDataSource dtSrcAccounts;
    protected SqlDataSource dtSrcAccountsList;
    protected UpdatePanel updAccAnlData;
    protected System.Web.UI.HtmlControls.HtmlGenericControl divForms;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return  (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// errorMessage is made visible on every request because the add, edit and reset handlers hide
    /// it after they succeed.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        errorMessage.Visible = true;

        if (!IsPostBack)
        {
            // The account list query is set only on the first request and is not set again on
            // postbacks.
            dtSrcAccountsList.SetSql(SQLGet());
            if (Session["SelectedAccountName"] != null)
            {
                lblfrmAccAnlDataCaption.Text = Session["SelectedAccountName"].ToString();
            }
            bindCrsAccounts();
        }
    }

    /// <summary>
    /// Binds the grid from a fresh query and clears the inputs, or leaves the page when AnlDtId is
    /// absent or empty; a non-numeric AnlDtId makes int.Parse in CrcAccount throw FormatException.
    /// </summary>
    private void bindCrsAccounts()
    {
        if (Request.QueryString["AnlDtId"] != null && Request.QueryString["AnlDtId"] != "")
        {
            grdCrsAccounts.DataSource = CrcAccount;
            grdCrsAccounts.DataBind();
            ddlAccounts.SelectedIndex = 0;
            txtDebit.Text = "";
            txtCredit.Text = "";
        }
        else
        {
            // A missing key yields null, which is not equal to "", so its parameter is still
            // appended with an empty value. Example: adtFieldId=5, docCode=AB and accountId=""
            // give "?adtFieldId=5&docCode=AB"; if adtFieldId were "", the string would begin
            // "?&docCode=".
            string adtFieldId = Request.QueryString["AdtFieldId"];
            string docCode = Request.QueryString["docCode"];
            string accountId = Request.QueryString["accountId"];
            string url = "~/Add/AnalyticalData.aspx";
            string queryString = "?";
            if (adtFieldId != "")
            {
                queryString = queryString  + "adtFieldId=" + adtFieldId;
            }
            if (docCode != "")
            {
                queryString = queryString + "&docCode=" + docCode;
            }
            if (accountId != "")
            {
                queryString = queryString + "&accountId=" + accountId;
            }
            // Response.Redirect(string) ends the response, so no code in the page after this call
            // runs.
            this.Page.Response.Redirect(url + queryString);
        }
    }

    /// <summary>
    /// Inserts a child of the main row that copies every main column except AccountId and
    /// SumByDocs, and sets IsLstYear to 0.
    /// </summary>
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        DataTable CrcAccountTable = CrcAccount;
        // Read before validation, so the table is queried even when the input is rejected.
        DataRow[] drsMain = CrcAccountTable.Select("parentId is null");
        if (ddlAccounts.SelectedValue == "") 
        {
            errorMessage.Text = "Nenurodyta sąskaita.";
            return;
        }
        else if (txtDebit.Text == "" && txtCredit.Text == "")
        {
            errorMessage.Text = "Nenurodytas nei debetas nei kreditas.";
            return;
        }
        else
        {
            // When no main row exists, nothing is inserted and no error is shown; the handler
            // still resets the buttons and rebinds.
            if (drsMain.Length > 0)
            {
                DataRow drMain = drsMain[0];
                try
                {
                    // Debit wins when both boxes are filled. Commas become points before
                    // conversion, so a credit of "12,50" with an empty debit is stored as -12.50.
                    LantaVio.DbServer.Main.Execute(SQLInsert(drMain["Id"],
                                            ddlAccounts.SelectedValue,
                                            drMain["Description"],
                                            drMain["Notes"],
                                            drMain["SumRegistered"],

                                            txtDebit.Text != "" ? Convert.ToDecimal(txtDebit.Text.Replace(",", ".")) :
                                            txtCredit.Text != "" ? -1 * Convert.ToDecimal(txtCredit.Text.Replace(",", ".")) :
                                            0
                                            ,
                                            drMain["AllDcsPresent"],
                                            drMain["DcsCpPresent"],
                                            drMain["DcsCpArchivesNo"],
                                            drMain["CrcNeeded"],
                                            drMain["CrcAmount"],
                                            drMain["CrcCrsAccountId"],
                                            drMain["CrcSystematic"],
                                            drMain["OthNotes"],
                                            drMain["BgnDate"],
                                            drMain["EndDate"],
                                            drMain["Existence"],
                                            0,
                                            (int)drMain["AccAnlDtGroupId"]

                    ));
                }
                catch(Exception ex)
                {
                    // The exception text is shown and the handler returns before the reset below,
                    // so the form keeps the user's input.
                    errorMessage.Text = ex.Message;
                    return;
                }
            }

            // CrcAccount is queried again inside bindCrsAccounts, so the grid includes the row
            // just inserted.
            btnAdd.Visible = true;
            btnEdit.Visible = false;
            errorMessage.Visible = false;
            bindCrsAccounts();
        }
    }

    /// <summary>
    /// Updates the row saved by the CstEdit command. Columns other than AccountId and SumByDocs are
    /// written back from that saved snapshot, not reread from the database.
    /// </summary>
    protected void btnEdit_Click(object sender, EventArgs e)
    {
        if (ddlAccounts.SelectedValue == "")
        {
            errorMessage.Text = "Nenurodyta sąskaita.";
            return;
        }
        else if (txtDebit.Text == "" && txtCredit.Text == "")
        {
            errorMessage.Text = "Nenurodytas nei debetas nei kreditas.";
            return;
        }
        else
        {
            if (Session["editableRow"] != null)
            {
                try
                {
                    DataRow drMain = (DataRow)Session["editableRow"];
                    // Trimming matters here because CstEdit fills the unused box with a single
                    // space. For example, a row with 15 loads debit "15.00" and credit " ", and
                    // the space counts as empty.
                    decimal sumByDocs = 0;
                    if(txtDebit.Text.Trim() != "")
                    {
                        sumByDocs = Convert.ToDecimal(txtDebit.Text.Replace(",", "."));
                    }
                    else if (txtCredit.Text.Trim() != "")
                    {
                        sumByDocs = -1 * Convert.ToDecimal(txtCredit.Text.Replace(",", "."));
                    }

                    LantaVio.DbServer.Main.Execute(
                        SQLUpdate(drMain["Id"],
                                            drMain["ParentId"],

                                            ddlAccounts.SelectedValue,
                                            drMain["Description"],
                                            drMain["Notes"],
                                            drMain["SumRegistered"],

                                            sumByDocs
                                        ,
                                            drMain["AllDcsPresent"],
                                            drMain["DcsCpPresent"],
                                            drMain["DcsCpArchivesNo"],
                                            drMain["CrcNeeded"],
                                            drMain["CrcAmount"],
                                            drMain["CrcCrsAccountId"],
                                            drMain["CrcSystematic"],
                                            drMain["OthNotes"],
                                            drMain["BgnDate"],
                                            drMain["EndDate"],
                                            drMain["Existence"],
                                            0,
                                            (int)drMain["AccAnlDtGroupId"]));
                }
                catch (Exception ex)
                {
                    errorMessage.Text = ex.Message;
                    return;
                }
            }
            // Cleared even when there was nothing to update, so a further edit needs a new
            // CstEdit.
            Session["editableRow"] = null;
            btnAdd.Visible = true;
            btnEdit.Visible = false;
            errorMessage.Visible = false;
            bindCrsAccounts();
        }
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        ddlAccounts.SelectedIndex = 0;
        txtCredit.Text = "";
        txtDebit.Text = "";
        btnEdit.Visible = false;
        btnAdd.Visible = true;
        errorMessage.Visible = false;
    }   
    
    /// <summary>
    /// Builds the same return URL as bindCrsAccounts and adds back=1 whenever accountId is not "",
    /// which includes a missing key.
    /// </summary>
    protected void bntCancelClick(object sender, EventArgs e)
    {
        string adtFieldId = Request.QueryString["AdtFieldId"];
        string docCode = Request.QueryString["docCode"];
        string accountId = Request.QueryString["accountId"];
        string url = "~/Add/AnalyticalData.aspx";
        string queryString = "?";
        if (adtFieldId != "")
        {
            queryString = queryString + "adtFieldId=" + adtFieldId;
        }
        if (docCode != "")
        {
            queryString = queryString + "&docCode=" + docCode;
        }
        if (accountId != "")
        {
            queryString = queryString + "&accountId=" + accountId;
        }

        if (accountId != "")
        {
            queryString += "&back=1";
        }

        this.Page.Response.Redirect(url + queryString);
    }

    /// <summary>
    /// The main row's edit and delete buttons are hidden, so only child rows can be changed from
    /// the grid.
    /// </summary>
    protected void grdCrsAccounts_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            DataRow dr = ((DataRowView)e.Row.DataItem).Row;
            if (dr["ParentId"] == DBNull.Value)
            {
                ImageButton btnImageEdit = (ImageButton)e.Row.FindControl("imgBtnEdit");
                btnImageEdit.Visible = false;
                ImageButton btnImageDelete = (ImageButton)e.Row.FindControl("imgBtnDelete");
                btnImageDelete.Visible = false;
                
            }

        }

        else if (e.Row.RowType == DataControlRowType.Footer)
        {
            // Each property runs its own query, so the footer shows database totals rather than a
            // sum over the bound rows.
            decimal debitSum = DebitSum;
            decimal creditSum = CreditSum;
            
            e.Row.Cells[1].Text = "Iš viso:";
            // The sections are positive;negative;zero. Debit shows only positives, and a zero
            // shows as a space. Credit shows only negatives, without a minus sign, because the
            // negative section has none; for example, -20 is shown as "20.00".
            e.Row.Cells[2].Text = string.Format("{0:#,##0.00; ; }", debitSum);
            e.Row.Cells[3].Text = string.Format("{0: ;#,##0.00; }", creditSum);
        }
    }

    protected void grdCrsAccounts_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "CstDelete")
        {
            // The argument is parsed as an int before it goes into the SQL text; a non-numeric
            // argument throws.
            LantaVio.DbServer.Main.Execute(SQLDelete(int.Parse(e.CommandArgument.ToString()).ToString()));
            bindCrsAccounts();
        }
        else if (e.CommandName == "CstEdit")
        {
            // Indexing [0] throws when the Id is not a child row, for example the main row's Id.
            DataRow dr = CrcAccount.Select(String.Format("Id = {0} and ParentId is not null", e.CommandArgument))[0];

            ddlAccounts.SelectedValue = dr["AccountId"] is DBNull ? "" : dr["AccountId"].ToString();

            // The same two formats split the sum between the boxes: 15 gives debit "15.00" and
            // credit " ", while -8 gives debit " " and credit "8.00".
            txtDebit.Text = string.Format("{0:#,##0.00; ; }", dr["SumByDocs"]);
            txtCredit.Text = string.Format("{0: ;#,##0.00; }", dr["SumByDocs"]);
            

            // The session keeps the DataRow across postbacks until btnEdit_Click clears it.
            Session["editableRow"] = dr;
            btnAdd.Visible = false;
            btnEdit.Visible = true;

        }
    }

    /// <summary>
    /// Queries the database on every access; nothing is cached between calls.
    /// </summary>
    protected DataTable CrcAccount
    {
        get
        {
            return LantaVio.DbServer.Main.GetDataTable(
                SQLGetCrossableAccounts(int.Parse(Request.QueryString["AnlDtId"]))
            );
        }
    }

    /// <summary>
    /// Returns the database sum of the non-negative SumByDocs values, or 0. For sums 100, -30, null
    /// and 20, DebitSum is 120 and CreditSum is -30, because null counts as 0 in both queries.
    /// </summary>
    protected decimal DebitSum
    {
        get
        {
            string acnAnlDtId = int.Parse(Request.QueryString["AnlDtId"]).ToString();
            DataTable dtDebitSum = LantaVio.DbServer.Main.GetDataTable(SQLDebitSum(acnAnlDtId));
            if (dtDebitSum.Rows.Count > 0)
            {
                if (!(dtDebitSum.Rows[0]["DebitSum"] is DBNull))
                {
                    // The unboxing cast requires the column to come back as decimal.
                    return (decimal)dtDebitSum.Rows[0]["DebitSum"];
                }
                else
                {
                    // An aggregate over no rows still returns one row holding NULL, which this
                    // branch turns into 0.
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }
    }

    /// <summary>
    /// Mirrors DebitSum over the non-positive values, so the result is 0 or negative.
    /// </summary>
    protected decimal CreditSum
    {
        get
        {
            string acnAnlDtId = int.Parse(Request.QueryString["AnlDtId"]).ToString();
            DataTable dtCreditSum = LantaVio.DbServer.Main.GetDataTable(SQLCreditSum(acnAnlDtId));
            if (dtCreditSum.Rows.Count > 0)
            {
                if (!(dtCreditSum.Rows[0]["CreditSum"] is DBNull))
                {
                    return (decimal)dtCreditSum.Rows[0]["CreditSum"];
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }
    }

    /// <summary>
    /// Returns the main row (Id match) and its children (ParentId match) in one result. Account
    /// number and name come from correlated subqueries on Accounts. Rows are ordered by Id.
    /// </summary>
    private string SQLGetCrossableAccounts(int id)
    {
        return String.Format(@"
                    select Id, ParentId, AccountId,
						(
							select No
							from Accounts
							where Id = AccountId
						) AccountNo,
						(
							select Name
							from Accounts
							where Id = AccountId
						) AccName,
						Description, Notes, SumRegistered, SumByDocs, AllDcsPresent, DcsCpPresent, DcsCpArchivesNo, CrcNeeded, CrcAmount, CrcCrsAccountId, CrcSystematic,
						OthNotes, BgnDate, EndDate, Existence, IsLstYear, AccAnlDtGroupId
					from AccAnlData
					where Id = {0}
						or ParentId = {0}
					order by Id, AccountNo
                ", id);
    
    }

    /// <summary>
    /// Lists accounts with Crossable = 1 and Accumulative = 0, ordered by FllCode from
    /// vwAccountsTree, with display text "No - Name". The CTE's filter compares Id with itself, so
    /// it keeps every view row with a non-null Id.
    /// </summary>
    private string SQLGet()
    {
        return @"
                with FullCode(Id, FllCode) as
                (
	                select Id, FllCode
                    from vwAccountsTree
	                where vwAccountsTree.Id = Id
                )
                select T1.Id, T1.No, T1.Name, T1.No + ' - ' + T1.Name FllName
                from Accounts T1
	                join FullCode T2 on T2.Id = T1.Id
                where (T1.Crossable = 1)
	                and T1.Accumulative = 0
                order by T2.FllCode
            ";
    }
    /// <summary>
    /// Rows with a zero or null sum meet the &gt;= 0 filter but add nothing to the total.
    /// </summary>
    private string SQLDebitSum(string acnAnlDtId)
    {
        return String.Format(@"
					with SumByDocs(DocSum) as
					(
						select isnull(SumByDocs, 0)
						from AccAnlData
						where (isnull(SumByDocs, 0) >= 0)
							and (Id = {0} or ParentId = {0})
					)
					select sum(DocSum) DebitSum
					from SumByDocs
				", acnAnlDtId);
    }
    /// <summary>
    /// Zero and null sums match here as well, so they take part in both totals without changing
    /// either.
    /// </summary>
    private string SQLCreditSum(string acnAnlDtId)
    {
        return String.Format(@"
					with SumByDocs(DocSum) as
					(
						select isnull(SumByDocs, 0)
						from AccAnlData
						where (isnull(SumByDocs, 0) <= 0)
							and (Id = {0} or ParentId = {0})
					)
					select sum(DocSum) CreditSum
					from SumByDocs
				", acnAnlDtId);
    }
    /// <summary>
    /// Turns each value into a SQL literal. DBNull becomes null, text is quoted with each ' doubled
    /// (it's becomes 'it''s'), and booleans become 1 or 0. Decimal commas become points; the
    /// default decimal ToString has no group separators, so the only comma is the decimal one.
    /// Dates use the invariant yyyyMMdd HH:mm:ss form.
    /// </summary>
    private string SQLUpdate(
                    object id,
                    object ParentId,
                    string AccountId,
                    object Description,
                    object Notes,
                    object SumRegistered,
                    decimal SumByDocs,
                    object AllDcsPresent,
                    object DcsCpPresent,
                    object DcsCpArchivesNo,
                    object CrcNeeded,
                    object CrcAmount,
                    object CrcCrsAccountId,
                    object CrcSystematic,
                    object OthNotes,
                    object BgnDate,
                    object EndDate,
                    object Existence,
                    int IsLstYear,
                    int AccAnlDtGroupId)
    {
        return String.Format(@"
                    update AccAnlData 
					set	ParentId = {1},
						AccountId = {2},
						Description = {3},
						Notes = {4},
						SumRegistered = {5},
						SumByDocs = {6},
						AllDcsPresent = {7}, 
						DcsCpPresent = {8},
						DcsCpArchivesNo = {9},
						CrcNeeded = {10},
						CrcAmount = {11},
						CrcCrsAccountId = {12},
						CrcSystematic = {13},
						OthNotes = {14},
						BgnDate = {15},
						EndDate = {16},
						Existence = {17},
						IsLstYear = {18},
						AccAnlDtGroupId = {19}
					where Id = {0}
                ",
                int.Parse(id.ToString()),

                ParentId is DBNull ? "null" : ParentId,

                AccountId == "" ? "null" : int.Parse(AccountId).ToString(),
                Description is DBNull ? "null" : "'" + Description.ToString().Replace("'", "''") + "'",
                Notes is DBNull ? "null" : "'" + Notes.ToString().Replace("'", "''") + "'",
                SumRegistered is DBNull ? "null" : SumRegistered.ToString().Replace(",", "."),
                SumByDocs.ToString().Replace(",", "."),
                AllDcsPresent is DBNull ? "null" : (bool)AllDcsPresent ? "1" : "0",
                DcsCpPresent is DBNull ? "null" : (bool)DcsCpPresent ? "1" : "0",
                DcsCpArchivesNo is DBNull ? "null" : "'" + DcsCpArchivesNo.ToString().Replace("'", "''") + "'",
                CrcNeeded is DBNull ? "null" : (bool)CrcNeeded ? "1" : "0",
                CrcAmount is DBNull ? "null" : CrcAmount.ToString().Replace(",", "."),

                CrcCrsAccountId is DBNull ? "null" : CrcCrsAccountId,

                CrcSystematic is DBNull ? "null" : (bool)CrcSystematic ? "1" : "0",
                OthNotes is DBNull ? "null" : "'" + OthNotes.ToString().Replace("'", "''") + "'",
                BgnDate is DBNull ? "null" : "'" + Convert.ToDateTime(BgnDate).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "'",
                EndDate is DBNull ? "null" : "'" + Convert.ToDateTime(EndDate).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "'",
                Existence is DBNull ? "null" : (bool)Existence ? "1" : "0",
                IsLstYear,
                AccAnlDtGroupId
                );
    }

    /// <summary>
    /// Builds the same literals as SQLUpdate but for 19 placeholders without an Id. ParentId
    /// receives the main row's Id, and AccountId must parse as an int.
    /// </summary>
    private string SQLInsert(
                    object ParentId,
                    object AccountId,
                    object Description,
                    object Notes,
                    object SumRegistered,
                    decimal SumByDocs,
                    object AllDcsPresent,
                    object DcsCpPresent,
                    object DcsCpArchivesNo,
                    object CrcNeeded,
                    object CrcAmount,
                    object CrcCrsAccountId,
                    object CrcSystematic,
                    object OthNotes,
                    object BgnDate,
                    object EndDate,
                    object Existence,
                    int IsLstYear,
                    int AccAnlDtGroupId)
    {
        return String.Format(@"
                    insert into AccAnlData 
					(
						ParentId, AccountId, Description, Notes, SumRegistered, SumByDocs, AllDcsPresent, DcsCpPresent, DcsCpArchivesNo,
						CrcNeeded, CrcAmount, CrcCrsAccountId, CrcSystematic, OthNotes, BgnDate, EndDate, Existence, IsLstYear, AccAnlDtGroupId
					)
					values 
					(
						{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8},
						{9}, {10}, {11}, {12}, {13}, {14}, {15}, {16}, {17}, {18}
					)
                ",

                ParentId,

                int.Parse(AccountId.ToString()),
                Description is DBNull ? "null" : "'" + Description.ToString().Replace("'", "''") + "'",
                Notes is DBNull ? "null" : "'" + Notes.ToString().Replace("'", "''") + "'",
                SumRegistered is DBNull ? "null" : SumRegistered.ToString().Replace(",", "."),
                SumByDocs.ToString().Replace(",", "."),
                AllDcsPresent is DBNull ? "null" : (bool)AllDcsPresent ? "1" : "0",
                DcsCpPresent is DBNull ? "null" : (bool)DcsCpPresent ? "1" : "0",
                DcsCpArchivesNo is DBNull ? "null" : "'" + DcsCpArchivesNo.ToString().Replace("'", "''") + "'",
                CrcNeeded is DBNull ? "null" : (bool)CrcNeeded ? "1" : "0",
                CrcAmount is DBNull ? "null" : CrcAmount.ToString().Replace(",", "."),

                CrcCrsAccountId is DBNull ? "null" : CrcCrsAccountId,

                CrcSystematic is DBNull ? "null" : (bool)CrcSystematic ? "1" : "0",
                OthNotes is DBNull ? "null" : "'" + OthNotes.ToString().Replace("'", "''") + "'",
                BgnDate is DBNull ? "null" : "'" + Convert.ToDateTime(BgnDate).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "'",
                EndDate is DBNull ? "null" : "'" + Convert.ToDateTime(EndDate).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "'",
                Existence is DBNull ? "null" : (bool)Existence ? "1" : "0",
                IsLstYear,
                AccAnlDtGroupId
                );
    }

    /// <summary>
    /// The only caller passes an Id that has already gone through int.Parse.
    /// </summary>
    private string SQLDelete(string id)
    {
        return String.Format(@"
				delete AccAnlData where Id = {0}
			", id);

    }

    #region IExpandablePage implementation
    /// <summary>
    /// Each member forwards to the master page; the cast throws InvalidCastException if the master
    /// does not implement IExpandablePage.
    /// </summary>
    public Tree ExpandedNodes
    {
        get
        {
            return ((IExpandablePage)this.Master).ExpandedNodes;
        }
    }

    public Repeater MainRepeater
    {
        get
        {
            return ((IExpandablePage)this.Master).MainRepeater;
        }
    }

    public SqlDataSource MainDataSource
    {
        get
        {
            return ((IExpandablePage)this.Master).MainDataSource;
        }
    }

    public String SqlMain()
    {
        return ((IExpandablePage)this.Master).SqlMain();
    }
    #endregion
}
