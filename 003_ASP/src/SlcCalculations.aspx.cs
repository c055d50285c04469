/*
 * Shows the sample-size calculation for one account, chosen through the accountId query string and
 * kept in view state across postbacks. The page builds its SQL from the stored id, or hides the
 * calculation block when no account is given. Its expandable-page members all pass through to the
 * master page.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Expander;
using LantaVio;


public partial class SlcCalculations : AddPage, IExpandablePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            try
            {
                // When parsing throws, the catch leaves the id unset, so it reads as -1
                // afterwards.
                SelectedAccountId = int.Parse(Request.QueryString["accountId"]);
                if (SelectedAccountId != -1)
                {
                    dtSrcSlcCalculations.SetSql(SQLSlcCalculations(SelectedAccountId));
                }
                else
                {
                    divSlcCalculations.Visible = false;
                }
            }
            catch { }
        }
    }

    protected int SelectedAccountId
    {
        get
        {
            // -1 stands for "no account selected" whenever view state has no value.
            if (ViewState["SelectedAccountId"] != null)
            {
                return (int)ViewState["SelectedAccountId"];
            }
            else
            {
                return -1;
            }
        }
        set
        {
            ViewState["SelectedAccountId"] = value;
        }
    }

    protected bool SelectedAccountIdGroup
    {
        get
        {
            bool result = false;
            if (SelectedAccountId != -1 || SelectedAccountId != 0)
            {
                try
                {
                    // Any failure in the query or the parse leaves the result false.
                    DataTable dtb = DbServer.Main.GetDataTable(SQLIsAcnAccumulative(SelectedAccountId));
                    result = bool.Parse(dtb.Rows[0]["Accumulative"].ToString());
                }
                catch { }
            }
            return result;
        }
    }

    /// <summary>
    /// These are three-section format strings (positive;negative;zero) with blank sections. With
    /// debit true, 1234.5 shows as "1,234.50", a negative value shows as a blank and zero shows as
    /// "0.00". With debit false, both negative values and zero are blank.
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
    /// The mirror of DebitFormat: positives are blanked and negatives are shown without a minus
    /// sign. With the flag true, -1234.5 shows as "1,234.50" and zero is blank. With the flag
    /// false, zero shows as "0.00".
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

    private string SQLSlcCalculations(int accountId)
    {
        // @Sum is the account's unreconciled difference. It adds the opening balance, the yearly
        // debit and credit totals, the client corrections and the corrections booked on this
        // account, subtracts the corrections booked against it from another account, and then
        // subtracts the end balance. SlcSize is RFactor / (@PrmMistake / @Sum). For example,
        // RFactor 2, error rate 1000 and @Sum 50000 give 2 / 0.02 = 100. It is 0 when any of the
        // three inputs is 0, which avoids dividing by zero.
        return String.Format(@"
                    declare @Sum dtSum, @PrmMistake dtPercent

					select @PrmMistake = SgnLvlFnlPrmErrRate
					from settings

					;with YearTurnover (SumDebit, SumCredit) as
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
					Turnovers ( Id, DfrAftCorrections ) as
					(
						select T1.Id, isnull(T1.IntBalance, 0) + T2.SumDebit + T2.SumCredit + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0) + isnull(T3.CrcAmount, 0) + isnull(T4.CrcAmount, 0) - isnull(T1.EndBalance, 0) -- Skirtumas
						from Accounts T1 
							cross join YearTurnover T2 
							cross join ThisAccountCorrections T3
							cross join OtherAccountCorrections T4
						where T1.Id = {0}
					)
					select @Sum = sum(T2.DfrAftCorrections)
					from Accounts T1
						join Turnovers T2 on T1.Id = T2.Id

					;with SgnDstEvaluationsTree(Id, ParentId, EnvRskRFactor) as
					(
						select Id, ParentId, isnull(CntRskLevel * InbRskRFactor, 0)
						from SgnDstEvaluations
						where ParentId is null
							and [Group] = 1

						union all

						select T1.Id, T1.ParentId, isnull(T1.CntRskLevel * T1.InbRskRFactor, 0)
						from SgnDstEvaluations T1
							join SgnDstEvaluationsTree T2 on T1.ParentId = T2.Id
					)
					select T1.Id, T1.No + ' - ' + T1.Name as Name, T2.EnvRskRFactor RFactor, @PrmMistake TlrMistake, @Sum Totality, T1.FctChcUntCount,
						T1.SlcClcComment, T1.SlcClcConclusion, 
						case
							when T2.EnvRskRFactor = 0 or @PrmMistake = 0 or @Sum = 0 then convert(numeric(12, 2), 0)
							else convert(numeric(12, 2), T2.EnvRskRFactor/(@PrmMistake/@Sum)) 
						end SlcSize
					from Accounts T1
						join SgnDstEvaluationsTree T2 on T1.SgnDstEvaluationId = T2.Id
					where T1.Id = {0}
                ", accountId);
    }

    private string SQLIsAcnAccumulative(int id)
    {
        return string.Format(@"
                    select Accumulative
                    from Accounts
                    where Id = {0}
                ", id);
    }

    #region IExpandablePage Members

    public Tree ExpandedNodes
    {
        // Each member casts the master to IExpandablePage, so the page only works under a master
        // that implements it.
        get { return (Master as IExpandablePage).ExpandedNodes; }
    }

    public Repeater MainRepeater
    {
        get { return (Master as IExpandablePage).MainRepeater; }
    }

    public System.Web.UI.WebControls.SqlDataSource MainDataSource
    {
        get { return (Master as IExpandablePage).MainDataSource; }
    }

    public string SqlMain()
    {
        return (Master as IExpandablePage).SqlMain();
    }

    #endregion
}
