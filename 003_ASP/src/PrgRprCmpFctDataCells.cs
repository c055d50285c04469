/*
 * Supplies values for a report grid whose cells are refreshed in batches: RefreshAllItems fills
 * detail lines and RefreshAllFooter fills per-type summary rows. On the call flagged IsFirstCall,
 * each handler runs its query once and caches the DataTable in a field, and later calls only
 * search that cached table for the row matching the cell. A handler returns the new text when it
 * differs from the cell's current Text, writing it back into the attributes, and null when nothing
 * changed. Both SQL builders compute balances from opening balances, client corrections, monthly
 * turnover and audit corrections, grouped into the report lines held in BlnProfit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using LantaVio;
using Expander;


    public class PrgRprCmpFctDataCells : IFieldRefresh
    {
        /// <summary>
        /// Loaded by RefreshAllFooter only on an IsFirstCall cell and read as-is by later calls. A
        /// batch must therefore start with such a cell, or this field is still null when the loop
        /// reads it.
        /// </summary>
        private DataTable tblMain;
        /// <summary>
        /// Loaded by RefreshAllItems together with blnProfitType. It holds only lines of that type
        /// and, unless every node is expanded, only children of expanded nodes.
        /// </summary>
        private DataTable tblItems;
    
        Dictionary<string, CalcCellValue> listValueFunctions;
        /// <summary>
        /// The report type the cached tblItems was loaded for; -1 until the first load.
        /// </summary>
        int blnProfitType = -1;
        //=============================================================================
        public PrgRprCmpFctDataCells()
        {
            listValueFunctions = new Dictionary<string, CalcCellValue> 
            { 
                { "RefreshAllItems", RefreshAllItems },
                { "RefreshAllFooter", RefreshAllFooter },
            };
        }
        /// <summary>
        /// Matches summary rows by comparing the Type column with RowId as text, so RowId 2 matches
        /// Type 2. Only the first matching row is used, and "" is returned when no summary row has
        /// that type.
        /// </summary>
        public string RefreshAllFooter(CellAttributes attributes)
        {
            if (attributes.IsFirstCall)
            {
                tblMain = DbServer.Main.GetDataTable(SqlMain());
            }
        
            foreach (DataRow r in tblMain.Rows)
            {
                if (r["Type"].ToString() == attributes.RowId.ToString())
                {
                    string newText = string.Format(attributes.FormatExpression, r[attributes.ColumnId]);
                    if (attributes.Text != newText)
                    {
                        attributes.Text = newText;
                        return newText;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            return "";
        }
    
        public string RefreshAllItems(CellAttributes attributes)
        {
            if (attributes.IsFirstCall)
            {
                // FilterValues must be an object[] with the expanded-node Tree at index 0 and the
                // report type as a boxed int at index 1. Any other shape throws
                // InvalidCastException.
                blnProfitType = (int)((object[])attributes.FilterValues)[1];
                tblItems = DbServer.Main.GetDataTable(SQLMainItems((Tree)((object[])attributes.FilterValues)[0], blnProfitType));
            }
        
            // A cell whose filter names a type other than the one loaded gets null and keeps its
            // text, instead of being filled from lines of another type.
            if (blnProfitType !=(int) ((object[])attributes.FilterValues)[1])
            {
                return null;
            }
        
            foreach (DataRow r in tblItems.Rows)
            {
                // Cells whose Id is not in the cached table, such as children of collapsed nodes,
                // fall through to null.
                if (r["Id"].ToString() == attributes.RowId.ToString())
                {
                    string newText = string.Format(attributes.FormatExpression, r[attributes.ColumnId]);
                    if (attributes.Text != newText)
                    {
                        attributes.Text = newText;
                        return newText;
                    }
                    else
                    {
                        return null;
                    }
                        
                }
            }
            return null;
        }


        #region "SQL"

        /// <summary>
        /// Amounts lists one row per balance contribution: the opening balance, both client
        /// corrections, monthly debit and credit turnover, and each audit correction twice. A
        /// correction of 300 adds +300 to AccountId and -300 to CrcCrsAccountId, so the two entries
        /// cancel across accounts.
        /// </summary>
        public static string SqlMain()
        {
            // Types flips the sign for types 1 and 2. For type 1 with AmountAfter -500 and a
            // forecast of 600, RmnAftCrrAdtTime is 500 and Diff is 600 - 500 = 100. A type absent
            // from Types or from BlnProfitDataSum drops out of the inner joins.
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
	            BlnProfitData ([type], AmountAfter, AdtYrPrognosisSum) as 
	            (
		            select T3.type, T1.AmountBefore+T1.AmountCorections,0.00	
		            from Amounts T1
			            join Accounts T2 on T2.Id = T1.AccountId
						join BlnProfit T3 on T3.Id = T2.BlnProfitId
			        where T2.BlnProfitId is not null 
		           
					union all 

					select [type], 0, AdtYrPrognosisSum
		            from BlnProfit
		            where Code not in (select Code from vwBlnProfitCalcTree)
			            or ParentId is not null
				
 	            ),
				BlnProfitDataSum ([type], AmountAfter, AdtYrPrognosisSum) as 
	            (
		            select [type], sum(AmountAfter), sum(AdtYrPrognosisSum) from
					BlnProfitData 
					group by [type]
				
 	            ),	            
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
				AdtYrPrognosisSum as AdtYrPrognosisSum,
				(AmountAfter) * T2.Mult RmnAftCrrAdtTime,
				(AdtYrPrognosisSum - AmountAfter* T2.Mult)  Diff
			from vwAllReportsParts T1
				join BlnProfitDataSum Y on T1.Type = Y.Type
				join Types T2 on T2.Type = T1.Type
        ";
        }

        /// <summary>
        /// Returns the detail lines of one report type in display order. Each level of a Sort key
        /// adds '$' and 1000 + No * 10, and a line whose SortType is not 0 uses 1001 for itself. A
        /// root with Type 1 and No 3 gets 1$1030 (or 1$1031), and its child with No 2 gets
        /// 1$1030$1020. As text, that child key sorts after 1$1030 but before 1$1031, so a parent
        /// with SortType 1 is listed after its children. Keys stay four digits per level while No
        /// is between 0 and 899.
        /// </summary>
        public static string SQLMainItems(Tree expandedNodes, int type)
        {
            string where = "";
            // The where text only limits the recursive step of BlnProfitOrder, so root lines
            // (ParentId null) are always returned. When every node is expanded all descendants are
            // returned; otherwise only children of the listed ids are.
            if (!expandedNodes.AllExpanded)
            {
                // IdList is placed inside "in (...)", so it must be a comma-separated list of ids.
                string idList = expandedNodes.IdList;
                // An empty list would produce "in ()", which is invalid SQL, so the always-false 1
                // = 2 is used instead and only the roots remain.
                if (idList != "")
                {
                    where = " where T1.ParentId in ({0})".Arguments(idList);
                }
                else
                {
                    where = " where 1 = 2";
                }
            }

            // BlnDataTemp starts from leaf lines (Group 0) with their account sums, then copies
            // each line's figures up to its parent, repeating up to the root. BlnData then sums
            // per Id, so a line above leaves of 100 and 50 gets 150. Root lines listed in
            // vwBlnProfitCalcTree are first re-parented under their calc-tree parent of the same
            // type, so they add into it. DebitCredit makes credit lines negative, and Accumulative
            // is forced on for lines that became groups.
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
	            
	            BlnProfitModifiedTmp (Id, ParentId, AdtYrPrognosisSum) as -- BlnProfit ivertinus aritmetines eilutes
	            (
		            --BlnProfit modifikuotos isskaiciuojamos eilutes 
		            select T2.Id, T1.Id ParentId, T2.AdtYrPrognosisSum
		            from vwBlnProfitCalcTree T0 
			            join BlnProfit T1 on T0.ParentCode = T1.Code  
			            join BlnProfit T2 on T0.Code = T2.Code
		            where T1.Type = T2.Type
			            and T2.ParentId is null

		            union all
            	
		            select Id, ParentId, AdtYrPrognosisSum
		            from BlnProfit
		            where Code not in (select Code from vwBlnProfitCalcTree)
			            or ParentId is not null
	            ),
	            BlnProfitModified (Id, ParentId, AdtYrPrognosisSum,  [Group]) as
	            (
		            select Id, ParentId, AdtYrPrognosisSum,  (select cast(sign(count(Id)) as bit) from BlnProfitModifiedTmp where T.Id = ParentId)
		            from  BlnProfitModifiedTmp T
	            ),
	            BlnDataTemp(Id, AmountBefore, AmountCorections, AdtYrPrognosisSum) as -- BlnProfit sumu dedamosios
	            (
		            --accounts agreguotos sumos ir BlnProfit sumos
		            select T2.Id, T1.AmountBefore, T1.AmountCorections, T2.AdtYrPrognosisSum
		            from BlnProfitModified T2
			            left join AccData T1 on T1.Id = T2.Id 
		            where T2.[Group] = 0

                    union all
            		
		            select T1.ParentId Id, T2.AmountBefore , T2.AmountCorections , convert(numeric (12, 2), T2.AdtYrPrognosisSum )
		            from BlnProfitModified T1 
			            join BlnDataTemp T2 on T2.Id = T1.Id
	            ),
                BlnData (Id, AmountBefore, AmountCorections, AdtYrPrognosisSum) as -- BlnProfit agreguotos sumos
	            (
		            select Id,  isnull(sum(AmountBefore), 0), isnull(sum(AmountCorections), 0), isnull(sum(AdtYrPrognosisSum), 0)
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
	            DebitCredit([Debit], Mult) as
	            (
		            select 0, -1
		            union all
		            select 1,  1
		        )
	            select T1.Id,T1.ParentId,
                    (select cast(sign(count(Id)) as bit)  from BlnProfit where T1.Id=ParentId) as [Group],          
                    T1.Type, T1.Name, T1.Debit, (T1.Accumulative | T3.[Group] ) as Accumulative,
					T4.Code FllCode, T2.AdtYrPrognosisSum * T6.Mult as AdtYrPrognosisSum,			
		            ((T2.AmountBefore + T2.AmountCorections)) * T6.Mult  as  RmnAftCrrAdtTime, 
		            (T2.AdtYrPrognosisSum-(T2.AmountBefore + T2.AmountCorections)) * T6.Mult   as Diff, T4.Sort
	            from BlnProfit as T1
		            join BlnProfitOrder as T4 on T1.Id = T4.Id
		            join BlnData as T2 on T1.Id = T2.Id
					join BlnProfitModified as T3 on T3.Id = T1.Id 
		            join DebitCredit T6 on T6.Debit = T1.Debit
				where T1.Type = {0}
	            order by T4.Sort
			".Arguments(type, where);

        }
           #endregion "SQL"

        /// <summary>
        /// Dispatches the same way AnalyticalDataCells does: it returns the method for CallFunction
        /// and throws KeyNotFoundException for any name other than RefreshAllItems or
        /// RefreshAllFooter.
        /// </summary>
        public CalcCellValue CalcCellValue(CellAttributes attributes)
        {
            return listValueFunctions[attributes.CallFunction];
        }

    }
