/*
 * Renders a two-level opening-balance report: the main repeater lists one row per Type (except
 * Type 2) from SqlMain, and each main row's nested data source gets SqlItem's query for that Type,
 * limited to the nodes the session's ExpandedNodes marks as open. Binding order carries state: the
 * main ItemDataBound stores the row's Type in type just before SqlItem reads it, and both handlers
 * feed fieldControlGroupId, whose client IDs end up in the RelatedFields of each non-accumulative
 * item's cell. The expansion tree and the ID list both live in session state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LantaVio;
using Expander;

public partial class BlnOpening : AddPage, IExpandablePage
{
	/// <summary>
	/// Client IDs of the three cells of each main row and each accumulative item row bound so far;
	/// the list only grows, so a non-accumulative row is linked to all such cells bound before it,
	/// including those of earlier Types.
	/// </summary>
	List<string> fieldControlGroupId;
	/// <summary>
	/// Type of the main row being bound; SqlItem puts it into its T1.Type = {0} filter, so it must
	/// be assigned before SqlItem runs for that row.
	/// </summary>
	int type;
	string treeSessionKey;

#region Events
	protected void Page_Load(Object sender, EventArgs e)
	{
		// ExpandedNodes reads and creates its Tree under this key, so it is set before the
		// RemoveAll call below.
		treeSessionKey = "Tree BlnOpening";
		if (Session["fieldControlGroupId"] != null)
		{
			fieldControlGroupId = (List<string>)Session["fieldControlGroupId"];
		}
		else
		{
			fieldControlGroupId = new List<string>();
		}

		// Only the first request clears the expansion state, so every node starts collapsed, and
		// sets the main query and cell data.
		if (!IsPostBack)
		{
			ExpandedNodes.RemoveAll();
			dtSrcBlnOpening.SetSql(SqlMain());
			CellsData = new BlnOpeningCells();
		}
	}
	protected void rptBlnOpening_ItemDataBound(Object sender, RepeaterItemEventArgs e)
	{
		// Header, footer and separator items carry no data row.
		if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
		{
			type = (int)((DataRowView)e.Item.DataItem).Row["Type"];
			Cell fcLstYrFnnDtSum = (Cell)e.Item.FindControl("fcLstYrFnnDtSum");
			Cell fcRemainderDiff = (Cell)e.Item.FindControl("fcRemainderDiff");
			Cell fcDiff = (Cell)e.Item.FindControl("fcDiff");
			SqlDataSource dtSrcItems = e.Item.FindControl("dtSrcBlnOpeningItems") as SqlDataSource;
			fieldControlGroupId.Add(fcLstYrFnnDtSum.FldClientID.ToString());
			fieldControlGroupId.Add(fcRemainderDiff.FldClientID.ToString());
			fieldControlGroupId.Add(fcDiff.FldClientID.ToString());
			// Runs after type is set above, so this nested source lists only BlnProfit rows of the
			// current main row's Type.
			dtSrcItems.SetSql(SqlItem());
		}
	}
	protected void rptBlnOpeningItems_ItemDataBound(Object sender, RepeaterItemEventArgs e)
	{
		if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
		{
			bool accumulative = (bool)((DataRowView)e.Item.DataItem).Row["Accumulative"];
			Cell fcLstYrFnnDtSum = (Cell)e.Item.FindControl("fcLstYrFnnDtSum");
			Cell fcRemainderDiff = (Cell)e.Item.FindControl("fcRemainderDiff");
			Cell fcDiff = (Cell)e.Item.FindControl("fcDiff");

			// Accumulative rows join the group; other rows instead receive links to it.
			if (accumulative)
			{
				fieldControlGroupId.Add(fcLstYrFnnDtSum.FldClientID.ToString());
				fieldControlGroupId.Add(fcRemainderDiff.FldClientID.ToString());
				fieldControlGroupId.Add(fcDiff.FldClientID.ToString());
			}
			else
			{
				// Builds own#group...#remainder#diff after any text already there; e.g. own id a,
				// group [m1, m2], remainder r and diff d give "a#m1#m2#r#d".
				fcLstYrFnnDtSum.RelatedFields += fcLstYrFnnDtSum.FldClientID;
				foreach (string s in fieldControlGroupId)
				{
					fcLstYrFnnDtSum.RelatedFields += "#" + s;
				}

				fcLstYrFnnDtSum.RelatedFields += "#" + fcRemainderDiff.FldClientID + "#" + fcDiff.FldClientID;
			}
		}
	}
#endregion Events
#region SQL
	/// <summary>
	/// Per account, Turnovers adds yearly debit and credit sums to the opening balance, client
	/// corrections and AccAnlData corrections, where amounts booked against an account as
	/// CrcCrsAccountId count negated. X sums LstYrFnnDtSum and Y sums account IntBalance per Type;
	/// the inner join to YearTurnover drops accounts without turnover rows. Types other than 0 are
	/// sign-flipped and Dfr is X minus Y after the flip, e.g. Type 1 with X 500 and Y 300 gives
	/// -500, -300 and Dfr -200.
	/// </summary>
	public String SqlMain()
	{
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
			OtherAccountCorrections (CrcCrsAccountId, CrcAmount) as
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
					join YearTurnover T2 on T1.Id = T2.AccountId
					left join ThisAccountCorrections T3 on T1.Id = T3.AccountId
					left join OtherAccountCorrections T4 on T1.Id = T4.CrcCrsAccountId
			),
			X(Type, LstYrFnnDtSum) as
			(
				select Type, sum(isnull(LstYrFnnDtSum, 0))
				from BlnProfit
				group by Type
			),
			Y(Type, IntBalance) as
			(
				select T2.Type, sum(isnull(T3.IntBalance, 0))
				from Accounts T1
					join BlnProfit T2 on T1.BlnProfitId = T2.Id
					join Turnovers T3 on T1.Id = T3.Id
				group by Type
			)
			select T1.Type, T1.Description, X.LstYrFnnDtSum * case T1.Type when 0 then 1 else -1 end LstYrFnnDtSum,
				 Y.IntBalance * case T1.Type when 0 then 1 else -1 end IntBalance,
				(X.LstYrFnnDtSum  * case T1.Type when 0 then 1 else -1 end - Y.IntBalance * case T1.Type when 0 then 1 else -1 end) Dfr 
			from vwAllReportsParts T1
				join X on T1.Type = X.Type
				join Y on T1.Type = Y.Type
			where T1.Type <> 2
        ";
	}
	/// <summary>
	/// BlnProfitTmp walks the BlnProfit tree to build each row's full Code (CodeType 0 joins the
	/// parent's code and the row's with a dot) and sort key, while SubBlnProfit and AllSubBlnProfit
	/// pair every node with itself and all descendants so X and Y total IntBalance and
	/// LstYrFnnDtSum over a subtree. Those totals ignore the expansion filter, so collapsed
	/// descendants still count; [Group] is 1 when the row has children.
	/// </summary>
	public String SqlItem()
	{
		String where = "";
		// The where goes into BlnProfitTmp's recursive step, so top-level rows are always listed
		// and children appear only under expanded ids; with everything expanded no filter is
		// added.
		if (!ExpandedNodes.AllExpanded)
		{
			String ids = ExpandedNodes.IdList;
			// No expanded ids give the always-false 1 = 2, so only top-level rows remain.
			if (ids != "")
			{
				where = Arguments(" where BlnProfit.ParentId in ({0})", ids);
			}
			else
			{
				where = " where 1 = 2";
			}
		}

		// Sort is Type, then per level "$" and 1000 + No * 10, four digits while No is below 900;
		// a row whose SortType is not 0 uses 1001 for itself while its children build on SortTmp's
		// 1000 form, so it sorts after its subtree: root No 2 with SortType 1 gets "0$1021" and
		// its child No 3 gets "0$1020$1030", which comes first. The trailing "$" in each mark
		// keeps "5$" from prefix-matching "51$".
		return Arguments(@"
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
					OtherAccountCorrections (CrcCrsAccountId, CrcAmount) as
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
							join YearTurnover T2 on T1.Id = T2.AccountId
							left join ThisAccountCorrections T3 on T1.Id = T3.AccountId
							left join OtherAccountCorrections T4 on T1.Id = T4.CrcCrsAccountId
					),
					BlnProfitTmp(Id, ParentId, [Level], Code, Sort, SortTmp) as
					(
						select Id, ParentId, 0, convert(varchar(100), Code), 
							case BlnProfit.SortType
								when 0 then convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1000 + No * 10))
								else convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1001 + No * 10))
							end, 
							convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1000 + No * 10))
						from BlnProfit
						where ParentId is null
						
						union all
							
						select BlnProfit.Id, BlnProfit.ParentId, BlnProfitTmp.[Level] + 1, 
							case BlnProfit.CodeType
								when 0 then convert(varchar(100), BlnProfitTmp.Code + '.' + BlnProfit.Code)
								else convert(varchar (100), BlnProfit.Code)
							end,
							case BlnProfit.SortType
								when 0 then convert(varchar(100), BlnProfitTmp.SortTmp + '$' + convert(varchar(100), 1000 + No * 10))
								else convert(varchar(100), BlnProfitTmp.SortTmp + '$' + convert(varchar(100), 1001 + No * 10))
							end,
							convert(varchar(100), BlnProfitTmp.SortTmp + '$' + convert(varchar(100), 1000 + No * 10))
						from BlnProfit inner join BlnProfitTmp on BlnProfit.ParentId = BlnProfitTmp.Id
                        {1}
					),
					SubBlnProfit (ParentId, Id, mark) as
					(
						select null, Id, convert(varchar(100), convert(varchar(100), id) + '$')
						from BlnProfit
						where ParentId is null

						union all

						select T2.ParentId, T2.Id, convert(varchar(100),T1.mark + convert(varchar(100), T2.id) + '$')
						from SubBlnProfit T1 inner join BlnProfit T2 on T1.Id = T2.ParentId			
					),
					AllSubBlnProfit (Id, ParentId, SubId, SubPrnId) as
					(
						select T2.Id, T2.ParentId, T1.Id, T1.ParentId
						from SubBlnProfit T1 
							join SubBlnProfit T2 on T1.mark like T2.mark + '%'
					),
					X(Id, IntBalance) as
					(
						select T1.Id, sum(isnull(T4.IntBalance, 0))
						from AllSubBlnProfit T1
							join BlnProfit T2 on T1.SubId = T2.Id
							join Accounts T3 on T2.Id = T3.BlnProfitId		
							join Turnovers T4 on T3.Id = T4.Id
						group by T1.Id
					),
					Y(Id, LstYrFnnDtSum) as
					(
						select T1.Id, sum(isnull(T2.LstYrFnnDtSum, 0))
						from AllSubBlnProfit as T1
							join BlnProfit as T2 on T1.SubId = T2.Id
						group by T1.Id
					)
					select T1.Id,T1.ParentId,
                        (select cast(sign(count(Id)) as bit)  from BlnProfit where T1.Id=ParentId) as [Group],
                        T2.Code FllCode, T1.Name, T1.Debit, T1.Type, T1.Accumulative,
						Y.LstYrFnnDtSum * case when T1.Type = 0 then 1 else -1 end LstYrFnnDtSum,
						X.IntBalance * case when T1.Type = 0 then 1 else -1 end IntBalance,
						(Y.LstYrFnnDtSum * case when T1.Type = 0 then 1 else -1 end) - (X.IntBalance  * case when T1.Type = 0 then 1 else -1 end) Dfr
					from BlnProfit T1
						join BlnProfitTmp T2 on T1.Id = T2.Id
						left join X on T1.Id = X.Id
						left join Y on T1.Id = Y.Id
					where T1.Type = {0}
					order by T2.Sort", type, where);
	}
#endregion SQL
#region IExpandablePage Members
	/// <summary>
	/// Keeps one Tree per page key in session, so expansion state survives postbacks; Page_Load
	/// clears it and SqlItem reads it.
	/// </summary>
	public Tree ExpandedNodes
	{
		get
		{
			if (Session[treeSessionKey] == null)
			{
				Session[treeSessionKey] = new Tree();
			}

			return Session[treeSessionKey] as Tree;
		}
	}
	public Repeater MainRepeater
	{
		get { return rptBlnOpening; }
	}
	public SqlDataSource MainDataSource
	{
		get { return dtSrcBlnOpening; }
	}
#endregion IExpandablePage Members
}
