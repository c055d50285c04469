/*
 * Supplies account turnover cell values for a report. A cell names one of eight functions, and
 * CalcCellValue returns the matching delegate. Each function takes the cell's RowId as an account
 * id and runs SQLAcnTurnovers for that single account. It then formats one column of the first
 * result row with the cell's FormatExpression. No data is cached between calls, so every cell runs
 * a fresh database query.
 */
using System;
using System.Data;
using System.Collections.Generic;
using LantaVio;


public class TurnoversCells : IFieldRefresh
{
    /// <summary>
    /// Keys are the CallFunction names used by cells. Each maps to the CellAttributes overload of
    /// the method, which unpacks RowId and FormatExpression.
    /// </summary>
    private Dictionary<string, CalcCellValue> listValueFunctions;

    public TurnoversCells()
    {
        this.listValueFunctions = new Dictionary<string, CalcCellValue> 
        {
            { "getDebitSum", this.getAccTurnoverMonthSumD },
            { "getCreditSum", this.getAccTurnoverMonthSumC },
            { "getRemainderIntBalance", this.getRemainderIntBalance },
            { "getEndBalanceD", this.getEndBalanceD },
            { "getRemainderLstDay", this.getRemainderLstDay },
            { "getRmnAftClientCorrection", this.getRmnAftClientCorrection },
            { "AftClnCrcLstDayRemaining", this.AftClnCrcLstDayRemaining },
            { "getDiff", this.getDiff }
        };
    }

    public string getAccTurnoverMonthSumD(CellAttributes cellAttributes)
    {
        return this.getAccTurnoverMonthSumD(
            cellAttributes.RowId,
            cellAttributes.FormatExpression);
    }

    /// <summary>
    /// The query yields at most one row, and only when the account exists. A missing account gives
    /// "".
    /// </summary>
    public string getAccTurnoverMonthSumD(
        int accDataId,
        string formatExpression)
    {
        DataTable t =
            DbServer.Main.GetDataTable(this.SQLAcnTurnovers(accDataId));

        if (t.Rows.Count > 0)
        {
            return String.Format(formatExpression, t.Rows[0]["YrDebitSum"]);
        }
        return "";
    }

    public string getAccTurnoverMonthSumC(CellAttributes cellAttributes)
    {
        return this.getAccTurnoverMonthSumC(
            cellAttributes.RowId, 
            cellAttributes.FormatExpression);
    }

    public string getAccTurnoverMonthSumC(int accDataId, string formatExpression)
    {
        DataTable t 
            = DbServer.Main.GetDataTable(this.SQLAcnTurnovers(accDataId));

        if (t.Rows.Count > 0)
        {
            return String.Format(formatExpression, t.Rows[0]["YrCreditSum"]);
        }
        return "";
    }

    public string getRemainderIntBalance(CellAttributes cellAttributes)
    {
        return this.getRemainderIntBalance(cellAttributes.RowId, cellAttributes.FormatExpression);
    }

    public string getRemainderIntBalance(int accDataId, string formatString)
    {
        DataTable t
            = DbServer.Main.GetDataTable(this.SQLAcnTurnovers(accDataId));

        if (t.Rows.Count > 0)
        {
            return String.Format(formatString, t.Rows[0]["IntBalance"]);
        }
        return "";
    }

    public string getEndBalanceD(CellAttributes cellAttributes)
    {
        return this.getEndBalanceD(cellAttributes.RowId, cellAttributes.FormatExpression);
    }

    public string getEndBalanceD(int accDataId, string formatString)
    {
        DataTable t
            = DbServer.Main.GetDataTable(this.SQLAcnTurnovers(accDataId));

        if (t.Rows.Count > 0)
        {
            return String.Format(formatString, t.Rows[0]["EndBalance"]);
        }
        return "";
    }

    public string getRemainderLstDay(CellAttributes cellAttributes)
    {
        return this.getRemainderLstDay(cellAttributes.RowId, cellAttributes.FormatExpression);
    }

