/*
 * Supplies cell values for a report grid through IFieldRefresh: CalcCellValue picks one of two
 * refresh delegates by the cell's CallFunction name. On a cell's first call each delegate runs its
 * SQL once and keeps the resulting DataTable in a field, and later calls for other cells only
 * search that cached table. RefreshAllFooter reads per-type totals built by SqlMain, while
 * RefreshAllItems reads the per-line tree built by SqlItem for one report type and the currently
 * expanded nodes. Both return new text only when it differs from what the cell already shows, and
 * null when nothing changed.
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
using LantaVio;

public class BlnPrfReportCells : IFieldRefresh
{
    /// <summary>
    /// Maps each CallFunction name a cell can carry to the method that computes its value; keys are
    /// compared case-sensitively by the default comparer.
    /// </summary>
    Dictionary<string, CalcCellValue> listValueFunctions;

    public BlnPrfReportCells()
    {
        listValueFunctions = new Dictionary<string, CalcCellValue>
        {
            {"RefreshAllItems", new CalcCellValue(RefreshAllItems)},
            {"RefreshAllFooter", new CalcCellValue(RefreshAllFooter)}
        };
    }

    /// <summary>
    /// Result sets shared between calls; each stays null until a call with IsFirstCall set loads
    /// it, so that call must come before any other call to the same method.
    /// </summary>
    DataTable tblMain;
    DataTable tblItems;

    /// <summary>
    /// Report type the cached tblItems was loaded for; it stays -1 until the first items call.
    /// </summary>
    int blnProfitType = -1;

    public string RefreshAllFooter(CellAttributes attributes)
    {
        // Only the first call queries the database, so every later cell shows totals as they were
        // at that moment.
        if (attributes.IsFirstCall)
        {
            tblMain = DbServer.Main.GetDataTable(SqlMain());
        }

        // Footer rows are matched by their Type against the cell's RowId, both compared as
        // strings.
        foreach (DataRow row in tblMain.Rows)
        {
            if (row["Type"].ToString() == attributes.RowId.ToString())
            {
                // FormatExpression is a composite format string applied to the column named by
                // ColumnId, e.g. "{0}" on a Dfr of -10 gives "-10".
                string text = string.Format(attributes.FormatExpression, row[attributes.ColumnId]);

                // Storing the new text makes the next comparison see it; returning null signals
                // that the cell is unchanged.
                if (attributes.Text != text)
                {
                    attributes.Text = text;
                    return text;
                }
                else return null;
            }
        }
        // A RowId with no matching type yields an empty string rather than the null used for an
        // unchanged cell.
        return "";

    }

    public string RefreshAllItems(CellAttributes attributes)
    {
        if (attributes.IsFirstCall)
        {
            // FilterValues must be an array whose element 0 is the expanded-node tree and element
            // 1 a boxed int report type; any other layout throws here.
            Expander.Tree exTree = (Expander.Tree)((Array)attributes.FilterValues).GetValue(0);
            blnProfitType = (int)((Array)attributes.FilterValues).GetValue(1);

            tblItems = DbServer.Main.GetDataTable(SqlItem(exTree, blnProfitType));
        }

        // A cell whose filter asks for a different type than the one the cached table was built
        // for gets null and keeps its text.
        if (blnProfitType != (int)((Array)attributes.FilterValues).GetValue(1)) return null;

        foreach (DataRow row in tblItems.Rows)
        {
            // Item rows are matched by BlnProfit Id, so only lines of the cached type that
            // survived the expand filter can match.
            if (row["Id"].ToString() == attributes.RowId.ToString())
            {
                string text = string.Format(attributes.FormatExpression, row[attributes.ColumnId]);

                if (attributes.Text != text)
                {
                    attributes.Text = text;
                    return text;
                }
                else return null;
            }
        }
        // Unlike the footer, an unmatched row returns null, so the cell keeps its current text.
        return null;
    }

    public static string SqlMain()
    {
        // Amounts unions every account amount source: balances, both correction columns and
        // monthly debits and credits go to AmountBefore, while each AccAnlData correction adds
        // CrcAmount to AccountId and subtracts it from CrcCrsAccountId. These are summed per
        // BlnProfit type together with ClnBlnBfrAdtSum of BlnProfit rows outside
        // vwBlnProfitCalcTree or having a parent, then signed by Types: type 0 keeps its sign,
        // types 1 and 2 are negated, and any other type drops out of the inner join. For type 1
        // with before 100, corrections 20 and ClnBlnBfrAdtSum 110, Dfr is -(100+20-110) = -10.
        string SqlText = @"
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
	            BlnProfitData ([type], AmountBefore, AmountCorections, ClnBlnBfrAdtSum) as 
	            (
		            select T3.type, T1.AmountBefore,T1.AmountCorections,0.00	
		            from Amounts T1
			            join Accounts T2 on T2.Id = T1.AccountId
						join BlnProfit T3 on T3.Id = T2.BlnProfitId
			        where T2.BlnProfitId is not null 
		           
					union all 

					select [type], 0,0, ClnBlnBfrAdtSum
		            from BlnProfit
		            where Code not in (select Code from vwBlnProfitCalcTree)
			            or ParentId is not null
					
 	            ),
				BlnProfitDataSum ([type],SumAmountBefore, SumAmountCorections, SumClnBlnBfrAdtSum) as 
	            (
		            select [type], sum(AmountBefore), sum(AmountCorections), sum(ClnBlnBfrAdtSum) from
					BlnProfitData 
					group by [type]
					
 	            )
				,	            
	            Types([Type], Mult) as
	            (
		            select 0, 1
		            union all
		            select 1, -1
		            union all
		            select 2, -1
	            )	
				select 
				T1.Type,
				T1.Description,
				SumAmountBefore * T2.Mult RmnAftClnCrrAdtTime,
				(SumAmountBefore+SumAmountCorections) * T2.Mult RmnAftCrrAdtTime,
				(SumAmountCorections) * T2.Mult CrrDfr,
				Y.SumClnBlnBfrAdtSum * T2.Mult ClnBlnBfrAdtSum,
				(SumAmountBefore + SumAmountCorections - Y.SumClnBlnBfrAdtSum) * T2.Mult Dfr
			from vwAllReportsParts T1
				join BlnProfitDataSum Y on T1.Type = Y.Type
				join Types T2 on T2.Type = T1.Type
	          ";

        return SqlText;
    }

    /// <summary>
    /// Builds the item query for one report type. Each line gets the document of the lowest
    /// AdtFieldId among its non-accumulative accounts, and a CodeType of 0 prefixes the parent's
    /// code, e.g. parent "A" and child "1" give "A.1".
    /// </summary>
    public static string SqlItem(Expander.Tree expandedNodes, int type)
    {
        string where = "";
        // Fills the {0} placeholder of the final select, so only lines of the requested type come
        // back.
        string where2 = @"where T1.Type = {0}".Arguments(type);

        // This filter fills {1} in the recursive part of BlnProfitOrder, so it prunes descendants
        // while roots always stay. Every later join to BlnProfitOrder is inner, so pruned lines
        // vanish from the result.
        if (!expandedNodes.AllExpanded)
        {
            string Ids = expandedNodes.IdList;

            // An empty IdList becomes the always-false 1 = 2, which stops the recursion so only
            // top-level lines are shown.
            if (Ids != "")
            {
                where = " where T1.ParentId in ({0})".Arguments(Ids);
            }
            else
            {
                where = " where 1 = 2";
            }
        }

        // BlnProfitModified moves root rows found in vwBlnProfitCalcTree under their calc-tree
        // parent of the same Type and flags [Group] for rows that have children. BlnDataTemp gives
        // each leaf its summed account amounts and carries them up to every ancestor, and BlnData
        // totals them per Id with nulls as 0. The sort key is Type followed by one
        // '$'+(1000+No*10) segment per level, e.g. Type 1, No 3, then a child with No 2 gives
        // "1$1030$1020"; a non-zero SortType adds 1 to the last segment. DebitCredit negates lines
        // whose Debit is 0.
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
	            
	            BlnProfitModifiedTmp (Id, ParentId, ClnBlnBfrAdtSum) as -- BlnProfit ivertinus aritmetines eilutes
	            (
		            --BlnProfit modifikuotos isskaiciuojamos eilutes 
		            select T2.Id, T1.Id ParentId, T2.ClnBlnBfrAdtSum
		            from vwBlnProfitCalcTree T0 
			            join BlnProfit T1 on T0.ParentCode = T1.Code  
			            join BlnProfit T2 on T0.Code = T2.Code
		            where T1.Type = T2.Type
			            and T2.ParentId is null

		            union all
            	
		            select Id, ParentId, ClnBlnBfrAdtSum
		            from BlnProfit
		            where Code not in (select Code from vwBlnProfitCalcTree)
			            or ParentId is not null
	            ),
	            BlnProfitModified (Id, ParentId, ClnBlnBfrAdtSum,  [Group]) as
	            (
		            select Id, ParentId, ClnBlnBfrAdtSum,  (select cast(sign(count(Id)) as bit) from BlnProfitModifiedTmp where T.Id = ParentId)
		            from  BlnProfitModifiedTmp T
	            ),
	            BlnDataTemp(Id, AmountBefore, AmountCorections, ClnBlnBfrAdtSum) as -- BlnProfit sumu dedamosios
	            (
		            --accounts agreguotos sumos ir BlnProfit sumos
		            select T2.Id, T1.AmountBefore, T1.AmountCorections, T2.ClnBlnBfrAdtSum
		            from BlnProfitModified T2
			            left join AccData T1 on T1.Id = T2.Id 
		            where T2.[Group] = 0

                    union all
            		
		            select T1.ParentId Id, T2.AmountBefore , T2.AmountCorections , convert(numeric (12, 2), T2.ClnBlnBfrAdtSum )
		            from BlnProfitModified T1 
			            join BlnDataTemp T2 on T2.Id = T1.Id
	            ),
                BlnData (Id, AmountBefore, AmountCorections,ClnBlnBfrAdtSum) as -- BlnProfit agreguotos sumos
	            (
		            select Id,  isnull(sum(AmountBefore), 0), isnull(sum(AmountCorections), 0), isnull(sum(ClnBlnBfrAdtSum), 0)
		            from BlnDataTemp
		            group by Id
	            )
	            ,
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
                    {1}
					
		        ),
	            Q1 (BlnProfitId, AdtFieldId) as
	            (
		            select BlnProfitId, min(AdtFieldId)
		            from Accounts
		            where BlnProfitId is not null
			            and AdtFieldId is not null
			            and Accumulative = 0
		            group by BlnProfitId
	            ),
	            Q2 (BlnProfitId, WebFrmFlName, Description) as
	            (
		            select BlnProfitId, T2.WebFrmFlName, T2.DocCode
		            from Q1
			            join AdtFields T1 on Q1.AdtFieldId = T1.Id
			            join vwAllDocuments T2 on T1.AcnTrnDocumentId = T2.Id
	            ),
	            DebitCredit([Debit], Mult) as
	            (
		            select 0, -1
		            union all
		            select 1,  1
		        )
	            select T1.Id,T1.ParentId, T3.Id as IdM, T3.ParentId as ParentIdM, T3.[Group] as [GroupM],
                    (select cast(sign(count(Id)) as bit)  from BlnProfit where T1.Id=ParentId) as [Group],          
                    T1.Type, T1.Name, T1.Debit, (T1.Accumulative | T3.[Group] ) as Accumulative, T4.Code FllCode,T1.Code,
		            T2.AmountBefore * T6.Mult  as RmnAftClnCrrAdtTime,
		            (T2.AmountBefore + T2.AmountCorections) * T6.Mult  as  RmnAftCrrAdtTime, 
		            T2.AmountCorections * T6.Mult   as  CrrDfr,
		            T2.ClnBlnBfrAdtSum * T6.Mult  as ClnBlnBfrAdtSum,				
                    (T2.AmountBefore + T2.AmountCorections - T2.ClnBlnBfrAdtSum) * T6.Mult  as Dfr,			
                     Q2.WebFrmFlName, Q2.Description, T4.Sort
	            from BlnProfit as T1
		            join BlnProfitOrder as T4 on T1.Id = T4.Id
		            join BlnData as T2 on T1.Id = T2.Id
					join BlnProfitModified as T3 on T3.Id = T1.Id 
		            left join Q2 on T1.Id = Q2.BlnProfitId
		            join DebitCredit T6 on T6.Debit = T1.Debit
                {0}
	            order by T4.Sort".Arguments(where2, where);
    }

    #region IFieldRefresh Members

    /// <summary>
    /// Looks up the delegate by CallFunction; any name other than RefreshAllItems or
    /// RefreshAllFooter throws KeyNotFoundException.
    /// </summary>
    public CalcCellValue CalcCellValue(CellAttributes attributes)
    {
        return listValueFunctions[attributes.CallFunction];
    }

    #endregion
}
