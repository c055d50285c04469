/*
 * Supplies values for the cells of a balance and profit analysis report by running two large SQL
 * queries and matching their rows to cells. RefreshAllFooter serves summary rows keyed by report
 * type, RefreshAllItems serves item rows keyed by Id, and CalcCellValue picks between them by the
 * cell's CallFunction. Each refresh method loads its table only when the cell reports IsFirstCall
 * and reuses that table for later cells, so the first cell of a pass must arrive with that flag
 * set. A refresh returns new text only when it differs from what the cell already shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using LantaVio;
using System.Data;
using System.Data.SqlClient;

public class BlnPrfAnalysisCells : IFieldRefresh
{
    /// <summary>
    /// Cached query results, filled on a first call and reused until the next one. tblMain holds
    /// per-type totals; tblItems holds the item rows of one type.
    /// </summary>
    private DataTable tblMain, tblItems;
    private Dictionary<string, CalcCellValue> listValueFunctions;
    /// <summary>
    /// The report type the cached tblItems was loaded for. It stays -1 until RefreshAllItems first
    /// runs.
    /// </summary>
    private int blnProfitType = -1;

    public BlnPrfAnalysisCells()
    {
        // Only these two names can be dispatched. The cached tables are shared by every cell this
        // instance serves.
        listValueFunctions = new Dictionary<string, CalcCellValue>
        {
            {"RefreshAllItems", RefreshAllItems}
            ,{"RefreshAllFooter", RefreshAllFooter}
        };
    }

    public string RefreshAllFooter(CellAttributes attributes)
    {
        // If no first call comes before the others, tblMain is still null and the loop below
        // throws.
        if (attributes.IsFirstCall)
        {
            tblMain = DbServer.Main.GetDataTable(SQLMain());
        }
        foreach (DataRow row in tblMain.Rows)
        {
            // Rows are matched by comparing the Type column and RowId as strings, so a RowId of 1
            // matches Type 1.
            if (row["Type"].ToString() == attributes.RowId.ToString())
            {
                // ColumnId names the column to show, and its value fills the {0} placeholder of
                // FormatExpression.
                var x = String.Format(attributes.FormatExpression, row[attributes.ColumnId]);
                // Returning null for unchanged text tells the caller there is nothing to update.
                // Only a changed value is written back to attributes.Text and returned.
                if (attributes.Text != x)
                {
                    attributes.Text = x;
                    return x;
                }
                else
                    return null;
            }
        }
        // A type with no totals row yields an empty string, whereas RefreshAllItems yields null
        // for an unmatched row.
        return "";
    }

    public string RefreshAllItems(CellAttributes attributes)
    {
        if (attributes.IsFirstCall)
        {
            // FilterValues must be an object array whose first element is a boxed int. Any other
            // element type makes the unboxing cast throw InvalidCastException.
            blnProfitType = (int)((Object[])attributes.FilterValues)[0];
            tblItems = DbServer.Main.GetDataTable(SQLMainItems(blnProfitType));
        }
        // Cells asking for a type other than the loaded one are left unchanged (null) rather than
        // triggering a reload. Switching type needs a new first call.
        if (blnProfitType != (int)((Object[])attributes.FilterValues)[0])
            return null;

        foreach (DataRow row in tblItems.Rows)
        {
            // Item rows are matched on Id. An Id absent from the loaded type falls through to
            // null, leaving the cell as it is.
            if (row["Id"].ToString() == attributes.RowId.ToString())
            {
                var x = String.Format(attributes.FormatExpression, row[attributes.ColumnId]);
                if (attributes.Text != x)
                {
                    attributes.Text = x;
                    return x;
                }
                else
                    return null;
            }
        }
        return null;
    }


    /// <summary>
    /// Builds the per-type totals read by RefreshAllFooter: one row per report type, joined to
    /// vwAllReportsParts for its description and ordered by type.
    /// </summary>
    public static string SQLMain()
    {
        // Account amounts combine opening balance, client debit and credit corrections, and
        // monthly debits and credits. Each analysis correction adds CrcAmount to its account and
        // subtracts it from the counter account, so the pair nets to zero. Only non-accumulative
        // BlnProfit lines count, and type 1 totals are sign-flipped by Mult. Difference percents
        // are relative changes guarded against zero: with Sum1 = 200 and SumCurrent = 250,
        // DiffBfr1 is 50 times Mult while DiffBfr1Percent stays an unsigned 0.25, so type 1 shows
        // -50 beside 0.25.
        return @"
          	with Amounts (AccountId, AmountBefore, AmountCorections) as --sumos pries audito korekcijas ir korekcijos
	            (
		            -- sumos pries korekcijas
		            select Id, IntBalance, 0
		            from Accounts

		            union all

		            select Id, ClnCorrectionD, 0
		            from Accounts

		            union all		

		            select Id, ClnCorrectionC, 0
		            from Accounts

		            union all

		            select AccountId, Debit, 0
		            from accMonthTrnDC
             
		            union all

		            select AccountId, Credit, 0
		            from accMonthTrnDC
		            union all

		            --korekcijos
		            select AccountId, 0, CrcAmount
		            from AccAnlData
            	
		            union all		

		            select CrcCrsAccountId, 0, -CrcAmount
		            from AccAnlData
	            ),
	            AccData (Id, AmountBefore, AmountCorections) as -- Agreguotos saskaitu sumos ir agreguotos korekciju sumos
	            (
		            select T2.BlnProfitId, sum(T1.AmountBefore), sum(T1.AmountCorections)	
		            from Amounts T1
			            join Accounts T2 on T2.Id = T1.AccountId
		            where T2.BlnProfitId is not null 
		            group by T2.BlnProfitId
 	            ),
                BlnData (Type, SumCurrent, ClnBlnBfrAdtSum, Sum1, Sum2, Sum3, SumPrognosis, Mult) as -- BlnProfit agreguotos sumos
	            (
		            select T2.Type, isnull(sum(T1.AmountBefore), 0)+ isnull(sum(T1.AmountCorections), 0), isnull(sum(T2.ClnBlnBfrAdtSum), 0),
						sum(T2.SumBfr1), sum(T2.SumBfr2), sum(T2.SumBfr3), sum(T2.SumPrognosis),  case when T2.Type = 1 then -1 else 1 end Mult 
		            from BlnProfit T2
			            left join AccData T1 on T1.Id = T2.Id 
					where T2.Accumulative = 0
					group by T2.Type
		        ),
	            DebitCredit([Debit], Mult) as
	            (
		            select 0, -1
		            union all
		            select 1,  1
		        )
				select T1.[Type], T2.Description,
					SumPrognosis * T1.Mult SumPrognosis, 
					case SumCurrent when 0 then 0 else SumPrognosis / SumCurrent end SumPrgPercent,
					Sum1 * T1.Mult SumBfr1, case Sum1 when 0 then 0 else 1 end SumBfr1Percent,
					Sum2 * T1.Mult SumBfr2, case Sum2 when 0 then 0 else 1 end SumBfr2Percent,
					Sum3 * T1.Mult SumBfr3, case Sum3 when 0 then 0 else 1 end SumBfr3Percent,
					SumCurrent * T1.Mult SumCurrent, case SumCurrent when 0 then 0 else 1 end SumCrrPercent,
					(SumCurrent-Sum1) * T1.Mult DiffBfr1,
					case Sum1 when 0 then 0 else case Sum1 when 0 then 0 else (SumCurrent-Sum1) / Sum1 end end DiffBfr1Percent,
					(Sum1-Sum2) * T1.Mult DiffBfr2,
					case Sum2 when 0 then 0 else case Sum2 when 0 then 0 else (Sum1-Sum2) / Sum2 end end DiffBfr2Percent,
					(Sum2-Sum3) * T1.Mult DiffBfr3,
					case Sum3 when 0 then 0 else case Sum3 when 0 then 0 else (Sum2-Sum3) / Sum3 end end DiffBfr3Percent,
					(SumPrognosis-SumCurrent)* T1.Mult  DiffCurrent,
					case SumCurrent when 0 then 0 else case SumCurrent when 0 then 0 else (SumPrognosis-SumCurrent) / SumCurrent end end DiffCrrPercent
				from BlnData T1
					join vwAllReportsParts T2 on T1.[Type] = T2.[Type]
				order by T1.Type
        ";
    }

    /// <summary>
    /// Returns one row per BlnProfit line of the given type. Lines listed in vwBlnProfitCalcTree
    /// without their own ParentId are reattached under the same-type line whose code is their
    /// ParentCode, and any line another points to becomes a group. The recursive BlnDataTemp copies
    /// each leaf's amounts to every ancestor, so BlnData gives a group the sum of its leaves. For
    /// example, a leaf with 100 before and 10 in corrections, under group G under root R, adds 110
    /// to AmountAfter of the leaf, G and R alike.
    /// </summary>
    public static string SQLMainItems(Int32 type)
    {
        return @"
				declare @type int
				set @type = {0};
				with Amounts (AccountId, AmountBefore, AmountCorections) as --sumos pries audito korekcijas ir korekcijos
	            (
		            -- sumos pries korekcijas
		            select Id, IntBalance, 0
		            from Accounts

		            union all

		            select Id, ClnCorrectionD, 0
		            from Accounts

		            union all		

		            select Id, ClnCorrectionC, 0
		            from Accounts

		            union all

		            select AccountId, Debit, 0
		            from accMonthTrnDC
             
		            union all

		            select AccountId, Credit, 0
		            from accMonthTrnDC
		            union all

		            --korekcijos
		            select AccountId, 0, CrcAmount
		            from AccAnlData
            	
		            union all		

		            select CrcCrsAccountId, 0, -CrcAmount
		            from AccAnlData
	            ),
	            AccData (Id, AmountBefore, AmountCorections) as -- Agreguotos saskaitu sumos ir agreguotos korekciju sumos
	            (
		            select T2.BlnProfitId, sum(T1.AmountBefore), sum(T1.AmountCorections)	
		            from Amounts T1
			            join Accounts T2 on T2.Id = T1.AccountId
		            where T2.BlnProfitId is not null 
		            group by T2.BlnProfitId
 	            ),	
	            BlnProfitModifiedTmp (Id, ParentId, ClnBlnBfrAdtSum, SumBfr1, SumBfr2, SumBfr3, SumPrognosis) as -- BlnProfit ivertinus aritmetines eilutes
	            (
		            --BlnProfit modifikuotos isskaiciuojamos eilutes 
		            select T2.Id, T1.Id ParentId, T2.ClnBlnBfrAdtSum, T2.SumBfr1, T2.SumBfr2, T2.SumBfr3, T2.SumPrognosis 
		            from vwBlnProfitCalcTree T0 
			            join BlnProfit T1 on T0.ParentCode = T1.Code  
			            join BlnProfit T2 on T0.Code = T2.Code
		            where T1.Type = T2.Type
			            and T2.ParentId is null

		            union all
            	
		            select Id, ParentId, ClnBlnBfrAdtSum, SumBfr1, SumBfr2, SumBfr3, SumPrognosis 
		            from BlnProfit
		            where Code not in (select Code from vwBlnProfitCalcTree)
			            or ParentId is not null
	            ),
	            BlnProfitModified (Id, ParentId, ClnBlnBfrAdtSum, SumBfr1, SumBfr2, SumBfr3, SumPrognosis, [Group]) as
	            (
		            select Id, ParentId, ClnBlnBfrAdtSum, SumBfr1, SumBfr2, SumBfr3, SumPrognosis, (select cast(sign(count(Id)) as bit) from BlnProfitModifiedTmp where T.Id = ParentId)
		            from  BlnProfitModifiedTmp T
	            ),
	            BlnDataTemp(Id, AmountBefore, AmountCorections, ClnBlnBfrAdtSum, SumBfr1, SumBfr2, SumBfr3, SumPrognosis) as -- BlnProfit sumu dedamosios
	            (
		            --accounts agreguotos sumos ir BlnProfit sumos
		            select T2.Id, T1.AmountBefore, T1.AmountCorections, T2.ClnBlnBfrAdtSum, T2.SumBfr1, T2.SumBfr2, T2.SumBfr3, T2.SumPrognosis  
		            from BlnProfitModified T2
			            left join AccData T1 on T1.Id = T2.Id 
		            where T2.[Group] = 0

                    union all
            		
		            select T1.ParentId Id, T2.AmountBefore , T2.AmountCorections , convert(numeric (12, 2), T2.ClnBlnBfrAdtSum ), T2.SumBfr1, T2.SumBfr2, T2.SumBfr3, T2.SumPrognosis 
		            from BlnProfitModified T1 
			            join BlnDataTemp T2 on T2.Id = T1.Id
	            ),
                BlnData (Id, AmountAfter, ClnBlnBfrAdtSum, SumBfr1, SumBfr2, SumBfr3, SumPrognosis) as -- BlnProfit agreguotos sumos
	            (
		            select Id, isnull(sum(AmountBefore), 0)+ isnull(sum(AmountCorections), 0), isnull(sum(ClnBlnBfrAdtSum), 0),
						sum(SumBfr1), sum(SumBfr2), sum(SumBfr3), sum(SumPrognosis)
		            from BlnDataTemp
					group by id
		        ),
				BlnProfitOrder(Id, ParentId, [Level], Code, Sort, SortTmp) as -- suformuojamas rusiavimo pozymis ir kodas
	            (
		            select T1.Id, T1.ParentId, 0, convert(varchar(100), T1.Code), 
			            case T1.SortType
				            when 0 then convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1000 + No * 10))
				            else convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1001 + No * 10))
			            end, 
			            convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1000 + No * 10))
		            from BlnProfit T1
		            where ParentId is null
            		
		            union all
            			
		            select T1.Id, T1.ParentId, T5.[Level] + 1, 
			            case T1.CodeType
				            when 0 then convert(varchar(100), T5.Code + '.' + T1.Code)
				            else convert(varchar (100), T1.Code)
			            end,
			            case T1.SortType
				            when 0 then convert(varchar(100), T5.SortTmp + '$' + convert(varchar(100), 1000 + No * 10))
				            else convert(varchar(100), T5.SortTmp + '$' + convert(varchar(100), 1001 + No * 10))
			            end,
			            convert(varchar(100), T5.SortTmp + '$' + convert(varchar(100), 1000 + No * 10))
		            from BlnProfit T1 
			            inner join BlnProfitOrder T5 on T1.ParentId = T5.Id
                ),
	            DebitCredit([Debit], Mult) as
	            (
		            select 0, -1
		            union all
		            select 1,  1
		        ),
				BlnPrfAnlPartsSums(Type, SumBfr3, SumBfr2, SumBfr1, AmountAfter, SumPrognosis, Mult) as
				(
						select T1.Type, T2.SumBfr3, T2.SumBfr2, T2.SumBfr1, T2.AmountAfter, T2.SumPrognosis, T3.Mult
						from BlnProfit T1
							join BlnData T2 on T1.Id = T2.Id
							join DebitCredit T3 on T3.Debit = T1.Debit
						where T1.Code = 'I' and type = 2 --antram tipui imam pardavimo pajamas
						union all
						select T1.Type, sum(T2.SumBfr3), sum(T2.SumBfr2), sum(T2.SumBfr1), sum(T2.AmountAfter), sum(T2.SumPrognosis), -1 Mult
						from BlnProfit T1
							join BlnData T2 on T1.Id = T2.Id
						where T1.ParentId is null and T1.Type = 1 --antras tipas ima pardavimo pajamas
						group by T1.Type
						union all
						select T1.Type, sum(T2.SumBfr3), sum(T2.SumBfr2), sum(T2.SumBfr1), sum(T2.AmountAfter), sum(T2.SumPrognosis), 1 Mult
						from BlnProfit T1
							join BlnData T2 on T1.Id = T2.Id
						where T1.ParentId is null and T1.Type = 0 --antras tipas ima pardavimo pajamas
						group by T1.Type

				)
				select T1.Id, T1.Type, T1.Name, (T1.Accumulative | T8.[Group]) as Accumulative, T4.Code FllCode,
							T3.SumBfr3 * T7.Mult SumBfr3,
							T3.SumBfr2 * T7.Mult SumBfr2,
							T3.SumBfr1 * T7.Mult SumBfr1,
							T3.AmountAfter * T7.Mult SumCurrent,
							T3.SumPrognosis * T7.Mult SumPrognosis,
							(T3.SumBfr2 - T3.SumBfr3) * T7.Mult DiffBfr3,
							(T3.SumBfr1 - T3.SumBfr2) * T7.Mult DiffBfr2,
							(T3.AmountAfter - T3.SumBfr1) * T7.Mult DiffBfr1,
							(T3.SumPrognosis - T3.AmountAfter) * T7.Mult DiffCurrent,
							case when T5.SumBfr3 = 0 then 0 else T3.SumBfr3 * T7.Mult / T5.SumBfr3 * T5.Mult end SumBfr3Percent,

							case when T3.SumBfr3 = 0 then 0 else (T3.SumBfr2 - T3.SumBfr3) / T3.SumBfr3 end DiffBfr3Percent,
							case when T5.SumBfr2 = 0 then 0 else T3.SumBfr2 * T7.Mult / T5.SumBfr2 * T5.Mult  end SumBfr2Percent,
							case when T3.SumBfr2 = 0 then 0 else (T3.SumBfr1 - T3.SumBfr2) / T3.SumBfr2  end DiffBfr2Percent,
							case when T5.SumBfr1 = 0 then 0 else T3.SumBfr1 * T7.Mult  / T5.SumBfr1 * T5.Mult  end SumBfr1Percent,

							case when T3.SumBfr1 = 0 then 0 else (T3.AmountAfter - T3.SumBfr1) / T3.SumBfr1 end DiffBfr1Percent,

							case (T3.AmountAfter) when 0 then 0 else (T3.SumPrognosis - T3.AmountAfter) / T3.AmountAfter end DiffCrrPercent,
							
							case T5.AmountAfter  when 0 then 0 else T3.AmountAfter * T7.Mult / T5.AmountAfter * T5.Mult end SumCrrPercent,

							case when T5.SumPrognosis = 0 then 0 else T3.SumPrognosis * T7.Mult / T5.SumPrognosis * T5.Mult end SumPrgPercent,
							T4.Sort, T1.Debit
					from BlnProfit T1
							join BlnData T3 on T3.Id = T1.Id
							join BlnProfitOrder T4 on T4.Id = T1.Id
							join BlnPrfAnlPartsSums T5 on T1.Type = T5.Type
							join DebitCredit T7 on T7.Debit = T1.Debit 
							join BlnProfitModified T8 on T8.Id = T1.Id
					where T1.Type = @type
					order by Sort
				".Arguments(type);
    }
    /// <summary>
    /// Hands back RefreshAllItems or RefreshAllFooter by the cell's CallFunction. Any other name
    /// throws KeyNotFoundException.
    /// </summary>
    public CalcCellValue CalcCellValue(CellAttributes attributes)
    {
        return listValueFunctions[attributes.CallFunction];
    }
}
