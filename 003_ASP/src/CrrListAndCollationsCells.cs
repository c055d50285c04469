/*
 * Supplies refreshed cell values for an account list grid and its totals footer. CalcCellValue
 * maps a requested function name to RefreshAllItems or RefreshAllFooter, and each compares freshly
 * queried values with a cell's current text. The call flagged IsFirstCall runs both SQLMain,
 * narrowed to one account id, and SqlFooterSum. It caches the matching row and the footer table in
 * fields, and later calls for other cells and for the footer reuse them. The footer can therefore
 * only refresh after an items call has filled that cache. Both SQL builders share the same
 * turnover, correction and monthly pivot subqueries and the same dropdown filter rules.
 */
using LantaVio;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.SessionState;


/// <summary>
/// Instances keep query results between calls: what the IsFirstCall call loads is reused by every
/// later call until the next flagged call.
/// </summary>
public class CrrListAndCollationsCells : IFieldRefresh
{
    /// <summary>
    /// Single-row totals from SqlFooterSum; it stays null until the first items call, and until
    /// then RefreshAllFooter returns null.
    /// </summary>
    private DataTable tblFooterItems;
    /// <summary>
    /// The SQLMain row of the account being refreshed; each refreshed cell reads its column from
    /// it.
    /// </summary>
    private DataRow refreshRow;
    /// <summary>
    /// Account id taken from FilterValues[1]; cells whose RowId differs are left unchanged.
    /// </summary>
    private int refreshRowId;
    /// <summary>
    /// Maps the CallFunction names a caller sends to the method that handles them.
    /// </summary>
    private Dictionary<string, CalcCellValue> listValueFunctions;

    public CrrListAndCollationsCells()
    {
        // Keys must match attributes.CallFunction exactly; for any other name, the Dictionary
        // indexer in CalcCellValue throws KeyNotFoundException.
        listValueFunctions = new Dictionary<string, CalcCellValue>()
        {
            { "RefreshAllItems", new CalcCellValue(RefreshAllItems) },
            { "RefreshAllFooter", new CalcCellValue(RefreshAllFooter) }
        };
    }
    /// <summary>
    /// Returns the new formatted text when it differs from the shown text and also writes it into
    /// attributes.Text. Returns null when the cell is unchanged, belongs to another row, or is a
    /// Debit or Credit column.
    /// </summary>
    public string RefreshAllItems(CellAttributes attributes)
    {
        if(attributes.IsFirstCall)
        {
            // FilterValues is an object array: element 0 is the filter-control dictionary and
            // element 1 is the boxed int id of the row to refresh.
            refreshRowId = (int)((object[])attributes.FilterValues)[1];
            // Passing the id narrows SQLMain to that one account, so the loop below only has to
            // find that account's row.
            DataTable tblListItems = DbServer.Main.GetDataTable(SQLMain((Dictionary<string, IFilterControl>)((object[])(attributes.FilterValues))[0], refreshRowId));
            // Footer totals use only the dropdown filters, not the row id, so they cover every
            // account the filters admit.
            tblFooterItems = DbServer.Main.GetDataTable(SqlFooterSum((Dictionary<string, IFilterControl>)((object[])(attributes.FilterValues))[0]));

            // Ids are compared by their string form, so the database value and the int field match
            // by text.
            foreach (DataRow row in tblListItems.Rows)
            {
                if(row["Id"].ToString() == refreshRowId.ToString())
                {
                    refreshRow = row;
                    break;
                }
            }
        }
        // Debit and Credit cells are never refreshed here; the first-call loading above still runs
        // before this check.
        if (attributes.ColumnId == "Debit" || attributes.ColumnId == "Credit")
        {
            return null;
        }
        if (refreshRowId == attributes.RowId)
        {
            // FormatExpression is a composite format such as "{0:N2}". The cached row must have a
            // column named exactly by ColumnId, or the DataRow indexer throws.
            string updatedValue = string.Format(attributes.FormatExpression, refreshRow[attributes.ColumnId]);
            // Unchanged cells produce null: a cell showing "10.00" whose value formats to "10.00"
            // is skipped.
            if (attributes.Text != updatedValue)
            {
                attributes.Text = updatedValue;
                return updatedValue;
            }
        }
        return null;
    }
    /// <summary>
    /// Reads ColumnId from the cached footer row, so footer column ids must be SqlFooterSum aliases
    /// such as IntBalanceD or Credit12.
    /// </summary>
    public string RefreshAllFooter(CellAttributes attributes)
    {
        // The null test covers footer calls made before any items call has loaded the totals.
        if (tblFooterItems != null && tblFooterItems.Rows.Count == 1 )
        {
            // Same change test as for list rows: only a differing formatted total is written back
            // and returned.
            string updatedValue = string.Format(attributes.FormatExpression, tblFooterItems.Rows[0][attributes.ColumnId]);
            if (attributes.Text != updatedValue)
            {
                attributes.Text = updatedValue;
                return updatedValue;
            }
        }
        return null;
    }


