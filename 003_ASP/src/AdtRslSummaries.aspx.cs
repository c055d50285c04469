/*
 * Lists the audit fields flagged for a result summary and fills a nested report for each one.
 * Page_Load gives the outer data source its SQL, and the outer repeater's ItemDataBound gives each
 * field's row one of two nested data sources, chosen by whether AcnTrnDocumentId is null. The
 * second nested repeater loads the yes/no selection list when its header is bound. For each
 * balance-profit row, it then runs SQLSpecific and fills the found-difference and percentage cells
 * that its own query leaves null. Item rows therefore rely on the header having been bound first,
 * because that is when selectSrv and yesNo are set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using LantaVio;


public partial class AdtRslSummaries : AddPage
{
	/// <summary>
	/// Created when the nested repeater's header is bound; it is only used there, to load the
	/// yes/no list.
	/// </summary>
	private SelectService selectSrv;
	/// <summary>
	/// Holds the yes/no options that every later item row of the nested repeater uses to turn a
	/// stored value into display text.
	/// </summary>
	private List<SelectRow> yesNo;


	/// <summary>
	/// Runs on every request, postbacks included, so the outer data source always gets its SQL
	/// before binding.
	/// </summary>
	protected void Page_Load(object sender, EventArgs e)
	{
		dtSrcAdtRslSummaries.SetSql(SQLMain());
	}

	/// <summary>
	/// SQLMain only returns fields where both document ids are null or both are set. A null
	/// AcnTrnDocumentId therefore means the simple single-row variant, and anything else means the
	/// balance-profit breakdown. Only the chosen nested source gets SQL.
	/// </summary>
	protected void rptAdtRslSummaries_ItemDataBound(object sender, RepeaterItemEventArgs e)
	{
		if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
		{
			var adtFieldId = (e.Item.DataItem as DataRowView).Row["Id"].ToString();
			SqlDataSource dtSrcItems1 = e.Item.FindControl("dtSrcAdtRslSummariesItems1") as SqlDataSource;
			SqlDataSource dtSrcItems2 = e.Item.FindControl("dtSrcAdtRslSummariesItems2") as SqlDataSource;

			// The column comes back as DBNull rather than null when empty, so the type test is
			// what separates the two cases.
			if ((e.Item.DataItem as DataRowView).Row["AcnTrnDocumentId"] is System.DBNull)
			{
				dtSrcItems1.SetSql(SQLMainItems1(adtFieldId));
			}
			else
			{
				dtSrcItems2.SetSql(SQLMainItems2(adtFieldId));
			}

		}
	}

	/// <summary>
	/// Handles header and item rows of the second nested repeater; the header branch must run
	/// before any item row reads yesNo.
	/// </summary>
	protected void rptAdtRslSummariesItems2_ItemDataBound(object sender, RepeaterItemEventArgs e)
	{
		if(e.Item.ItemType == ListItemType.Header)
		{
			selectSrv = new SelectService();
			yesNo = selectSrv.getList("yesNo");
		}
		if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
		{
			var rslSmrExpSelection = e.Item.FindControl("fcRslSmrExpSelection") as LantaVio.Cell;
			var tdFoundDfr = e.Item.FindControl("tdFoundDfr") as HtmlTableCell;
			var tdTotalPrc1 = e.Item.FindControl("tdTotalPrc1") as HtmlTableCell;
			
			var sqlId = (e.Item.DataItem as DataRowView)["Id"].ToString();

			// Replaces the raw stored value in the cell with its matching yes/no text.
			rslSmrExpSelection.Text = SelectRowSelector.getSelectedRowText(yesNo, rslSmrExpSelection.Value);

			// One extra query per displayed row. The SQL ends in a cross join of two ungrouped
			// aggregates, so it yields exactly one row and Rows[0] is present.
			var vrfDt = DbServer.Main.GetDataTable(SQLSpecific(sqlId));

			// Amount is NULL when the query's completeness check sets @done, and then it shows as
			// 0.
			float amount = vrfDt.Rows[0]["Amount"] is System.DBNull ? 0 : float.Parse(vrfDt.Rows[0]["Amount"].ToString());
			float totalPrc = vrfDt.Rows[0]["VrfPercents"] is System.DBNull ? 0 : float.Parse(vrfDt.Rows[0]["VrfPercents"].ToString());

			// The three format sections handle positive, negative and zero values. For example,
			// 1234.5 shows as "(D) 1,234.50", -1234.5 as "(K) 1,234.50" with the sign dropped, and
			// 0 as "0.00".
			tdFoundDfr.InnerText = string.Format("{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}", amount);
			// P2 multiplies by 100, so 0.1234 is shown as about 12.34%, with the symbol placed by
			// the current culture.
			tdTotalPrc1.InnerText = string.Format("{0:P2}", totalPrc);
		}
	}

	/// <summary>
	/// Selects fields with RslSummary = 1. Fields with exactly one of the two document ids set are
	/// left out, which keeps the null test in ItemDataBound a two-way choice.
	/// </summary>
	private string SQLMain()
	{
		return
			@"
                select Id, No, Description, AcnTrnDocumentId, RslSummary, AdtPrgSmrDocumentId
				from AdtFields
				where RslSummary = 1
					and ((AcnTrnDocumentId is null and AdtPRgSmrDocumentId is null) or (AcnTrnDocumentId is not null and AdtPrgSmrDocumentId is not null))
				order by No
            ";
	}

	/// <summary>
	/// The CTE takes the document linked through AdtRslGnrDocumentId. If no such document exists,
	/// the cross join returns no rows at all. The field id is placed into the text by
	/// string.Format.
	/// </summary>
	private string SQLMainItems1(string AdtFieldId)
	{
		return string.Format(@"
                    with DocComment(DocDescription, AltDescription, WebFrmFlName, Comment) as
                    (
                        select T2.DocCode, T2.DocCode + ' - ' + T2.Description, T2.WebFrmFlName, T2.Comment
                        from AdtFields T1
                            join vwAllDocuments T2 on T2.Id = T1.AdtRslGnrDocumentId
                        where T1.Id = {0}
                    )
                    select T1.Id, T1.No, T2.DocDescription, T2.AltDescription, T2.WebFrmFlName, T1.RslSmrDescription, T2.Comment,
                        T1.RslSmrExpSelection, T1.RslSmrExpSlcAmount, T1.RslSmrMstAgreed, T1.RslSmrCrcAgreed, T1.RslSmrCrcDate,
                        T1.RslSmrCorrected, T1.RslSmrCrcVrfDate
                    from AdtFields T1
                        cross join DocComment T2
                    where T1.AcnTrnDocumentId is null
                        and T1.Id = {0}
                ", AdtFieldId);
	}

	/// <summary>
	/// X collects the distinct parent balance-profit ids of the field's accounts, and the result
	/// has one row per parent. Q sums corrections, differences and document sums per child, and
	/// AcnData rolls those children up to their parent. TotalPrc2 is Dfr / AcnData, set to 0 when
	/// AcnData is 0. For example, Dfr 50 and AcnData 200 give 0.25. If no document matches either
	/// single-row CTE, its cross join empties the result. FoundDfr and TotalPrc1 come back as NULL
	/// and are filled per row in C#.
	/// </summary>
	private string SQLMainItems2(string AdtFieldId)
	{
		return string.Format(
			@"
                    declare @AdtField dtId
					set @AdtField = {0};

					with X (BlnProfitId) as
					(
						select distinct T2.ParentId
						from Accounts T1
							join BlnProfit T2 on T2.Id = T1.BlnProfitId
						where T1.AdtFieldId = @AdtField
					),
					SgnLvlEstDocument (Description, AltDescription, WebFrmFlName) as
					(
						select top 1 DocCode, DocCode + ' - ' + Description, WebFrmFlName
						from vwAllDocuments
						where WebFrmFlName like '%SgnLvlEstablishments.aspx%'
					),
					AdtPrgSmrDocument (Description, AltDescription, WebFrmFlName) as
					(
						select T2.DocCode, T2.DocCode + ' - ' + T2.Description, T2.WebFrmFlName
						from AdtFields T1
							join vwAllDocuments T2 on T2.Id = T1.AdtPrgSmrDocumentId
						where T1.Id = @AdtField
					),
					YearTurnover (AccountId, SumDebit, SumCredit) as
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
					Turnovers (Id, Debit,  AccAnlDtSumCrrRcrSum, OthFldCorrectionsAmount) as
					(
						select T1.Id, T1.Debit,  isnull(T3.CrcAmount, 0), isnull(T4.CrcAmount, 0)
						from Accounts T1 
							left join YearTurnover T2 on T1.Id = T2.AccountId
							left join ThisAccountCorrections T3  on T1.Id = T3.AccountId
							left join OtherAccountCorrections T4 on T1.Id = T4.AccountId
					),
					Q (BlnProfitId, AcnData, Dfr, VrfAmount, VrfPercents) as
					(
						select T1.BlnProfitId, sum(isnull(T2.CrcAmount, 0)), sum(isnull(T3.AccAnlDtSumCrrRcrSum, 0) - isnull(T3.OthFldCorrectionsAmount, 0)),
							sum(isnull(T2.SumByDocs, 0)),
							 case sum(isnull(T2.CrcAmount, 0))
								when 0 then 0 
								else sum(isnull(T2.SumByDocs, 0)) / sum(isnull(T2.CrcAmount, 0))
							end
						from Accounts T1
							left join AccAnlData T2 on T2.AccountId = T1.Id
							join Turnovers T3 on T3.Id = T1.Id
						where T1.BlnProfitId is not null
						group by T1.BlnProfitId
					),
					AcnData(BlnProfitId, AcnData, AdtResults, Dfr, VrfAmount, VrfPercents) as
					(
						select T1.ParentId, sum(isnull(AcnData, 0)), sum(isnull(AcnData, 0) - isnull(Dfr, 0)) , sum(isnull(Dfr, 0)),
							sum(isnull(VrfAmount, 0)), sum(isnull(VrfPercents, 0))
						from Q
							join BlnProfit T1 on Q.BlnProfitId = T1.Id
							join X on T1.ParentId = X.BlnProfitId
						group by T1.ParentId
					)
					select T1.Id, T1.FllCode + '.' + convert(varchar(max), T1.No) FllCode, T3.Description SgnLvlEstDocDesc, T3.WebFrmFlName SgnLvlEstDocUrl,
						T4.Description AdtPrgSmrDocDesc, T4.WebFrmFlName AdtPrgSmrDocUrl, T3.AltDescription SgnLvlEstAltDsc, T4.AltDescription AdtPrgSmrAltDsc,
						T1.Name, T5.AcnData, T5.VrfAmount, null FoundDfr, null TotalPrc1, T5.Dfr,
						case T5.AcnData 
							when 0 then 0
							else T5.Dfr / T5.AcnData
						end TotalPrc2, T1.RslSmrExpSelection, T1.RslSmrExpSlcAmount, T1.AdtPrgSmrComment, T1.RslSmrMstAgreed,
						T1.RslSmrCrcAgreed, T1.RslSmrCrcDate, T1.RslSmrCorrected, T1.RslSmrCrcVrfDate
					from vwAllBlnProfit T1
						join X T2 on T2.BlnProfitId = T1.Id
						cross join SgnLvlEstDocument T3
						cross join AdtPrgSmrDocument T4
						join AcnData T5 on T1.Id = T5.BlnProfitId
					order by T1.Sort	
                ", AdtFieldId);
	}

    private string SQLSpecific(string blnProfitId)
    {
		// Amount is (Dfr / SumByDocs) * AcnData - @NotCrcAmount, or -@NotCrcAmount when SumByDocs
		// is 0. For example, Dfr 20, SumByDocs 100, AcnData 500 and @NotCrcAmount 30 give 0.2 *
		// 500 - 30 = 70. VrfPercents is VrfAmount / AcnData. When AcnData is 0 it falls back to
		// VrfAmount / AdtResults, and it is 0 when both are 0. The result is rounded to two
		// decimals.
		return string.Format(
			@"
					declare @Id dtId, @NotCrcAmount dtSum, @done dtBoolean

					select @Id = {0};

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
					begin select @done = 1 end 

					select @NotCrcAmount = isnull(sum(CrcAmount), 0)	
					from AccAnlData	T1
						join Accounts T2 on T2.Id = T1.AccountId
						join SubBlnProfit(@Id) T3 on T3.Id = T2.BlnProfitId
					where CrcNeeded = 0

					;with YearTurnover (AccountId, SumDebit, SumCredit) as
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
					Q (AcnData, Dfr, SumByDocs) as
					(
						select sum(isnull(T2.CrcAmount, 0)), sum(T3.AccAnlDtSumCrrRcrSum - T3.OthFldCorrectionsAmount), sum(isnull(T2.SumByDocs, 0))
						from Accounts T1
							left join AccAnlData T2 on T2.AccountId = T1.Id
							join Turnovers T3 on T3.Id = T1.Id
							join SubBlnProfit(@Id) T4 on T4.Id = T1.BlnProfitId
						where T1.BlnProfitId is not null
							and T1.BlnProfitId = (select case when (select ParentId from BlnProfit where Id = @Id) is null then @Id else T4.Id end) 
					),
					X (BlnProfitId, No, Name, AcnData, Dfr, VrfAmount, VrfPercents) as
					(
						select T1.BlnProfitId, T1.No, T1.Name, sum(isnull(T2.CrcAmount, 0)),
							sum(isnull(T3.AccAnlDtSumCrrRcrSum, 0) - isnull(T3.OthFldCorrectionsAmount, 0)),
							sum(isnull(T2.SumByDocs, 0)),
							 case sum(isnull(T2.CrcAmount, 0))
								when 0 then 0 
								else sum(T2.SumByDocs) / sum(T2.CrcAmount)
							end
						from Accounts T1
							left join AccAnlData T2 on T2.AccountId = T1.Id
							join Turnovers T3 on T3.Id = T1.Id
						where T1.BlnProfitId is not null
						group by T1.AdtFieldId, T1.BlnProfitId, T1.No, T1.Name
					),
					X1 (AcnData, AdtResults, Dfr, VrfAmount, VrfPercents) as
					(
						select sum(isnull(X.AcnData, 0)), sum(isnull(X.AcnData, 0) - isnull(X.Dfr, 0)), sum(isnull(X.Dfr, 0)),
							sum(isnull(X.VrfAmount, 0)), sum(isnull(X.VrfPercents, 0)) 
						from X
							join SubBlnProfit(@Id) T1 on X.BlnProfitId = T1.Id
						where X.BlnProfitId = (select case when (select ParentId from BlnProfit where Id = @Id) is null then @Id else T1.Id end) 
					)
					select case when @done = 1 then null
						else case Q.SumByDocs when 0 then 0 - @NotCrcAmount else ((Q.Dfr / Q.SumByDocs) * Q.AcnData) - @NotCrcAmount end end Amount,
						X1.AcnData, X1.AdtResults, X1.Dfr, X1.VrfAmount,
						convert(numeric(12, 2), case when X1.AcnData =0 then 
							case when X1.AdtResults = 0 then 0
							else X1.VrfAmount / X1.AdtResults end 
						else X1.VrfAmount / X1.AcnData end) VrfPercents
					from Q
						cross join X1
				", blnProfitId);
    }
}