    public string getRemainderLstDay(int accDataId, string formatString)
    {
        DataTable t
            = DbServer.Main.GetDataTable(this.SQLAcnTurnovers(accDataId));

        if (t.Rows.Count > 0)
        {
            return String.Format(formatString, t.Rows[0]["RmnLstDay"]);
        }
        return "";
    }

    public string getRmnAftClientCorrection(CellAttributes cellAttributes)
    {
        return this.getRmnAftClientCorrection(cellAttributes.RowId, cellAttributes.FormatExpression);
    }
    
    /// <summary>
    /// Reads RmnAftClnCrrAdtTime: the year-end remainder plus both client corrections, using the
    /// un-negated credit correction.
    /// </summary>
    public string getRmnAftClientCorrection(int accDataId, string formatString)
    {
        DataTable t
            = DbServer.Main.GetDataTable(this.SQLAcnTurnovers(accDataId));

        if (t.Rows.Count > 0)
        {
            return String.Format(formatString, t.Rows[0]["RmnAftClnCrrAdtTime"]);
        }
        return "";
    }

    public string AftClnCrcLstDayRemaining(CellAttributes cellAttributes)
    {
        return this.AftClnCrcLstDayRemaining(cellAttributes.RowId, cellAttributes.FormatExpression);
    }

    /// <summary>
    /// Reads RmnAftCrrAdtTime: the client-corrected remainder plus this account's AccAnlData
    /// corrections and the negated corrections booked against it from other accounts.
    /// </summary>
    public string AftClnCrcLstDayRemaining(int accDataId, string formatString)
    {
        DataTable t
            = DbServer.Main.GetDataTable(this.SQLAcnTurnovers(accDataId));

        if (t.Rows.Count > 0)
        {
            return String.Format(formatString, t.Rows[0]["RmnAftCrrAdtTime"]);
        }
        return "";
    }

    public string getDiff(CellAttributes cellAttributes)
    {
        return this.getDiff(cellAttributes.RowId, cellAttributes.FormatExpression);
    }

    /// <summary>
    /// Reads DfrAftCorrections. The lowercase name still resolves because DataTable column lookup
    /// falls back to case-insensitive matching.
    /// </summary>
    public string getDiff(int accDataId, string formatString)
    {
        DataTable t
            = DbServer.Main.GetDataTable(this.SQLAcnTurnovers(accDataId));

        if (t.Rows.Count > 0)
        {
            return String.Format(formatString, t.Rows[0]["dfrAftCorrections"]);
        }
        return "";
    }

    /// <summary>
    /// accountId is formatted into the text as an integer. YearTurnover wraps its sums in isnull,
    /// so an account without monthly rows gets 0 instead of null. The two correction CTEs can yield
    /// null, and Turnovers maps that to 0. Each CTE is a single-row aggregate, so the cross joins
    /// return exactly one row per matching account. Example: opening 100, debits 50, credits 20
    /// gives 170, then client corrections 10 and -5 give 175, then own corrections 7 and others' 3
    /// (negated to -3) give 179. With EndBalance 180 the difference is -1. ClnCorrectionsC is
    /// negated only in the final select.
    /// </summary>
    private string SQLAcnTurnovers(int accountId)
    {
        return String.Format(@"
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
							cross join YearTurnover T2
							cross join ThisAccountCorrections T3 
							cross join OtherAccountCorrections T4
						where T1.Id = {0}
					)
					select Id, Debit, IntBalance, YrDebitSum, YrCreditSum, YrSumDfr, RmnLstDay, ClnCorrectionsD, -ClnCorrectionsC ClnCorrectionsC, ClnCorrectionsDfr,
						AnlDtNtAdtSum, RmnAftClnCrrAdtTime, AccAnlDtSumCrrRcrSum, OthFldCorrectionsAmount, RmnAftCrrAdtTime, EndBalance, DfrAftCorrections, TrnComment
					from Turnovers
                ", accountId);
    }

    /// <summary>
    /// Throws KeyNotFoundException for a CallFunction name that is not registered.
    /// </summary>
    public CalcCellValue CalcCellValue(CellAttributes attributes)
    {
        return this.listValueFunctions[attributes.CallFunction];
    }
}
