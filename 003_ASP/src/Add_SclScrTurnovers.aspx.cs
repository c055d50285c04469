/*
 * Shows month-by-month turnovers of the account named by `Settings.SclScrPblAccountId`. Each month
 * is set against the matching `SclScrTurnovers` month, and the page carries running balances and
 * their growing and monthly differences. `RecalculateFields` rebuilds the running columns in C#
 * from the SQL rows and keeps the last `IntBalance` in `sclScrTurnovers`. `rptMain_ItemDataBound`
 * reads that value while binding the footer. The footer step also links client IDs of cells
 * through `RelatedFields`, so editable credit/debit cells are tied to the balance and difference
 * cells of every row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using LantaVio;

public partial class Add_SclScrTurnovers : AddPage
{
	/// <summary>
	/// Filled in the footer step with one "#"-joined triple of client IDs (SclScr balance, growing
	/// difference, monthly difference) per repeater control other than index 1. It is created in
	/// `Page_Load` before `DataBind`, since the footer reads it during binding.
	/// </summary>
	List<string> fcCollection;
	/// <summary>
	/// Last row's recomputed `IntBalance`, written by `RecalculateFields` and subtracted from the
	/// end balance in the footer. It stays 0 if the last row has a null Id.
	/// </summary>
	decimal sclScrTurnovers;

	/// <summary>
	/// Recomputes and binds on every request, postbacks included, so the footer's `RelatedFields`
	/// links are rebuilt each time.
	/// </summary>
	protected void Page_Load(object sender, EventArgs e) 
	{
		fcCollection = new List<string>();
		rptMain.DataSource = RecalculateFields();
		rptMain.DataBind();
		CellsData = new SclScrTurnoversCells();			
	}

	/// <summary>
	/// Turns the per-month amounts from `SQLMain` into running totals. Rows come ordered by
	/// `MonthId`, and the opening row ('Likutis', MonthId 0, null Id) comes first, so `i - 1` is
	/// always an earlier row whenever Id is not null. Example: opening `IntBalance` 100 and
	/// `SclScrIntBalance` 80 give `DfrGrowing` 20. A month with Credit 50, Debit 10, SclScrCredit
	/// 30 and SclScrDebit 0 then gives 140, 110, `DfrGrowing` 30 and `MthDfr` 10.
	/// </summary>
	protected DataTable RecalculateFields()
	{
		DataTable tbl = DbServer.Main.GetDataTable(SQLMain());
		for (int i = 0; i < tbl.Rows.Count; i++)
		{
			DataRow row = tbl.Rows[i];
			row.BeginEdit();
			// Skips the opening row, whose balances the SQL already supplies and which has no
			// previous row.
			if (row["Id"] is DBNull == false)
			{
				row["IntBalance"] = (decimal)tbl.Rows[i - 1]["IntBalance"] + ((decimal)row["Credit"] - (decimal)row["Debit"]);
				row["SclScrIntBalance"] = (decimal)tbl.Rows[i - 1]["SclScrIntBalance"] + ((decimal)row["SclScrCredit"] - (decimal)row["SclScrDebit"]);
				row["DfrGrowing"] = (decimal)row["IntBalance"] - (decimal)row["SclScrIntBalance"];
				row["MthDfr"] = (decimal)row["DfrGrowing"] - (decimal)tbl.Rows[i - 1]["DfrGrowing"];
				if (i == tbl.Rows.Count - 1) sclScrTurnovers = (decimal)row["IntBalance"];
			}				
			row.EndEdit();
		}
		return tbl;
	}

	/// <summary>
	/// For data rows, each credit and debit cell gets linked to its own difference cell.
	/// </summary>
	protected void rptMain_ItemDataBound(object sender, RepeaterItemEventArgs e)
	{
		if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
		{
			Cell fcCredit = (Cell)e.Item.FindControl("fcCredit");
			Cell fcCreditDfr = (Cell)e.Item.FindControl("fcCreditDfr");
			Cell fcDebit = (Cell)e.Item.FindControl("fcDebit");
			Cell fcDebitDfr = (Cell)e.Item.FindControl("fcDebitDfr");
			fcCredit.RelatedFields += fcCredit.FldClientID + "#" + fcCreditDfr.FldClientID;
			fcDebit.RelatedFields += fcDebit.FldClientID + "#" + fcDebitDfr.FldClientID;
		}
		// Runs once all data rows exist in `rptMain.Controls`, so it can walk them.
		if (e.Item.ItemType == ListItemType.Footer)
		{
			DataTable tbl = DbServer.Main.GetDataTable(SQLSclScrIntBalance());
			Cell fcSclScrEndBalance = (Cell)e.Item.FindControl("fcSclScrEndBalance");
			Cell fcDfr = (Cell)e.Item.FindControl("fcDfr");
			// The end balance comes from Settings, and the difference is that balance minus the
			// last running `IntBalance` from `sclScrTurnovers`.
			fcSclScrEndBalance.Text = string.Format("{0:#,##0.00}", tbl.Rows[0]["SclScrEndBalance"]);
			fcDfr.Text = string.Format("{0:#,##0.00}", (decimal)tbl.Rows[0]["SclScrEndBalance"] - sclScrTurnovers);
			for (int i = 0; i < rptMain.Controls.Count; i++)
			{
				Cell fcSclScrIntBalance = (Cell)rptMain.Controls[i].FindControl("fcSclScrIntBalance");
				Cell fcDfrGrowing = (Cell)rptMain.Controls[i].FindControl("fcDfrGrowing");
				Cell fcMthDfr = (Cell)rptMain.Controls[i].FindControl("fcMthDfr");
				// The control at index 1 is handled apart: it links only to its own growing
				// difference. The other rows' triples are collected to be chained onto it.
				if (i == 1)
				{
					if (fcSclScrIntBalance != null && fcDfrGrowing != null)
						fcSclScrIntBalance.RelatedFields += fcSclScrIntBalance.FldClientID + "#" + fcDfrGrowing.FldClientID;
				}
				else
				{
					if (fcSclScrIntBalance != null && fcDfrGrowing != null && fcMthDfr != null)
						fcCollection.Add(fcSclScrIntBalance.FldClientID + "#" + fcDfrGrowing.FldClientID + "#" + fcMthDfr.FldClientID);
				}
			}
			// Appends every collected triple to the cell at index 1, so that cell lists the
			// difference cells of all other rows.
			Cell fcSecondSclScrIntBalance = (Cell)rptMain.Controls[1].FindControl("fcSclScrIntBalance");
			if (fcSecondSclScrIntBalance != null)
			{
				for (int i = 0; i < fcCollection.Count; i++)
					fcSecondSclScrIntBalance.RelatedFields += "#" + fcCollection[i];
			}
			// Each row that has both credit and debit cells also gets every collected triple
			// appended.
			for (int i = 0; i < rptMain.Controls.Count; i++)
			{
				Cell fcCredit = (Cell)rptMain.Controls[i].FindControl("fcCredit");
				Cell fcDebit = (Cell)rptMain.Controls[i].FindControl("fcDebit");
				if (fcCredit != null && fcDebit != null)
				{
					for (int n = 0; n < fcCollection.Count; n++)
					{
						fcCredit.RelatedFields += "#" + fcCollection[n];
						fcDebit.RelatedFields += "#" + fcCollection[n];
					}
				}
			}
			fcSclScrEndBalance.RelatedFields += fcSclScrEndBalance.FldClientID + "#" + fcDfr.FldClientID;
		}
	}

	/// <summary>
	/// Q1 takes the account's monthly turnovers with Credit negated. Q2 puts an opening row, built
	/// from the account's and Settings' starting balances, in front of one row per month joined to
	/// `SclScrTurnovers`. The month rows' balance columns hold only that month's movement until
	/// `RecalculateFields` accumulates them.
	/// </summary>
	private string SQLMain()
	{
		return @"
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

	/// <summary>
	/// Single-row query. `isnull` turns a missing end balance into 0.
	/// </summary>
	private string SQLSclScrIntBalance()
	{
		return "select isnull(SclScrEndBalance, 0) SclScrEndBalance from Settings";		
	}
}
