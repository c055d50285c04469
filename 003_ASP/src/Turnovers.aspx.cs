/*
 * Renders an account's turnovers page from the accountId query value, which is kept in view state.
 * The account's Accumulative flag decides whether a summary panel over its sub-accounts or a
 * detail form for the single account is shown, and the matching SQL text is assigned to that
 * panel's data source. When the detail form binds, its cells are linked through '#'-separated
 * client IDs in RelatedFields, and the nested monthly data source gets its query. Each monthly row
 * then links its debit and credit cells to the form's totals. Interface navigation members are
 * forwarded to the master page.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using LantaVio;
using System.Web.Profile;
using Expander;

public partial class Turnovers : AddPage, IExpandablePage
{
    /// <summary>
    /// Runs on every request, postbacks included, so the data source SQL is assigned again each
    /// time. A missing or non-numeric accountId makes int.Parse throw, and the empty catch then
    /// skips the panel setup, leaving both divs as the markup declares them.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Parindėm pasirinktos sąskaitos id
        try
        {
            // On a postback this overwrites the ViewState value with the query string value again.
            SelectedAccountId = int.Parse(Request.QueryString["accountId"]);

            // Each read of SelectedAccountIdGroup runs a database query, so it is read only once
            // here.
            if (SelectedAccountIdGroup)
            {
                divSumAccounts.Visible = true;
                divFrmAcnTurnovers.Visible = false;
                // Accumulative accounts get one summary row that adds up the balances of the rows
                // returned by SubAccounts for this id.
                dtSrcSumAccounts.SetSql(SQLSumAccounts(SelectedAccountId));
            }
            else
            {
                divSumAccounts.Visible = false;
                divFrmAcnTurnovers.Visible = true;
                dtSrcAcnTurnovers.SetSql(SQLAcnTurnovers(SelectedAccountId));
            }
        }
        catch { }

        if (!IsPostBack)
        {
            // The fresh TurnoversCells is created only on the first request, so a postback does
            // not reset it here.
            CellsData = new TurnoversCells();
        }
    }

    /// <summary>
    /// Looks up every linked cell by ID in the bound FormView. A cell absent from the template
    /// comes back null and throws on its first use below.
    /// </summary>
    protected void frmAccTurnovers_DataBound(object sender, EventArgs e)
    {
        Cell fldTtlDebit = (Cell)(sender as FormView).FindControl("fldTtlDebit");
        Cell fldTtlCredit = (Cell)(sender as FormView).FindControl("fldTtlCredit");
        Cell fldRemainderDByDocs = (Cell)(sender as FormView).FindControl("fldRemainderDByDocs");
        Cell fldRemainderCByDocs = (Cell)(sender as FormView).FindControl("fldRemainderCByDocs");
        Cell fldRemainderDF = (Cell)(sender as FormView).FindControl("fldRemainderDF");
        Cell fldRemainderCF = (Cell)(sender as FormView).FindControl("fldRemainderCF");
        Cell fldRmnAftCorrectionsD = (Cell)(sender as FormView).FindControl("fldRmnAftCorrectionsD");
        Cell fldRmnAftCorrectionsC = (Cell)(sender as FormView).FindControl("fldRmnAftCorrectionsC");
        Cell fldClnCorrectionD = (Cell)(sender as FormView).FindControl("fldClnCorrectionD");
        Cell fldClnCorrectionC = (Cell)(sender as FormView).FindControl("fldClnCorrectionC");
        Cell fcRmnAftCrrAdtTimeD = (Cell)(sender as FormView).FindControl("fcRmnAftCrrAdtTimeD");
        Cell fcRmnAftCrrAdtTimeC = (Cell)(sender as FormView).FindControl("fcRmnAftCrrAdtTimeC");
        Cell fcEndBalanceD = (Cell)(sender as FormView).FindControl("fcEndBalanceD");
        Cell fcEndBalanceC = (Cell)(sender as FormView).FindControl("fcEndBalanceC");
        Cell fcDfrAftCorrectionsD = (Cell)(sender as FormView).FindControl("fcDfrAftCorrectionsD");
        Cell fcDfrAftCorrectionsC = (Cell)(sender as FormView).FindControl("fcDfrAftCorrectionsC");

        // Any exception, such as a null cell, is swallowed by the empty catch, so every link after
        // the failing step and the monthly query are skipped.
        try
        {
            fldRemainderDByDocs.RelatedFields += fldRemainderCByDocs.FldClientID + "#" + fldRemainderDF.FldClientID;
            fldRemainderCByDocs.RelatedFields += fldRemainderDByDocs.FldClientID + "#" + fldRemainderDF.FldClientID;
            fldTtlDebit.RelatedFields += fldRemainderDF.FldClientID;
            fldTtlCredit.RelatedFields += fldRemainderDF.FldClientID;

            fldRemainderDByDocs.RelatedFields += "#" + fldRemainderCF.FldClientID;
            fldRemainderCByDocs.RelatedFields += "#" + fldRemainderCF.FldClientID;
            fldTtlDebit.RelatedFields += "#" + fldRemainderCF.FldClientID;
            fldTtlCredit.RelatedFields += "#" + fldRemainderCF.FldClientID;

            fldRemainderDF.RelatedFields += fldRmnAftCorrectionsD.FldClientID;
            fldClnCorrectionD.RelatedFields += fldRmnAftCorrectionsD.FldClientID;
            fldClnCorrectionC.RelatedFields += fldRmnAftCorrectionsD.FldClientID;
            
            fldRemainderCF.RelatedFields += fldRmnAftCorrectionsC.FldClientID;
            fldClnCorrectionD.RelatedFields += "#" + fldRmnAftCorrectionsC.FldClientID;
            fldClnCorrectionC.RelatedFields += "#" + fldRmnAftCorrectionsC.FldClientID;

            fldRmnAftCorrectionsC.RelatedFields += fcRmnAftCrrAdtTimeC.FldClientID + "#" + fcRmnAftCrrAdtTimeD.FldClientID + "#" + fcDfrAftCorrectionsC.FldClientID + "#" + fcDfrAftCorrectionsD.FldClientID;
            fldRmnAftCorrectionsD.RelatedFields += fldRmnAftCorrectionsC.RelatedFields;

            fcEndBalanceD.RelatedFields += fcEndBalanceC.RelatedFields + "#" + fcEndBalanceC.FldClientID;
            fcEndBalanceC.RelatedFields += fcDfrAftCorrectionsD.FldClientID + "#" + fcDfrAftCorrectionsC.FldClientID + "#" + fcEndBalanceD.FldClientID;

            // The Id of the bound row drives the nested monthly query, so the months always match
            // the row the form is showing.
            int accountId = (int)((sender as FormView).DataItem as System.Data.DataRowView).Row["Id"];
            SqlDataSource dtSetTurnoversByMonth = (sender as FormView).FindControl("dtSetTurnoversByMonth") as SqlDataSource;
            dtSetTurnoversByMonth.SetSql(SQLAcnTurnoversMonths(accountId));
        }
        catch { }
    }

    /// <summary>
    /// Links every monthly debit and credit cell to the form's total cells, so the totals list each
    /// row among their related fields.
    /// </summary>
    protected void rptAccTurnovers_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header, footer and separator items hold no such cells and are skipped.
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            // Reaches the totals by climbing exactly five parents from the item. This depends on
            // the control nesting in the markup, and any change to it makes the lookup fail or
            // find the wrong container.
            Cell fldTtlDebit = (Cell)(e.Item.Parent.Parent.Parent.Parent.Parent.FindControl("fldTtlDebit"));
            Cell fldTtlCredit = (Cell)(e.Item.Parent.Parent.Parent.Parent.Parent.FindControl("fldTtlCredit"));
            
            Cell fldDebit = (Cell)(e.Item.FindControl("fldDebit"));
            Cell fldCredit = (Cell)(e.Item.FindControl("fldCredit"));

            fldDebit.RelatedFields += fldTtlDebit.FldClientID;
            fldCredit.RelatedFields += fldTtlCredit.FldClientID;
        }
    }

    /// <summary>
    /// Backed by ViewState so it survives postbacks. It returns -1 when nothing has been stored
    /// yet.
    /// </summary>
    protected int SelectedAccountId
    {
        get 
        {
            if (ViewState["SelectedAccountId"] != null)
                return (int)ViewState["SelectedAccountId"];
            else
                return -1;
        }
        set 
        {
            ViewState["SelectedAccountId"] = value;
        }
    }

    /// <summary>
    /// Queries the Accumulative column of the selected account on every read.
    /// </summary>
    protected bool SelectedAccountIdGroup
    {
        get 
        {
            bool isGroupAccount = false;

            if (SelectedAccountId != -1 || SelectedAccountId != 0)
            {
                try
                {
                    DataTable tbl = (DbServer.Main.GetDataTable(SQLIsAcnAccumulative(SelectedAccountId)));
                    // bool.Parse reads the column's ToString form. A missing row, a NULL value or
                    // any query error throws and is caught, so the property reports false and the
                    // page shows the detail form.
                    isGroupAccount = bool.Parse(tbl.Rows[0]["Accumulative"].ToString());
                }
                catch { }
            }

            return isGroupAccount;
        }        
    }
    
    /// <summary>
    /// Returns a three-section composite format (positive;negative;zero) for {0}. With true, 1234.5
    /// gives "1,234.50", -5 gives a blank and 0 gives "0.00". With false, zero is blank too. Input
    /// other than "True"/"False" throws FormatException.
    /// </summary>
    public string DebitFormat(object debit)
    {
        if (bool.Parse(debit.ToString()))
        {
            return "{0:#,##0.00; ;#,##0.00}";
        }
        else
        {
            return "{0:#,##0.00; ; }";
        }

    }

    /// <summary>
    /// Mirrors DebitFormat for the credit column: positive values are blank and negatives show
    /// without a minus sign, because the explicit negative section omits it. With true, -1234.5
    /// gives "1,234.50" and 0 is blank. With false, 0 gives "0.00".
    /// </summary>
    public string CreditFormat(object debit)
    {
        if (bool.Parse(debit.ToString()))
        {
            return "{0: ;#,##0.00; }";
        }
        else
        {
            return "{0: ;#,##0.00;#,##0.00}";
        }
    }

    // SQL komandos
    private string SQLAcnTurnoversMonths(int accountId)
    {
        // Returns one row per month for the account, ordered by month number, with the stored
        // credit negated.
        return string.Format(@"
                    select T1.Id, T1.MonthId, T2.Description MonthName, T1.Debit, -T1.Credit Credit
					from AccMonthTrnDC T1
						join Months T2 on T1.MonthId = T2.No
					where T1.AccountId = {0}
					order by T1.MonthId
                ", accountId);
    }

    /// <summary>
    /// Builds the detail query for one account. accountId is an int, so only digits are inserted
    /// into the text.
    /// </summary>
    private string SQLAcnTurnovers(int accountId)
    {
        // Each aggregate CTE has no GROUP BY and so yields exactly one row, which keeps the cross
        // joins at one row per account. An empty correction sum is NULL, which the isnull calls
        // turn into 0. Columns are named by position in the Turnovers column list, so reordering
        // the select expressions renames them. Example: IntBalance 100, SumDebit 50, SumCredit
        // -30, client corrections 5 and -2, own 10 and other -4, EndBalance 120. That gives
        // RmnLstDay 120, after client corrections 123, after all corrections 129 and
        // DfrAftCorrections 9.
        return string.Format(@"
                    with YearTurnover (SumDebit, SumCredit) as
					(
						select isnull(sum(isnull(Debit, 0)), 0), isnull(sum(isnull(Credit, 0)), 0)
						from accMonthTrnDC
						where AccountId = {0}
					),
					ThisAccountCorrections (CrcAmount) as
					(
						select sum(isnull(CrcAmount, 0))
						from AccAnlData
						where AccountId = {0}
					),
					OtherAccountCorrections (CrcAmount) as
					(
						select -sum(isnull(CrcAmount, 0))
						from AccAnlData
						where CrcCrsAccountId = {0}
					),
					Turnovers
					(
						Id, Name, Debit, YrDebitSum, YrCreditSum, YrSumDfr, IntBalance, EndBalance, ClnCorrectionsD, ClnCorrectionsC, ClnCorrectionsDfr,
						AnlDtNtAdtSum, TrnComment, RmnLstDay, RmnAftClnCrrAdtTime, RmnAftCrrAdtTime, AccAnlDtSumCrrRcrSum, OthFldCorrectionsAmount, DfrAftCorrections
					) as
					(
						select T1.Id, T1.No + ' - ' + T1.Name, T1.Debit, T2.SumDebit, T2.SumCredit, T2.SumDebit + T2.SumCredit, isnull(T1.IntBalance, 0), isnull(T1.EndBalance, 0),
							isnull(T1.ClnCorrectionD, 0), isnull(T1.ClnCorrectionC, 0), isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0),
							isnull(T1.AnlDtNtAdtSum, 0), T1.TrnComment, 
							isnull(T1.IntBalance, 0) + T2.SumDebit + T2.SumCredit,	-- Likutis audituojamų metų paskutinei dienai 
							isnull(T1.IntBalance, 0) + T2.SumDebit + T2.SumCredit + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0), -- Likutis audituojamų metų paskutinei dienai po kliento korekcijų audito metu 
							isnull(T1.IntBalance, 0) + T2.SumDebit + T2.SumCredit + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0) + isnull(T3.CrcAmount, 0) + isnull(T4.CrcAmount, 0),  -- Likutis audituojamų metų paskutinei dienai po kliento korekcijų audito metu 
							isnull(T3.CrcAmount, 0),	-- Iš tikrinamos srities 
							isnull(T4.CrcAmount, 0),	-- Iš kitų sričių 
							isnull(T1.IntBalance, 0) + T2.SumDebit + T2.SumCredit + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0) + isnull(T3.CrcAmount, 0) + isnull(T4.CrcAmount, 0) - isnull(T1.EndBalance, 0) -- Skirtumas
						from Accounts T1 
							cross join YearTurnover T2
							cross join ThisAccountCorrections T3 
							cross join OtherAccountCorrections T4
						where T1.Id = {0}
					)
					select Id, Name, Debit, IntBalance, YrDebitSum, YrCreditSum, YrSumDfr, RmnLstDay, ClnCorrectionsD, -ClnCorrectionsC ClnCorrectionsC, ClnCorrectionsDfr,
						AnlDtNtAdtSum, RmnAftClnCrrAdtTime, AccAnlDtSumCrrRcrSum, OthFldCorrectionsAmount, RmnAftCrrAdtTime, EndBalance, DfrAftCorrections, TrnComment
					from Turnovers
                ", accountId);   
    }

    /// <summary>
    /// Builds the summary for an accumulative account: per-account figures are computed for all
    /// accounts, then summed over the rows SubAccounts returns for this id.
    /// </summary>
    private string SQLSumAccounts(int id)
    {
        // Left joins keep accounts that have no turnovers or corrections, and the aggregate CTE
        // always returns one row. Example: RmnLstDay 500, after client corrections 480 and after
        // all corrections 470 give Dfr1 20 and Dfr2 30.
        return string.Format(@"
					with YearTurnover (AccountId, SumDebit, SumCredit) as
					(
						select AccountId, sum(isnull(Debit, 0)), sum(isnull(Credit, 0))
						from accMonthTrnDC
						group by AccountId
					),
					ThisAccountCorrections (AccountId, CrcAmount) as
					(
						select AccountId, sum(isnull(CrcAmount, 0))
						from AccAnlData
						group by AccountId
					),
					OtherAccountCorrections (AccountId, CrcAmount) as
					(
						select CrcCrsAccountId, -sum(isnull(CrcAmount, 0))
						from AccAnlData
						group by CrcCrsAccountId
					),
					Turnovers
					(
						Id, Debit, YrDebitSum, YrCreditSum, YrSumDfr, IntBalance, EndBalance, ClnCorrectionsD, ClnCorrectionsC, ClnCorrectionsDfr,
						AnlDtNtAdtSum, TrnComment, RmnLstDay, RmnAftClnCrrAdtTime, RmnAftCrrAdtTime, AccAnlDtSumCrrRcrSum, OthFldCorrectionsAmount, DfrAftCorrections
					) as
					(
						select T1.Id, T1.Debit, T2.SumDebit, T2.SumCredit, T2.SumDebit + T2.SumCredit, isnull(T1.IntBalance, 0), isnull(T1.EndBalance, 0),
							isnull(T1.ClnCorrectionD, 0), isnull(T1.ClnCorrectionC, 0), isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0),
							isnull(T1.AnlDtNtAdtSum, 0), T1.TrnComment, 
							isnull(T1.IntBalance, 0) + isnull(T2.SumDebit, 0) + isnull(T2.SumCredit, 0),	-- Likutis audituojamų metų paskutinei dienai 
							isnull(T1.IntBalance, 0) + isnull(T2.SumDebit, 0) + isnull(T2.SumCredit, 0) + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0), -- Likutis audituojamų metų paskutinei dienai po kliento korekcijų audito metu 
							isnull(T1.IntBalance, 0) + isnull(T2.SumDebit, 0) + isnull(T2.SumCredit, 0) + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0) + isnull(T3.CrcAmount, 0) + isnull(T4.CrcAmount, 0),  -- Likutis audituojamų metų paskutinei dienai po kliento korekcijų audito metu 
							isnull(T3.CrcAmount, 0),	-- Iš tikrinamos srities 
							isnull(T4.CrcAmount, 0),	-- Iš kitų sričių 
							isnull(T1.IntBalance, 0) + T2.SumDebit + T2.SumCredit + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0) + isnull(T3.CrcAmount, 0) + isnull(T4.CrcAmount, 0) - isnull(T1.EndBalance, 0) -- Skirtumas
						from Accounts T1 
							left join YearTurnover T2 on T1.Id = T2.AccountId
							left join ThisAccountCorrections T3  on T1.Id = T3.AccountId
							left join OtherAccountCorrections T4 on T1.Id = T4.AccountId
					),
                    CTE(IntBalance, RmnLstDay, RmnAftClnCrrAdtTime, RmnAftCrrAdtTime) as
                    (
	                    select sum(isnull(T1.IntBalance, 0)) IntBalance, sum(isnull(T1.RmnLstDay, 0)) RmnLstDay, sum(isnull(T1.RmnAftClnCrrAdtTime, 0)) RmnAftClnCrrAdtTime,
		                    sum(isnull(T1.RmnAftCrrAdtTime, 0)) RmnAftCrrAdtTime
	                    from Turnovers T1
		                    join SubAccounts({0}) T2 on T2.Id = T1.Id
                    )
                    select T2.Id, T1.Intbalance, T1.RmnLstDay, T1.RmnAftClnCrrAdtTime, T1.RmnAftCrrAdtTime, (T1.RmnLstDay - T1.RmnAftClnCrrAdtTime) Dfr1, 
	                    (T1.RmnLstDay - T1.RmnAftCrrAdtTime) Dfr2, T2.AnlDtGnrComment
                    from CTE T1
	                    join Accounts T2 on T2.Id = {0}
                ", id);
    }

    /// <summary>
    /// Returns the single Accumulative column of the account, read by SelectedAccountIdGroup.
    /// </summary>
    private string SQLIsAcnAccumulative(int id)
    {
        return string.Format(@"
                    select Accumulative
                    from Accounts
                    where Id = {0}
                ", id);
    }

    #region IExpandablePage Members

    /// <summary>
    /// These members forward to the master page. If the master does not implement IExpandablePage,
    /// the as cast yields null and each access throws NullReferenceException.
    /// </summary>
    public Tree ExpandedNodes
    {
        get { return (Master as IExpandablePage).ExpandedNodes; }
    }

    public Repeater MainRepeater
    {
        get { return (Master as IExpandablePage).MainRepeater; }
    }

    public SqlDataSource MainDataSource
    {
        get { return (Master as IExpandablePage).MainDataSource; }
    }

    public string SqlMain()
    {
        return (Master as IExpandablePage).SqlMain();
    }

    #endregion

    /// <summary>
    /// Hides the base Profile with a typed DefaultProfile view of the same context profile.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get { return (Context.Profile as DefaultProfile); }
    }

    /// <summary>
    /// Hides the base ApplicationInstance with a direct cast, which throws InvalidCastException if
    /// the instance is of another type.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }
}
