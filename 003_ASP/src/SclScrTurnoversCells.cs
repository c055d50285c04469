/*
 * Supplies computed values for turnover table cells by function name: CalcCellValue returns the
 * delegate named by a cell's CallFunction. WriteData must run before reads; it loads and
 * recomputes the monthly rows and the settings end balance into fields that ReadData and ReadSum
 * then use. Any failure in WriteData clears both tables, so later reads return "".
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LantaVio;
using System.Collections.Generic;


public class SclScrTurnoversCells: IFieldRefresh
{
	private Dictionary<string, CalcCellValue>	listValueFunctions;
	
	public SclScrTurnoversCells()
	{
		this.listValueFunctions = new Dictionary<string,CalcCellValue>()
		{
			{"WriteData", this.WriteData},
			{"ReadData", this.ReadData},
			{"ReadSum", this.ReadSum}
		};
	}
	
	public CalcCellValue CalcCellValue(CellAttributes attributes)
	{
		// An unknown CallFunction name makes the dictionary indexer throw KeyNotFoundException.
		return this.listValueFunctions[attributes.CallFunction];
	}
	
	public string WriteData(CellAttributes attributes)
	{
		try
		{
			sclScrTurnoversService = RecalculateFields();
			sclScrTurnoversServiceSum = DbServer.Main.GetDataTable(SQLSclScrIntBalance());
		}
		catch
		{
			sclScrTurnoversService = sclScrTurnoversServiceSum = null;
		}
		return null;
	}
	
	public string ReadData(CellAttributes attributes)
	{
		if (sclScrTurnoversService != null)
		{
			foreach(DataRow row in sclScrTurnoversService.Rows)
			{
				// The opening row has a null Id and answers only row 0 in column DfrGrowing; other
				// rows match by Id text, e.g. RowId 12 matches Id 12.
				if ((row["Id"] is DBNull) && ((attributes.RowId == 0) && (attributes.ColumnId == "DfrGrowing")))
				{
					return string.Format(attributes.FormatExpression, row[attributes.ColumnId]);
				}
				else if (row["Id"].ToString() == attributes.RowId.ToString())
				{
					return string.Format(attributes.FormatExpression, row[attributes.ColumnId]);
				}
			}
			
			return "";
		}
		else
			return "";
	}
	
	public string ReadSum(CellAttributes attributes)
	{
		if (sclScrTurnoversServiceSum != null)
		{
			DataTable t = sclScrTurnoversServiceSum;
			
			// Example: end balance 500 minus a last running IntBalance of 120 gives 380, formatted
			// by the cell's expression; only the first result row is read.
			return string.Format(attributes.FormatExpression, (Decimal)(t.Rows[0]["SclScrEndBalance"]) - sclScrTurnovers);
		}
		else
			return "";
	}

	//Implementation
	
	private Decimal sclScrTurnovers;
	
	private DataTable sclScrTurnoversService;
	
	private DataTable sclScrTurnoversServiceSum;
	
	/// <summary>
	/// Turns per-month movements into running totals; each row with an Id builds on the row before,
	/// so row 0 must be the null-Id opening row, which the query places first with MonthId 0.
	/// </summary>
	private DataTable RecalculateFields()
	{
		DataTable table = DbServer.Main.GetDataTable(SQLMain());
		
		for(int i = 0; i < table.Rows.Count; i++)
		{
			DataRow row = table.Rows[i];
			
			row.BeginEdit();
			
			if (!(row["Id"] is DBNull))
			{
				// Example: previous IntBalance 100, Credit 50, Debit 20 gives 130; DfrGrowing is
				// the gap between both running balances and MthDfr its change from the previous
				// row.
				row["IntBalance"] = (Decimal)(table.Rows[i - 1]["IntBalance"]) + ((Decimal)(row["Credit"]) - (Decimal)(row["Debit"]));
				row["SclScrIntBalance"] = (Decimal)(table.Rows[i - 1]["SclScrIntBalance"]) + ((Decimal)(row["SclScrCredit"]) - (Decimal)(row["SclScrDebit"]));
				row["DfrGrowing"] = (Decimal)(row["IntBalance"]) - (Decimal)(row["SclScrIntBalance"]);
				row["MthDfr"] = (Decimal)(row["DfrGrowing"]) - (Decimal)(table.Rows[i - 1]["DfrGrowing"]);
				
				if (i == table.Rows.Count - 1)
				{
					// The final row's running IntBalance is kept for ReadSum.
					this.sclScrTurnovers = (Decimal)(row["IntBalance"]);
				}
			}
			
			row.EndEdit();
		}
		
		return table;
	}
	
	/// <summary>
	/// Q1 takes the account's monthly turnovers with credit negated; Q2 puts an opening row built
	/// from the account's and settings' balances before one row per month joined to
	/// SclScrTurnovers.
	/// </summary>
	private string SQLMain()
	{
		return
        @"
			with Q1(Id, AccountId, MonthId, MonthNo, MonthName, Credit, Debit) as
			(
				select T1.Id, T1.AccountId, T1.MonthId, T2.No, T2.Description, -T1.Credit, T1.Debit
				from AccMonthTrnDC T1
					join Months T2 on T1.MonthId = T2.No
				where T1.AccountId in (select SclScrPblAccountId from Settings)		
			),
			Q2(Id, MonthId, MonthName, Credit, SclScrCredit, Dfr, Debit, SclScrDebit, Dfr2, IntBalance, SclScrIntBalance, DfrGrowing, MthDfr) as
			(

				select null, 0,'Likutis', null, null, null, null, null, null, isnull(-T1.IntBalance, 0), isnull(T2.SclScrIntBalance, 0),
					isnull(-T1.IntBalance, 0) - isnull(T2.SclScrIntBalance, 0), null
				from Accounts T1
					join Settings T2 on T1.Id = T2.SclScrPblAccountId
				where T1.Id = (select SclScrPblAccountId from Settings)

				union all

				select T2.Id, Q1.MonthId, Q1.MonthName, isnull(Q1.Credit, 0) , isnull(-T2.Credit, 0) , isnull(Q1.Credit, 0) + isnull(T2.Credit, 0),
					isnull(Q1.Debit, 0), isnull(T2.Debit, 0), isnull(Q1.Debit, 0) - isnull(T2.Debit, 0),
					(isnull(Q1.Credit, 0) - isnull(Q1.Debit, 0)),
					(isnull(T2.Credit, 0) - isnull(T2.Debit, 0)),
					(isnull(T3.IntBalance, 0) + (isnull(Q1.Credit, 0) - isnull(Q1.Debit, 0))) - isnull(T4.SclScrIntBalance, 0) + (isnull(T2.Credit, 0) - isnull(T2.Debit, 0)),
					((isnull(T3.IntBalance, 0) + (isnull(Q1.Credit, 0) - isnull(Q1.Debit, 0))) - isnull(T4.SclScrIntBalance, 0) + (isnull(T2.Credit, 0) - isnull(T2.Debit, 0))) - (isnull(T3.IntBalance, 0) - isnull(T4.SclScrIntBalance, 0))
				from Q1
					join SclScrTurnovers T2 on Q1.MonthId = T2.MonthId
					cross join Accounts T3
					cross join Settings T4
				where T3.Id = (select SclScrPblAccountId from Settings)
			)
			select *
			from Q2
			order by MonthId
        ";
	}

	private string SQLSclScrIntBalance()
	{
		return "select isnull(SclScrEndBalance, 0) SclScrEndBalance from Settings";
	}
}