    /// <summary>
    /// Builds the list query. It returns per-account balances, corrections and differences, plus
    /// each of the twelve months' id, debit and credit, pivoted into Id1..Id12, Debit1..Debit12 and
    /// Credit1..Credit12. When accountId is given, the result is restricted to that account.
    /// </summary>
    public static string SQLMain(Dictionary<string, IFilterControl> filter, int? accountId = null)
    {
        string where = "";
        // Both keys must be present, or the dictionary indexer throws, and the casts require
        // FDropDownList instances.
        FDropDownList ddlAccounts = (FDropDownList)(filter["ddlAccounts"]);
        FDropDownList ddlBlnProfits = (FDropDownList)filter["ddlBlnProfits"];

        // Every condition starts with " and " so the block at the end can strip the first one.
        if (accountId != null)
        {
            where += " and T2.Id = {0}".Arguments(accountId.Value.ToSql());
        }
        // An account choice keeps the ids SubAccounts returns for the chosen value and combines
        // with accountId by and.
        if (!ddlAccounts.IsEmpty)
        {
            where += " and T2.Id in (select Id from SubAccounts({0}))".Arguments(ddlAccounts.Value.ToInt().ToSql());
        }

        if (!ddlBlnProfits.IsEmpty)
        {
            where += " and T2.BlnProfitId in (select Id from SubBlnProfit({0}))".Arguments(ddlBlnProfits.Value.ToInt().ToSql());
        }   

        // Substring(5) removes the leading " and " (five characters), so " and A and B" becomes "
        // where A and B". With no conditions, the placeholder gets an empty string and the query
        // has no where clause.
        if (!string.IsNullOrEmpty(where))
        {
            where = " where " + where.Substring(5);
        }


        // Year turnover sums debit and credit per account over all months. Corrections are summed
        // per AccountId and, negated, per CrcCrsAccountId; both are added into the
        // after-correction balance, and the difference then subtracts EndBalance. Missing amounts
        // count as 0 through isnull. Each pivot keeps min() of one value per account and month:
        // debit and credit gaps become 0 and credits are negated, while month ids stay null. Inner
        // joins to QId, vwAllDocuments and vwAccountsTree drop accounts with no monthly rows, no
        // linked document or no tree entry. The {0} clause filters on T2, the outer Accounts
        // alias, and rows follow FllCode order.
        return @"
                with QYearTurnover (AccountId, SumDebit, SumCredit) as
				(
					select AccountId, sum(isnull(Debit, 0)), sum(isnull(Credit, 0))
					from accMonthTrnDC
					group by AccountId
				),
				QThisAccountCorrections (AccountId, CrcAmount) as
				(
					select AccountId, sum(isnull(CrcAmount, 0))
					from AccAnlData
					group by AccountId
				),
				QOtherAccountCorrections (AccountId, CrcAmount) as
				(
					select CrcCrsAccountId, -sum(isnull(CrcAmount, 0))
					from AccAnlData
					group by CrcCrsAccountId
				),
				QTurnovers
				(
					Id, Debit, YrDebitSum, YrCreditSum, YrSumDfr, IntBalance, EndBalance, ClnCorrectionsD, ClnCorrectionsC, ClnCorrectionsDfr,
					AnlDtNtAdtSum, TrnComment, RmnLstDay, RmnAftClnCrrAdtTime, RmnAftCrrAdtTime, AccAnlDtSumCrrRcrSum, OthFldCorrectionsAmount, DfrAftCorrections
				) as
				(
					select T1.Id, T1.Debit, T2.SumDebit, T2.SumCredit, T2.SumDebit + T2.SumCredit, isnull(T1.IntBalance, 0), isnull(T1.EndBalance, 0),
						isnull(T1.ClnCorrectionD, 0), isnull(T1.ClnCorrectionC, 0), isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0),
						isnull(T1.AnlDtNtAdtSum, 0), T1.TrnComment, 
						isnull(T1.IntBalance, 0) + T2.SumDebit + T2.SumCredit,	-- Likutis audituojamų metų paskutinei dienai 
						isnull(T1.IntBalance, 0) + T2.SumDebit + T2.SumCredit + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0), -- Likutis audituojamų metų paskutinei dienai po kliento korekcijų audito metu 
						isnull(T1.IntBalance, 0) + T2.SumDebit + T2.SumCredit + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0) + isnull(T3.CrcAmount, 0) + isnull(T4.CrcAmount, 0),  -- Likutis audituojamų metų paskutinei dienai po kliento korekcijų audito metu 
						isnull(T3.CrcAmount, 0),	-- Iš tikrinamos srities 
						isnull(T4.CrcAmount, 0),	-- Iš kitų sričių 
						isnull(T1.IntBalance, 0) + T2.SumDebit + T2.SumCredit + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0) + isnull(T3.CrcAmount, 0) + isnull(T4.CrcAmount, 0) - isnull(T1.EndBalance, 0) -- Skirtumas
					from Accounts T1 
						left join QYearTurnover T2 on T1.Id = T2.AccountId
						left join QThisAccountCorrections T3  on T1.Id = T3.AccountId
						left join QOtherAccountCorrections T4 on T1.Id = T4.AccountId
				),
				QId (AccountId, [1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12]) as
				(
					select *
					from (select AccountId, MonthId, Id from AccMonthTrnDC) X 
						pivot (min(Id) for MonthId in ([1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12])) T
				),
				QDebit (AccountId, [1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12]) as
				(
					select AccountId, isnull([1], 0), isnull([2], 0), isnull([3], 0), isnull([4], 0), isnull([5], 0), isnull([6], 0), isnull([7], 0),
						isnull([8], 0), isnull([9], 0), isnull([10], 0), isnull([11], 0), isnull([12], 0)
					from (select AccountId, MonthId, Debit from AccMonthTrnDC) X 
						pivot (min(Debit) for MonthId in ([1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12])) T
				),
				QCredit (AccountId, [1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12]) as
				(
					select AccountId, -isnull([1], 0), -isnull([2], 0), -isnull([3], 0), -isnull([4], 0), -isnull([5], 0), -isnull([6], 0), -isnull([7], 0),
						-isnull([8], 0), -isnull([9], 0), -isnull([10], 0), -isnull([11], 0), -isnull([12], 0)
					from (select AccountId, MonthId, Credit from AccMonthTrnDC) X 
						pivot (min(Credit) for MonthId in ([1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12])) T
				)
				select T1.Id, T2.No, T2.Name, T1.Debit, T1.IntBalance, T1.YrDebitSum, T1.YrCreditSum, T1.YrSumDfr, T1.RmnLstDay, T1.ClnCorrectionsD ClnCorrectionD,
					-T1.ClnCorrectionsC ClnCorrectionC, T1.ClnCorrectionsDfr, T1.AnlDtNtAdtSum, T1.RmnAftClnCrrAdtTime, T1.AccAnlDtSumCrrRcrSum,
					T1.OthFldCorrectionsAmount, T1.RmnAftCrrAdtTime, T1.EndBalance, T1.DfrAftCorrections, T1.TrnComment, T4.WebFrmFlName, QId.AccountId, 
					QId.[1] Id1, QId.[2] Id2, QId.[3] Id3, QId.[4] Id4, QId.[5] Id5, QId.[6] Id6, QId.[7] Id7, QId.[8] Id8, QId.[9] Id9, QId.[10] Id10,
					QId.[11] Id11, QId.[12] Id12, QDebit.[1] Debit1, QDebit.[2] Debit2, QDebit.[3] Debit3, QDebit.[4] Debit4, QDebit.[5] Debit5, QDebit.[6] Debit6,
					QDebit.[7] Debit7, QDebit.[8] Debit8, QDebit.[9] Debit9, QDebit.[10] Debit10, QDebit.[11] Debit11, QDebit.[12] Debit12, QCredit.[1] Credit1,
					QCredit.[2] Credit2, QCredit.[3] Credit3, QCredit.[4] Credit4, QCredit.[5] Credit5, QCredit.[6] Credit6, QCredit.[7] Credit7,
					QCredit.[8] Credit8, QCredit.[9] Credit9, QCredit.[10] Credit10, QCredit.[11] Credit11, QCredit.[12] Credit12
				from QTurnovers T1
					join Accounts T2 on T2.Id = T1.Id
					left join AdtFields T3 on T3.Id = T2.AdtFieldId
					join vwAllDocuments T4 on T4.Id = T3.AcnTrnDocumentId
					join QId on QId.AccountId = T1.Id
					join QDebit on QDebit.AccountId = QId.AccountId
					join QCredit on QCredit.AccountId = QId.AccountId
					join vwAccountsTree T5 on T5.Id = T1.Id
				{0}
				order by T5.FllCode
            ".Arguments(where);

    }

    /// <summary>
    /// Builds a single-row totals query over the same subqueries and dropdown filters as SQLMain,
    /// with no row id, so the footer sums every account matching the filters.
    /// </summary>
    public static string SqlFooterSum(Dictionary<string, IFilterControl> filterControls)
    {
        string where = "";
        // Same required keys and casts as in SQLMain.
        FDropDownList ddlAccounts = (FDropDownList)(filterControls["ddlAccounts"]);
        FDropDownList ddlBlnProfits = (FDropDownList)filterControls["ddlBlnProfits"];

        // Conditions again start with " and " so the first one can be cut off below.
        if (!ddlAccounts.IsEmpty)
        {
            where += " and T2.Id in (select Id from SubAccounts({0}))".Arguments(ddlAccounts.Value.ToInt().ToSql());
        }

        if (!ddlBlnProfits.IsEmpty)
        {
            where += " and T2.BlnProfitId in (select Id from SubBlnProfit({0}))".Arguments(ddlBlnProfits.Value.ToInt().ToSql());
        }

        // Turns " and A" into " where A"; with no filters, every account that passes the joins is
        // totalled.
        if (!string.IsNullOrEmpty(where))
        {
            where = " where " + where.Substring(5);
        }

        // Signed amounts are split by sign into D and C totals: balances 100, -40 and 25 give
        // IntBalanceD 125 and IntBalanceC -40. YrDebitSum, YrCreditSum and the two client
        // correction columns are summed without splitting, and each month's debit and credit is
        // summed across accounts. There is no vwAccountsTree join and no order by, since only one
        // aggregate row comes back.
        return @"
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
						isnull(T1.IntBalance, 0) + T2.SumDebit + T2.SumCredit,	-- Likutis audituojamų metų paskutinei dienai 
						isnull(T1.IntBalance, 0) + T2.SumDebit + T2.SumCredit + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0), -- Likutis audituojamų metų paskutinei dienai po kliento korekcijų audito metu 
						isnull(T1.IntBalance, 0) + T2.SumDebit + T2.SumCredit + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0) + isnull(T3.CrcAmount, 0) + isnull(T4.CrcAmount, 0),  -- Likutis audituojamų metų paskutinei dienai po kliento korekcijų audito metu 
						isnull(T3.CrcAmount, 0),	-- Iš tikrinamos srities 
						isnull(T4.CrcAmount, 0),	-- Iš kitų sričių 
						isnull(T1.IntBalance, 0) + T2.SumDebit + T2.SumCredit + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0) + isnull(T3.CrcAmount, 0) + isnull(T4.CrcAmount, 0) - isnull(T1.EndBalance, 0) -- Skirtumas
					from Accounts T1 
						left join YearTurnover T2 on T1.Id = T2.AccountId
						left join ThisAccountCorrections T3  on T1.Id = T3.AccountId
						left join OtherAccountCorrections T4 on T1.Id = T4.AccountId
				),
				QId (AccountId, [1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12]) as
				(
					select *
					from (select AccountId, MonthId, Id from AccMonthTrnDC) X 
						pivot (min(Id) for MonthId in ([1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12])) T
				),
				QDebit (AccountId, [1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12]) as
				(
					select AccountId, isnull([1], 0), isnull([2], 0), isnull([3], 0), isnull([4], 0), isnull([5], 0), isnull([6], 0), isnull([7], 0),
						isnull([8], 0), isnull([9], 0), isnull([10], 0), isnull([11], 0), isnull([12], 0)
					from (select AccountId, MonthId, Debit from AccMonthTrnDC) X 
						pivot (min(Debit) for MonthId in ([1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12])) T
				),
				QCredit (AccountId, [1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12]) as
				(
					select AccountId, -isnull([1], 0), -isnull([2], 0), -isnull([3], 0), -isnull([4], 0), -isnull([5], 0), -isnull([6], 0), -isnull([7], 0),
						-isnull([8], 0), -isnull([9], 0), -isnull([10], 0), -isnull([11], 0), -isnull([12], 0)
					from (select AccountId, MonthId, Credit from AccMonthTrnDC) X 
						pivot (min(Credit) for MonthId in ([1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12])) T
				)
				select  sum(case when T1.IntBalance > 0 then T1.IntBalance else 0 end) IntBalanceD,
					sum(case when T1.IntBalance < 0 then T1.IntBalance else 0 end) IntBalanceC,
					sum(T1.YrDebitSum) YrDebitSum, sum(T1.YrCreditSum) YrCreditSum,
					sum(case when T1.YrSumDfr > 0 then T1.YrSumDfr else 0 end) YrSumDfrD,
					sum(case when T1.YrSumDfr < 0 then T1.YrSumDfr else 0 end) YrSumDfrC,
					sum(case when T1.RmnLstDay > 0 then T1.RmnLstDay else 0 end) RmnLstDayD,
					sum(case when T1.RmnLstDay < 0 then T1.RmnLstDay else 0 end) RmnLstDayC,
					sum(T1.ClnCorrectionsD) ClnCorrectionsD, sum(T1.ClnCorrectionsC) ClnCorrectionsC,
					sum(case when T1.ClnCorrectionsDfr > 0 then T1.ClnCorrectionsDfr else 0 end) ClnCorrectionsDfrD,
					sum(case when T1.ClnCorrectionsDfr < 0 then T1.ClnCorrectionsDfr else 0 end) ClnCorrectionsDfrC,
					sum(case when T1.AnlDtNtAdtSum > 0 then T1.AnlDtNtAdtSum else 0 end) AnlDtNtAdtSumD,
					sum(case when T1.AnlDtNtAdtSum < 0 then T1.AnlDtNtAdtSum else 0 end) AnlDtNtAdtSumC,
					sum(case when T1.RmnAftClnCrrAdtTime > 0 then T1.RmnAftClnCrrAdtTime else 0 end) RmnAftClnCrrAdtTimeD,
					sum(case when T1.RmnAftClnCrrAdtTime < 0 then T1.RmnAftClnCrrAdtTime else 0 end) RmnAftClnCrrAdtTimeC,
					sum(case when T1.AccAnlDtSumCrrRcrSum > 0 then T1.AccAnlDtSumCrrRcrSum else 0 end) AccAnlDtSumCrrRcrSumD,
					sum(case when T1.AccAnlDtSumCrrRcrSum < 0 then T1.AccAnlDtSumCrrRcrSum else 0 end) AccAnlDtSumCrrRcrSumC,
					sum(case when T1.OthFldCorrectionsAmount > 0 then T1.OthFldCorrectionsAmount else 0 end) OthFldCorrectionsAmountD,
					sum(case when T1.OthFldCorrectionsAmount < 0 then T1.OthFldCorrectionsAmount else 0 end) OthFldCorrectionsAmountC,
					sum(case when T1.RmnAftCrrAdtTime > 0 then T1.RmnAftCrrAdtTime else 0 end) RmnAftCrrAdtTimeD,
					sum(case when T1.RmnAftCrrAdtTime < 0 then T1.RmnAftCrrAdtTime else 0 end) RmnAftCrrAdtTimeC,
					sum(case when T1.EndBalance > 0 then T1.EndBalance else 0 end) EndBalanceD,
					sum(case when T1.EndBalance < 0 then T1.EndBalance else 0 end) EndBalanceC,
					sum(case when T1.DfrAftCorrections > 0 then T1.DfrAftCorrections else 0 end) DfrAftCorrectionsD,
					sum(case when T1.DfrAftCorrections < 0 then T1.DfrAftCorrections else 0 end) DfrAftCorrectionsC,
					sum(QDebit.[1]) Debit1, sum(QDebit.[2]) Debit2, sum(QDebit.[3]) Debit3, sum(QDebit.[4]) Debit4, sum(QDebit.[5]) Debit5, sum(QDebit.[6]) Debit6,
					sum(QDebit.[7]) Debit7, sum(QDebit.[8]) Debit8, sum(QDebit.[9]) Debit9, sum(QDebit.[10]) Debit10, sum(QDebit.[11]) Debit11, sum(QDebit.[12]) Debit12, sum(QCredit.[1]) Credit1,
					sum(QCredit.[2]) Credit2, sum(QCredit.[3]) Credit3, sum(QCredit.[4]) Credit4, sum(QCredit.[5]) Credit5, sum(QCredit.[6]) Credit6, sum(QCredit.[7]) Credit7,
					sum(QCredit.[8]) Credit8, sum(QCredit.[9]) Credit9, sum(QCredit.[10]) Credit10, sum(QCredit.[11]) Credit11, sum(QCredit.[12]) Credit12
				from Turnovers T1
					join Accounts T2 on T2.Id = T1.Id
					left join AdtFields T3 on T2.AdtFieldId = T3.Id
					join vwAllDocuments T4 on T3.AcnTrnDocumentId = T4.Id
					join QId on QId.AccountId = T1.Id
					join QDebit on QDebit.AccountId = QId.AccountId
					join QCredit on QCredit.AccountId = QId.AccountId
				{0}
            ".Arguments(where);
    }

    /// <summary>
    /// Returns the handler named by attributes.CallFunction without running it.
    /// </summary>
    public CalcCellValue CalcCellValue(CellAttributes attributes)
    {
        return listValueFunctions[attributes.CallFunction];
    }
}
