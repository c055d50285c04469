/*
 * Builds an audit summary page for the audit field named by the AdtFieldId query value. A top
 * repeater lists BlnProfit groups, and each group row feeds a nested repeater of its sub-nodes and
 * accounts. Each row of that nested repeater can in turn feed a list of comments. Every level gets
 * its SQL text from one of the private builders, which put the field id and a row id into the
 * query by string formatting. The nested repeater's footer runs a separate aggregate query for the
 * group's totals and fills table cells directly, while page load reports the field's accounts that
 * no summary group reaches.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LantaVio;

public partial class FldAudit : AddPage
{
	protected void Page_Load(object sender, EventArgs e)
	{
		// When the query value is absent, the top data source gets no SQL here and the account
		// check is skipped.
		if (Request.QueryString["AdtFieldId"] != null)
		{
			try
			{
				dtSrcBlnProfit.SetSql(SQLBlnProfit());
				// Each returned row is the No of a field account that falls outside every summary
				// group, so an empty table means every such account is covered.
				DataTable d = DbServer.Main.GetDataTable(SQLNotAllAdtFieldsIncluded());
				if(d.Rows.Count > 0)
				{
					String sAccNo = "";
					int nCount = 0;
					// Joins the numbers with ", " after every row but the last, e.g. rows 2410 and
					// 2420 give "2410, 2420".
					foreach(DataRow r in d.Rows)
					{
						sAccNo = sAccNo + r[0].ToString();
						if (nCount < d.Rows.Count - 1 )
						{
							sAccNo = sAccNo + ", ";
						}
						nCount++;
					}
					// Thrown only to reach the catch below, which shows the message in ErrorMsg; a
					// database error on this path ends up there too.
					throw new Exception("Į suvestinę nepatenka šios audito srities sąskaitos: " + sAccNo + ".");
				}
			}
			catch(Exception ex)
			{
				ErrorMsg.Text = ex.Message;
			}
		}
	}

	protected void rptBlnProfit_ItemDataBound(object sender, RepeaterItemEventArgs e)
	{
		// Header, footer and separator items carry no data row, so only data items set up the
		// nested source.
		if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
		{
			// The cast needs the Id column to hold an int; each group row's Id becomes the @Id of
			// SQLBlnProfitAccounts for that row's own nested data source.
			int id = (int)(e.Item.DataItem as DataRowView).Row["Id"];
			SqlDataSource source = e.Item.FindControl("dtSrcBlnProfitItems") as SqlDataSource;
			source.SetSql(SQLBlnProfitAccounts(id));
		}
	}

	protected void rptBlnProfitItems_ItemDataBound(object sender, RepeaterItemEventArgs e)
	{
		if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
		{
			// On account rows (RowType 1) of SQLBlnProfitAccounts this Id is the account id.
			int id = (int)(e.Item.DataItem as DataRowView).Row["Id"];
			SqlDataSource source = e.Item.FindControl("dtSrcBlnProfitComments") as SqlDataSource;
			BulletedList bl = e.Item.FindControl("blComments") as BulletedList;
			// The comment query runs once to test for rows; only if it returns any is the same
			// text given to the nested source, otherwise the bulleted list is hidden.
			if (DbServer.Main.GetDataTable(SQLComments(id)).Rows.Count > 0)
				source.SetSql(SQLComments(id));
			else
			{
				bl.Visible = false;
			}
		}
		// The footer shows the group's totals as computed by SQLFooter, not sums of the rows bound
		// above.
		if(e.Item.ItemType == ListItemType.Footer)
		{
			int blnProfitParentId = 0;
			// The group id comes from a hidden field in the parent's first child control; without
			// one it stays 0, which SQLFooter turns into SQL null, so no footer row comes back.
			if (e.Item.Parent.Controls[0].FindControl("hfParentId") is HiddenField)
			{
				blnProfitParentId = int.Parse((e.Item.Parent.Controls[0].FindControl("hfParentId") as HiddenField).Value);
			}
			HtmlTableCell acnData = e.Item.FindControl("tdAcnData") as HtmlTableCell;
			HtmlTableCell adtResults = e.Item.FindControl("tdAdtResults") as HtmlTableCell;
			HtmlTableCell dfr = e.Item.FindControl("tdDfr") as HtmlTableCell;
			HtmlTableCell vrfAmount = e.Item.FindControl("tdVrfAmount") as HtmlTableCell;
			HtmlTableCell vrfPercent = e.Item.FindControl("tdVrfPercents") as HtmlTableCell;
			HtmlTableCell verification = e.Item.FindControl("tdVerification") as HtmlTableCell;
			Cell fcAdtPrgSmrComment = e.Item.FindControl("fcAdtPrgSmrComment") as Cell;
			// Any failure in the query or while filling the cells is swallowed by the empty catch,
			// leaving the remaining cells as rendered.
			try 
			{
				DataTable dr = DbServer.Main.GetDataTable(SQLFooter(blnProfitParentId));
				// RowId is set before the row count is checked, so the comment cell carries the
				// group id even when no row is returned.
				fcAdtPrgSmrComment.RowId = blnProfitParentId;
				if (dr.Rows.Count > 0)
				{
					DataRow r = dr.Rows[0];

					fcAdtPrgSmrComment.Text = r["AdtPrgSmrComment"].ToString();

					// A database null becomes an empty string, so a null Amount shows the fixed
					// markup text instead of a number; SQLFooter returns a null Amount for
					// unfinished checking or a zero divisor.
					if (r["Amount"].ToString().ToUpper() != "NULL" && r["Amount"].ToString() != "")
					{
						// The three format sections put "(D) " before positive values, "(K) "
						// before negative ones with no minus sign, and print zero plain; e.g.
						// -1234.5 gives "(K) 1,234.50" in a culture using comma and point.
						verification.InnerText = string.Format("{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}", r["Amount"]);
					}
					else
					{
						verification.InnerHtml = "(patikrinimas<br />nebaigtas)";
					}
					acnData.InnerText = string.Format("{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}", r["AcnData"]);
					adtResults.InnerText = string.Format("{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}", r["AdtResults"]);
					dfr.InnerText = string.Format("{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}", r["Dfr"]);
					vrfAmount.InnerText = string.Format("{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}", r["VrfAmount"]);
					// VrfPercents is a ratio, so P2 multiplies it by 100, e.g. 0.4 shows as 40.00
					// with the culture's percent sign.
					vrfPercent.InnerText = string.Format("{0:P2}", r["VrfPercents"]);
				}
			}
			catch { }
			
		}
	}

	private string AdtFieldIdSql()
	{
		int adtFieldId;
		// Only a parsed integer or the literal null reaches the SQL text: "12" gives 12, while a
		// missing or non-numeric value gives null, so @AF is null and every AdtFieldId = @AF
		// filter matches no rows.
		return int.TryParse(Request.QueryString["AdtFieldId"], out adtFieldId) ? adtFieldId.ToString() : "null";
	}

	/// <summary>
	/// Climbs from each BlnProfit node holding an account of the field through ParentId until no
	/// parent row joins. It then keeps the nodes on those paths whose AdtPrgSmrGroup is 1, adding
	/// the code-prefixed name, the count of accounts on the node (HasAcn) and Sort.
	/// </summary>
	private string SQLBlnProfit() {
		return string.Format(
			@"
					declare @AF dtId

					select @AF = {0};

					with R (BlnProfitId) as
					(
						select distinct BlnProfitId
						from Accounts T1
						where AdtFieldId = @AF
							
						union all

						select ParentId
						from BlnProfit T1
							join R on R.BlnProfitId = T1.Id
					),
					R1(Id, Name, AdtPrgSmrComment, AdtPrgSmrGroup, HasAcn, Sort) as
					(
						select Id, FllCode + ' - ' + Name Name, AdtPrgSmrComment, AdtPrgSmrGroup,
							(select count(*) from Accounts where BlnProfitId = T1.Id) HasAcn, Sort
						from vwAllBlnProfit T1
						where Id in (select * from R)
					)
					select *
					from R1
					where AdtPrgSmrGroup = 1
					order by Sort
                "
				, AdtFieldIdSql()
		);
	}

	/// <summary>
	/// Turnovers derives, per account, A = IntBalance + debit and credit sums + client corrections,
	/// and B = A + corrections from this account and the negated corrections booked against it from
	/// other accounts. For example, IntBalance 100, debit 50, credit -30 and correction D 5 give A
	/// 125; T3 10 and T4 -2 then give B 133. With EndBalance 130, the difference comes to 3.
	/// </summary>
	private string SQLBlnProfitAccounts(int BlnProfitItemsId)
	{
		// Y unions RowType 0 rows for sub-nodes with RowType 1 rows for the field's accounts,
		// carrying A, B, C = B − A, E, and E divided by A (or by B when A is 0, with 0 when both
		// are 0). E is 0 when both the G and H sums are 0 or AnlDtNtAdtSum is null; otherwise it
		// is A (or B when A is 0) minus AnlDtNtAdtSum, e.g. 125 − 25 = 100, giving 0.8. When @Id
		// has no parent, no RowType 0 rows pass and only accounts placed directly on @Id appear.
		// Sort pads the node id to three digits and appends "$" and the account No, so id 7 gives
		// "007" and its account 2410 gives "007$2410", sorting accounts after their node.
		return string.Format(
			@"
				declare @AF dtId, @Id dtId

				select @AF = {0}, @Id = {1}; --8, 19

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
				X (Id, SumRegistered, SumByDocs) as
				(
					select T1.Id,  sum(isnull(T2.SumRegistered, 0)), -- G
									sum(isnull(T2.SumByDocs, 0)) -- H
					from Accounts T1
						left join AccAnlData T2 on T2.AccountId = T1.Id
						--join Turnovers T3 on T3.Id = T1.Id
					where T1.BlnProfitId is not null
						and T1.AdtFieldId = @AF
					group by T1.Id
				),
				--select * From X where Id = 5,
				Y (Id, CustomId, No, Name, AcnData, AdtResults, Dfr, VrfAmount, VrfPercents, RowType, Sort) as
				(
					select distinct T1.Id, T1.ParentId, FllCode, convert(varchar(max), FllCode + ' - ' + T1.Name), convert(numeric(12, 2), 0), convert(numeric(12, 2), 0),
						convert(numeric(12, 2), 0), convert(numeric(12, 2), 0), convert(numeric(12, 4), 0), 0, convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), T.Id))) + convert(varchar (100), T.Id))
					from SubBlnProfit(@Id) T
						join vwAllBlnProfit T1 on T.Id = T1.Id 
						join Accounts T2 on T1.Id = T2.BlnProfitId
					where T1.Id <> @Id
						and T1.Id = (select case when (select ParentId from BlnProfit where Id = @Id) is null then @Id else T1.Id end)

					union all

					select T1.Id, T2.BlnProfitId, convert(varchar(max), T2.No), convert(varchar(max), T2.Name),
						convert(numeric(12, 2), T4.RmnAftClnCrrAdtTime), --A
						convert(numeric(12, 2), T4.RmnAftCrrAdtTime), --B
						convert(numeric(12, 2), (T4.RmnAftCrrAdtTime-T4.RmnAftClnCrrAdtTime)), --C=B-A
						convert(numeric(12, 2),case when (T1.SumRegistered = 0 and T1.SumByDocs = 0) -- E = 0 if G and H = 0
						then 0
						else --E = 'Patikrinimas nebaigtas' if F is null
							case when(T2.AnlDtNtAdtSum is null)
							then 0
							else --E= A or B - F
								(case when T4.RmnAftClnCrrAdtTime = 0 then T4.RmnAftCrrAdtTime else T4.RmnAftClnCrrAdtTime end) - isnull(T2.AnlDtNtAdtSum, 0)
							end
						end),
						convert(numeric(12, 4),
						(case when (T4.RmnAftClnCrrAdtTime = 0 and T4.RmnAftCrrAdtTime = 0 )
							then 0 
							else 
							 --E/(A or B)
							(case when (T1.SumRegistered = 0 and T1.SumByDocs = 0) -- E = 0 if G and H = 0
								then 0
								else --E = 'Patikrinimas nebaigtas' if F is null
									case when(T2.AnlDtNtAdtSum is null)
									then 0
									else --E= A or B - F
										(case when T4.RmnAftClnCrrAdtTime = 0 then T4.RmnAftCrrAdtTime else T4.RmnAftClnCrrAdtTime end) - isnull(T2.AnlDtNtAdtSum, 0)
									end
								end
							)/(case when T4.RmnAftClnCrrAdtTime = 0 then T4.RmnAftCrrAdtTime else T4.RmnAftClnCrrAdtTime end)
							end)
						),
						1, 
						convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), T2.BlnProfitId))) + convert(varchar (100), T2.BlnProfitId))
						+ '$' + convert(varchar(max), T2.No)
					from X T1
						join Accounts T2 on T2.Id = T1.Id
						join SubBlnProfit(@Id) T3 on T2.BlnProfitId = T3.Id
						join Turnovers T4 on T4.Id = T2.Id
						where T2.BlnProfitId = (select case when (select ParentId from BlnProfit where Id = @Id) is null then @Id else T2.BlnProfitId end)
				)
				select *, @Id AdtPrgSmrGroupId
				from Y
				order by Sort

			", AdtFieldIdSql(), BlnProfitItemsId);
	}

	/// <summary>
	/// Returns the OthNotes of every analysis row of the account plus the account's own
	/// AnlDtGnrComment, skipping nulls, as one Comment column; an account with neither gives zero
	/// rows.
	/// </summary>
	private string SQLComments(int AccountId)
	{
		return string.Format(@"
            select OthNotes as Comment
            from AccAnlData
            where AccountId = {0}
	            and OthNotes is not null

            union all

            select AnlDtGnrComment
            from Accounts 
            where Id = {0}
	            and AnlDtGnrComment is not null
            ", AccountId);
	}

	private string SQLFooter(int? blnProfitParentId)
	{
		// @done becomes 1 only when, under @Id, some account has a null TrnComment and some
		// monthly turnover row has both Debit and Credit null; Amount is then null. X1 sums A, B,
		// C and E over the group's accounts; E is null for an account whose AnlDtNtAdtSum is null,
		// and sum skips those accounts. Amount = C / E × (A, or B when A is 0), and is null when A
		// and B are both 0 or E is 0; e.g. C 20, E 400 and A 1000 give 50. VrfPercents is E / A,
		// or E / B when A is 0, e.g. 400 / 1000 = 0.4. The cross join with the @Id BlnProfit row
		// supplies AdtPrgSmrComment, so a null @Id yields no row.
		return string.Format(
			@"
				declare @AF dtId, @Id dtId, @done dtBoolean
				select /*@AF = {0},*/ @Id = {0}, --8, 19
				@done=0
				--Patikrinimas nebaigtas
				if
					(
						exists
						(
							select * from Accounts T1
							join SubBlnProfit(@Id) T2 on T2.Id = T1.BlnProfitId
							where TrnComment is null
						)
						and exists
						(
							select T1.* from AccMonthTrnDc T1
								join Accounts T2 on T1.AccountId = T2.Id
								join SubBlnProfit(@Id) T3 on T3.Id = T2.BlnProfitId
							where T1.Debit is null and T1.Credit is null 
						)
					)
					begin select @done = 1 end;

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
				X (Id, SumRegistered, SumByDocs) as
				(
					select T1.Id,  sum(isnull(T2.SumRegistered, 0)), -- G
									sum(isnull(T2.SumByDocs, 0)) -- H
					from Accounts T1
						left join AccAnlData T2 on T2.AccountId = T1.Id
					where T1.BlnProfitId is not null
					--	and T1.AdtFieldId = @AF
					group by T1.Id
				),
				X1 (AcnData, AdtResults, Dfr, VrfAmount) as
				(
					select 
						convert(numeric(12, 2), sum(T4.RmnAftClnCrrAdtTime)), --A
						convert(numeric(12, 2), sum(T4.RmnAftCrrAdtTime)), --B
						convert(numeric(12, 2), sum(T4.RmnAftCrrAdtTime-T4.RmnAftClnCrrAdtTime)), --C=B-A
						convert(numeric(12, 2),
						sum(
						case when (T1.SumRegistered = 0 and T1.SumByDocs = 0) -- E = 0 if G and H = 0
						then 0
						else --E = 'Patikrinimas nebaigtas' if F is null
							case when(T2.AnlDtNtAdtSum is null)
							then null
							else --E= (A or B) - F
								(case when T4.RmnAftClnCrrAdtTime = 0 then T4.RmnAftCrrAdtTime else T4.RmnAftClnCrrAdtTime end) - T2.AnlDtNtAdtSum
							end
						end))
					from X T1
						join Accounts T2 on T2.Id = T1.Id
						join SubBlnProfit(@Id) T3 on T2.BlnProfitId = T3.Id
						join Turnovers T4 on T4.Id = T2.Id
						where T2.BlnProfitId = (select case when (select ParentId from BlnProfit where Id = @Id) is null then @Id else T2.BlnProfitId end)
				)
				select 
				case when @done = 1 then null
				else
					convert(numeric(12, 2),case when((T1.AcnData = 0 and T1.AdtResults = 0) or T1.VrfAmount = 0)
						then null
						else --(Skirtumas / Litais)*(A or B)
							T1.Dfr/T1.VrfAmount *(case when T1.AcnData = 0 then T1.AdtResults else T1.AcnData end)
						end)
				end Amount,
				T1.AcnData, T1.AdtResults, T1.Dfr, T1.VrfAmount,
				convert(numeric(12, 4), case when T1.AcnData =0 then 
							case when T1.AdtResults = 0 then 0
							else T1.VrfAmount / T1.AdtResults end 
						else T1.VrfAmount / T1.AcnData end) VrfPercents,
				T2.AdtPrgSmrComment
				from X1 T1
					cross join BlnProfit T2
					where T2.Id = @Id
				",  blnProfitParentId != null && blnProfitParentId != 0 ? blnProfitParentId.ToString() : "null");
	}

	/// <summary>
	/// Finds the field's path nodes as SQLBlnProfit does, then descends from each AdtPrgSmrGroup 1
	/// node among them to all descendants, collecting the field's accounts attached to those nodes.
	/// It returns the No of every field account with a BlnProfitId that was not collected.
	/// </summary>
	private string SQLNotAllAdtFieldsIncluded()
	{
		return string.Format(
			@"
				declare @AF dtId, @Id dtId

				select @AF = {0};

				with R (BlnProfitId) as
				(
					select distinct BlnProfitId
					from Accounts T1
					where AdtFieldId = @AF
						
					union all

					select ParentId
					from BlnProfit T1
						join R on R.BlnProfitId = T1.Id
				),
				R1(Id, ParentId) as
				(
					select Id, 	ParentId
					from BlnProfit T1
					where Id in (select * from R)
						and AdtPrgSmrGroup = 1

					union all 
					
					select T1.Id, T1.ParentId
					from vwAllBlnProfit T1
						join R1 on T1.ParentId = R1.Id
				),
				R2 (Id, RowType) as
				(
					select Id, 0
					from R1

					union all

					select T1.Id, 1
					from Accounts T1
						join R2 on T1.BlnProfitId = R2.Id and R2.RowType = 0
					where AdtFieldId = @AF

				),
				SummaryAccounts (Id) as
				(
					select distinct Id from R2 where RowType = 1
				),
				AllAdtFieldAccounts(Id) as
				(
					select Id
					from Accounts 
					where AdtFieldId = @AF and BlnProfitId is not null
				)
				select No
				from Accounts
				where Id in 
					(
						select Id
						from AllAdtFieldAccounts 
						where Id not in (select * from SummaryAccounts)
					)
				", AdtFieldIdSql());
	}

}
