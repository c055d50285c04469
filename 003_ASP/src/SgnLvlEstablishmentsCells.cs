/*
 * Fills report cells with significance-level figures from SQL Server data. WriteData runs four
 * queries and keeps their results in the four DataTable fields, and every other cell function
 * reads only from those kept tables. A cell names its function through
 * CellAttributes.CallFunction, and CalcCellValue turns that name into a delegate from a fixed
 * dictionary. ReadDataFirstTable and ReadDataSecondTable find a row by Id and format one column,
 * while Sum1 and Sum2 format the single value of a one-row result. WriteData must run on the same
 * instance before any reader, because a reader returns an empty string while its table is still
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using LantaVio;

public class SgnLvlEstablishmentsCells : IFieldRefresh
{

    /// <summary>
    /// Names are matched against CallFunction with the default case-sensitive comparer, so a cell
    /// must spell the name exactly as written below.
    /// </summary>
    private Dictionary<string, CalcCellValue> listValueFunctions;                       //sąrašas funkcijų 

    /// <summary>
    /// Per-group rows from SQLFirstTable, read by ReadDataFirstTable using the Id column and the
    /// selected column names.
    /// </summary>
    DataTable FirstTable;                                                               // lenteles šablonas 
    /// <summary>
    /// Per-BlnProfit rows from SQLSecondTable, read by ReadDataSecondTable in the same way.
    /// </summary>
    DataTable SecondTable;                                                              // lenteles šablonas
    /// <summary>
    /// One-row result of SQLFirstTableSum1, read by Sum1 from column AvgIntSgnLvlRate.
    /// </summary>
    DataTable sum1;
    /// <summary>
    /// One-row result of SQLFirstTableSum2, read by Sum2 from column AvgFnlSgnLvlRate.
    /// </summary>
    DataTable sum2;

    public SgnLvlEstablishmentsCells()
    {
        // Each entry binds a name to a method of this instance, so all delegates share the same
        // kept tables. A new cell function needs both a method and an entry here.
        listValueFunctions = new Dictionary<string, CalcCellValue>()
        {
            {"WriteData", new CalcCellValue(WriteData)},
            {"ReadDataFirstTable", new CalcCellValue(ReadDataFirstTable)},
            {"ReadDataSecondTable", new CalcCellValue(ReadDataSecondTable)},
            {"Sum1", new CalcCellValue(Sum1)},
            {"Sum2", new CalcCellValue(Sum2)}
        };
    }

    /// <summary>
    /// Returns the delegate without calling it, so the caller decides when the function runs and
    /// with which attributes.
    /// </summary>
    public CalcCellValue CalcCellValue(CellAttributes attributes)
        {
            // A name missing from the dictionary throws KeyNotFoundException from the indexer, and
            // a null name throws ArgumentNullException.
            return listValueFunctions[attributes.CallFunction];
        }

    public string WriteData(CellAttributes attributes)
    {

        try
        {
            // The queries run one after another. If one fails, the fields assigned before it
            // already hold new data, while the later fields keep whatever they held before.
            FirstTable = DbServer.Main.GetDataTable(SQLFirstTable());
            SecondTable = DbServer.Main.GetDataTable(SQLSecondTable());
            sum1 = DbServer.Main.GetDataTable(SQLFirstTableSum1());
            sum2 = DbServer.Main.GetDataTable(SQLFirstTableSum2());
        }
        catch (Exception ex)
        {
            // Only the message is passed on. The new exception has no inner exception and no
            // SQL-specific details.
            throw new Exception(ex.Message);
        }
        // The method only loads data, so it returns null rather than cell text.
        return null;
    }

    /// <summary>
    /// Finds the cell by matching RowId against the Id column. ColumnId selects a column from
    /// SQLFirstTable's result, such as IntAmount or FnlSgnLvlAmount.
    /// </summary>
    public string ReadDataFirstTable(CellAttributes attributes)
    {
        // Null means WriteData has not yet set this table, for example because it has not run or
        // its first query failed. In that case the cell stays empty.
        if (FirstTable != null)
        {
            DataTable dt = FirstTable;

            foreach (DataRow dr in dt.Rows)
            {
                // Both sides are compared as strings, so an integer Id matches a RowId of any type
                // that has the same text. The first match wins, and each cell scans the rows from
                // the start.
                if (dr["Id"].ToString() == attributes.RowId.ToString())
                {
                    // Example: FormatExpression "{0:N2}" with a value of 1234.5 gives "1,234.50"
                    // under an English culture. A DBNull value formats as an empty string.
                    return string.Format(attributes.FormatExpression, dr[attributes.ColumnId]);
                }
            }
            // When no row has that Id, for example a group missing from the query result, the cell
            // is empty instead of raising an error.
            return "";
        }
        else
            return "";
    }

    /// <summary>
    /// Same lookup as ReadDataFirstTable, but here Id is a BlnProfit row id and the columns come
    /// from SQLSecondTable, such as IntSgnLvl or FnlPrmErrRate.
    /// </summary>
    public string ReadDataSecondTable(CellAttributes attributes)
    {
        if (SecondTable != null)
        {
            DataTable dt = SecondTable;

            foreach (DataRow dr in dt.Rows)
            {
                if (dr["Id"].ToString() == attributes.RowId.ToString())
                {
                    return string.Format(attributes.FormatExpression, dr[attributes.ColumnId]);
                }
            }
            return "";
        }
        else
            return "";
    }

    /// <summary>
    /// Formats the average initial significance amount that SQLFirstTableSum1 computed.
    /// </summary>
    public string Sum1(CellAttributes attributes)
    {
        if (sum1 != null)
        {
            DataTable dt = sum1;

            // Rows[0] relies on the query returning exactly one row when it succeeds, which both
            // of its branches do. A null average reaches string.Format as DBNull and prints empty.
            return string.Format(attributes.FormatExpression, dt.Rows[0]["AvgIntSgnLvlRate"]);
        }
        else
            return "";
    }

    public string Sum2(CellAttributes attributes)
    {
        if (sum2 != null)
        {
            DataTable dt = sum2;

            // Same one-row rule as Sum1. If no group ends up in Y, @Sum is null, so the cell
            // prints empty.
            return string.Format(attributes.FormatExpression, dt.Rows[0]["AvgFnlSgnLvlRate"]);
        }
        else
            return "";
    }

    /// <summary>
    /// Builds one row per significance-level group. The Amounts CTE collects each account's amounts
    /// before audit corrections: opening balance, client corrections and monthly debits and
    /// credits. It also collects audit corrections, where each AccAnlData amount is added to
    /// AccountId and subtracted from CrcCrsAccountId. AccData totals these per BlnProfit row.
    /// BlnProfitModified marks rows that are some row's parent with [Group] = 1. BlnDataTemp then
    /// recursively adds each leaf's totals into every ancestor, and BlnData replaces null totals
    /// with 0.
    /// </summary>
    private string SQLFirstTable()
    {
        // X sums AmountBefore plus AmountCorections per SgnLvlGroupId. DebitCredit negates groups
        // 1 and 2 and keeps group 3. Any other group id gets a null multiplier, which makes its
        // signed columns null. Example: group 1 with X = 1000 and FnlSgnLvlRate 0.02 gives
        // RmnAftCrrAdtTime -1000 and FnlSgnLvlAmount -20.00. Groups absent from X produce no row,
        // and the output is ordered by No.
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
	            BlnProfitModified (Id, ParentId, ClnBlnBfrAdtSum, [Group]) as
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
            		
		            select T1.ParentId Id, T2.AmountBefore , T2.AmountCorections , convert(numeric (12, 2), T2.ClnBlnBfrAdtSum)
		            from BlnProfitModified T1 
			            join BlnDataTemp T2 on T2.Id = T1.Id
	            ),
                BlnData (Id, AmountBefore, AmountCorections,ClnBlnBfrAdtSum) as -- BlnProfit agreguotos sumos
	            (
		            select Id,  isnull(sum(AmountBefore), 0), isnull(sum(AmountCorections), 0), isnull(sum(ClnBlnBfrAdtSum), 0)
		            from BlnDataTemp
		            group by Id
	            ),
				X(SgnLvlGroupId, RmnAftCrrAdtTime) as
				(

					select T1.SgnLvlGroupId, convert(numeric(12, 2),sum(T2.AmountBefore + T2.AmountCorections))
					from BlnProfit T1
						 join BlnData T2 on T1.Id = T2.Id
					where SgnLvlGroupId is not null
					group by T1.SgnLvlGroupId
				)
				,
	            DebitCredit(SgnLvlGroupId, Mult) as
	            (
		            select 1, -1
		            union all
		            select 2, -1
					union all
		            select 3,  1
		        )
				select T2.Id, T2.No, T2.Description,
                        isnull(T2.IntAmount, 0)* T3.Mult  as IntAmount,
						T2.IntSgnLvlRate,
						convert(numeric(12, 2), isnull(T2.IntSgnLvlAmount, 0)) as IntSgnLvlAmount,
						isnull(X.RmnAftCrrAdtTime, 0) * T3.Mult as RmnAftCrrAdtTime, T2.FnlSgnLvlRate,
						convert(numeric(12, 2), X.RmnAftCrrAdtTime * T2.FnlSgnLvlRate * T3.Mult) as FnlSgnLvlAmount
					from X
						 join SgnLvlGroups T2 on X.SgnLvlGroupId = T2.Id
						 left join DebitCredit T3 on T3.SgnLvlGroupId = X.SgnLvlGroupId
					order by [No] 
            ";
    
    }

    /// <summary>
    /// Sum1's query. It averages IntSgnLvlAmount over the groups that have IntSgnLvlRate set, as
    /// the second table does. For example, rated groups with amounts 100 and 200 give 300 / 2 =
    /// 150.00. With no rated group it returns 0.00 instead of dividing by zero.
    /// </summary>
    private string SQLFirstTableSum1()
    {
        // On error the catch block rolls back any open transaction and re-raises the original
        // message with its original severity, instead of returning a row.
        return @"
            begin try
				declare @divisor dtId, @Sum dtSum

				select @divisor = count(*)
				from SgnLvlGroups
				where IntSgnLvlRate is not null

				if @divisor > 0
				begin
					select @Sum = convert(numeric(12, 2), sum(IntSgnLvlAmount))  
					from SgnLvlGroups
					where IntSgnLvlRate is not null

					select convert(numeric(12, 2), @Sum / @divisor) AvgIntSgnLvlRate
				end
				else
					select 0.00 AvgIntSgnLvlRate  
			end try
			begin catch
				declare @ErrMessage nvarchar (2048), @ErrSeverity int

				if xact_state() <> 0
					rollback transaction

				select @ErrMessage = error_message(), @ErrSeverity = error_severity()

				raiserror (@ErrMessage, @ErrSeverity, 1)                       
			end catch
            ";
    }

    /// <summary>
    /// Averages the final significance amount over groups that have FnlSgnLvlRate set. An account's
    /// balance after corrections is its opening balance, plus its yearly debit and credit totals,
    /// its client corrections, its own AccAnlData amounts, and the negated amounts where it is the
    /// cross account.
    /// </summary>
    private string SQLFirstTableSum2()
    {
        // For each BlnProfit row that has a group, BlnSgnLvlGroupSums adds the balances of
        // accounts attached to the rows SubBlnProfit returns for it. X totals these per group. Y
        // multiplies each total by its group's FnlSgnLvlRate, and distinct keeps one amount per
        // group. Example: Y amounts 20.00 and 40.00 with two rated groups give 30.00. A group with
        // a null rate adds nothing to the sum but is not counted in the divisor either.
        return @"
                begin try
					declare @divisor dtId, @Sum dtSum

					select @divisor = count(*)
					from SgnLvlGroups
					where FnlSgnLvlRate is not null

					if @divisor > 0
					begin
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
						Turnovers (Id, RmnAftCrrAdtTime) as
						(
							select T1.Id, isnull(T1.IntBalance, 0) + isnull(T2.SumDebit, 0) + isnull(T2.SumCredit, 0) + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0) + isnull(T3.CrcAmount, 0) + isnull(T4.CrcAmount, 0)  -- Likutis audituojamų metų paskutinei dienai po kliento korekcijų audito metu 
							from Accounts T1 
								left join YearTurnover T2 on T2.AccountId = T1.Id
								left join ThisAccountCorrections T3 on T3.AccountId = T1.Id
								left join OtherAccountCorrections T4 on T4.CrcCrsAccountId = T1.Id
						),
						BlnSgnLvlGroupSums(Id, SgnLvlGroupId, RmnAftCrrAdtTime) as
						(
							select Id,SgnLvlGroupId, 
								(
									select convert(numeric(12, 2), sum(isnull(T3.RmnAftCrrAdtTime, 0)))
									from SubBlnProfit(BlnProfit.Id) T1
										left join Accounts T2 on T1.Id = T2.BlnProfitId
										left join Turnovers T3 on  T2.Id = T3.Id
								)
							from BlnProfit
							where SgnLvlGroupId is not null
						),
						X(SgnLvlGroupId, RmnAftCrrAdtTime) as
						(
							select SgnLvlGroupId, convert(numeric(12, 2), sum(isnull(RmnAftCrrAdtTime, 0)))
							from BlnSgnLvlGroupSums
							group by SgnLvlGroupId
						),
						Y (Id, FnlSgnLvlAmount) as
						(
							select distinct T2.Id, convert(numeric(12, 2), X.RmnAftCrrAdtTime * T2.FnlSgnLvlRate)
							from BlnProfit T1
								join X on T1.SgnLvlGroupId = X.SgnLvlGroupId
								join SgnLvlGroups T2 on T1.SgnLvlGroupId = T2.Id
						)
						select @Sum = convert(numeric(12, 2), sum(FnlSgnLvlAmount) / @Divisor)
						from Y
						select @Sum AvgFnlSgnLvlRate
					end 
					else
						select 0.00 AvgFnlSgnLvlRate
					end try
					begin catch
					declare @ErrMessage nvarchar (2048), @ErrSeverity int

					if xact_state() <> 0
						rollback transaction

					select @ErrMessage = error_message(), @ErrSeverity = error_severity()

					raiserror (@ErrMessage, @ErrSeverity, 1)                       
					end catch
            ";
    }

    /// <summary>
    /// Returns one row for each child of a grouped BlnProfit root, ordered by Sort. IntEstimation
    /// divides the average initial amount by BlnSum, the total SgnLvlIntAmount of same-Type rows at
    /// that level. Example: average 150 and BlnSum 10000 give a rate of 1.50 / 100 = 0.015, and a
    /// row amount of 4000 gives significance 60.00. Tolerable error multiplies that by
    /// SgnLvlIntPrmErrRate; minimal error also multiplies by SgnLvlIntMinPrmErrRate. A zero BlnSum
    /// sets all four to 0. FnlEstimation repeats this with account balances and the final average,
    /// negating non-zero Types; in FnlSgnLvl the two signs cancel.
    /// </summary>
    private string SQLSecondTable()
    {
        // Reads the four error rates from Settings, turning null into 0. It then computes both
        // averages with the Sum1 and Sum2 formulas, using 0.00 when no group has the rate.
        // BlnProfitTree passes each root's group down to its children. FllCode is the parent code
        // plus '.' plus the row's own code when CodeType is 0, or just its own code when CodeType
        // is 1. The sort key joins Type with 1000 + No*10, adding 1 when SortType is not 0.
        // Example: Type 1, No 3 gives "1$1030", and its child with No 2 and SortType 1 gets
        // "1$1030$1021". Keys compare as text.
        return @"
				declare @Divisor dtId, @AvgIntSgnLvlRate dtSum, @AvgFnlSgnLvlRate dtSum,
					@SgnLvlIntPrmErrRate dtPercent, @SgnLvlIntMinPrmErrRate dtPercent,
					@SgnLvlFnlPrmErrRate dtPercent, @SgnLvlFnlMinPrmErrRate dtPercent

				select @SgnLvlIntPrmErrRate = isnull(SgnLvlIntPrmErrRate, 0), @SgnLvlIntMinPrmErrRate = isnull(SgnLvlIntMinPrmErrRate, 0),
					@SgnLvlFnlPrmErrRate = isnull(SgnLvlFnlPrmErrRate, 0), @SgnLvlFnlMinPrmErrRate = isnull(SgnLvlFnlMinPrmErrRate, 0)
				from Settings

				select @Divisor = count(*)
				from SgnLvlGroups
				where IntSgnLvlRate is not null

				if @Divisor > 0
					select @AvgIntSgnLvlRate = convert(numeric(12, 2), sum(isnull(IntSgnLvlAmount, 0)) / @Divisor)
					from SgnLvlGroups
					where IntSgnLvlRate is not null
				else
					select @AvgIntSgnLvlRate = 0.00

				select @Divisor = count(*)
				from SgnLvlGroups
				where FnlSgnLvlRate is not null

				if @Divisor > 0
				begin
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
						Turnovers (Id, RmnAftCrrAdtTime) as
						(
							select T1.Id, isnull(T1.IntBalance, 0) + isnull(T2.SumDebit, 0) + isnull(T2.SumCredit, 0) + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0) + isnull(T3.CrcAmount, 0) + isnull(T4.CrcAmount, 0)  -- Likutis audituojamų metų paskutinei dienai po kliento korekcijų audito metu 
							from Accounts T1 
								left join YearTurnover T2 on T2.AccountId = T1.Id
								left join ThisAccountCorrections T3 on T3.AccountId = T1.Id
								left join OtherAccountCorrections T4 on T4.CrcCrsAccountId = T1.Id
						),
						BlnSgnLvlGroupSums(Id, SgnLvlGroupId, RmnAftCrrAdtTime) as
						(
							select Id,SgnLvlGroupId, 
								(
									select convert(numeric(12, 2), sum(T3.RmnAftCrrAdtTime))
									from SubBlnProfit(BlnProfit.Id) T1
										left join Accounts T2 on T1.Id = T2.BlnProfitId
										left join Turnovers T3 on  T2.Id = T3.Id
								)
							from BlnProfit
							where SgnLvlGroupId is not null
						),
						X(SgnLvlGroupId, RmnAftCrrAdtTime) as
						(
							select SgnLvlGroupId, convert(numeric(12, 2), sum(RmnAftCrrAdtTime))
							from BlnSgnLvlGroupSums
							group by SgnLvlGroupId
						),
						Y (Id, FnlSgnLvlAmount) as
						(
							select distinct T2.Id, convert(numeric(12, 2), X.RmnAftCrrAdtTime * T2.FnlSgnLvlRate) 
							from BlnProfit T1
								join X on T1.SgnLvlGroupId = X.SgnLvlGroupId
								join SgnLvlGroups T2 on T1.SgnLvlGroupId = T2.Id
						)
						select @AvgFnlSgnLvlRate = convert(numeric(12, 2), sum(FnlSgnLvlAmount) / @Divisor)
						from Y
				end
				else
					select @AvgFnlSgnLvlRate = 0.00 ;

				------------------------------------------------------------------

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
				Turnovers (Id, RmnAftCrrAdtTime) as
				(
					select T1.Id, isnull(T1.IntBalance, 0) + isnull(T2.SumDebit, 0) + isnull(T2.SumCredit, 0) + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0) + isnull(T3.CrcAmount, 0) + isnull(T4.CrcAmount, 0)  -- Likutis audituojamų metų paskutinei dienai po kliento korekcijų audito metu 
					from Accounts T1 
						left join YearTurnover T2 on T2.AccountId = T1.Id
						left join ThisAccountCorrections T3 on T3.AccountId = T1.Id
						left join OtherAccountCorrections T4 on T4.CrcCrsAccountId = T1.Id
				),
				BlnProfitTree(Id, ParentId, FllCode, Name, BlnType, SgnLvlIntAmount, SgnLvlGroupId, Level, Sort, SortTmp) as
				(
					select Id, ParentId, convert(varchar(max), Code), Name, [Type], isnull(SgnLvlIntAmount, 0), SgnLvlGroupId, 0,
					case SortType
							when 0 then convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1000 + No * 10))
							else convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1001 + No * 10))
						end, 
						convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1000 + No * 10)) 
					from BlnProfit
					where SgnLvlGroupId is not null and ParentId is null

					union all 

					select T1.Id, T1.ParentId, convert(varchar(max), case T1.CodeType when 0 then T2.FllCode + '.' + T1.Code when 1 then T1.Code end),
						T1.Name, T1.[Type], isnull(T1.SgnLvlIntAmount, 0), T2.SgnLvlGroupId, T2.Level + 1, 
						case T1.SortType
							when 0 then convert(varchar(100), T2.SortTmp + '$' + convert(varchar(100), 1000 + T1.No * 10))
							else convert(varchar(100), T2.SortTmp + '$' + convert(varchar(100), 1001 + T1.No * 10))
						end,
						convert(varchar(100), T2.SortTmp + '$' + convert(varchar(100), 1000 + T1.No * 10))
					from BlnProfit	T1
						join BlnProfitTree T2 on T1.ParentId = T2.Id
				),
				SumsByType(BlnType, BlnSum) as -- Pradinis
				(
					select BlnType, convert(numeric(12, 2), sum(isnull(SgnLvlIntAmount, 0)))
					from BlnProfitTree
					where Level = 1
					group by BlnType
				),
				SumsByType2(BlnType, BlnSum) as -- Galutinis
				(
					select T1.BlnType, convert(numeric(12, 2), sum(T3.RmnAftCrrAdtTime))
					from BlnProfitTree T1 
						left join Accounts T2 on T1.Id = T2.BlnProfitId
						join Turnovers T3 on T3.Id = T2.Id
					group by BlnType
				),
				RemainingSum(BlnProfitId, RmnAftCrrAdtTime) as
				(
						select T.Id, 
						(
							select sum(isnull(RmnAftCrrAdtTime, 0))
							from Accounts T1
								join Turnovers T2 on T1.Id = T2.Id
								cross apply SubBlnProfit(T.Id) T3
							where T1.BlnProfitId = T3.Id
						)
					from BlnProfitTree T
					where T.Level = 1
				),
				IntEstimation(Id, SgnLvlIntAmount, IntSgnLvlRate, IntSgnLvl, IntPrmErrRate, IntPrmMinErrRate, FllCode) as
				(
					select T1.Id, T1.SgnLvlIntAmount, 
						case -- Reikšmingumo procentas
							when T2.BlnSum = 0 then 0
							else convert(numeric(12, 2), @AvgIntSgnLvlRate / T2.BlnSum *100) / 100
						end,
						case -- Reikšmingumas
							when T2.BlnSum = 0 then 0
							else convert(numeric(12, 2), T1.SgnLvlIntAmount * @AvgIntSgnLvlRate / T2.BlnSum)
						end,
						case -- toleruotina klaida
							when T2.BlnSum = 0 then 0
							else convert(numeric(12, 2), (T1.SgnLvlIntAmount * (@AvgIntSgnLvlRate / T2.BlnSum)) * isnull(@SgnLvlIntPrmErrRate, 0))
						end,
						case -- minimali toleruotina klaida
							when T2.BlnSum = 0 then 0
							else convert(numeric(12, 2), (T1.SgnLvlIntAmount * (@AvgIntSgnLvlRate / T2.BlnSum)) * isnull(@SgnLvlIntPrmErrRate, 0) * isnull(@SgnLvlIntMinPrmErrRate, 0))
						end, FllCode
					from BlnProfitTree T1
						left join SumsByType T2 on T1.BlnType = T2.BlnType
					where Level = 1
				),
				FnlEstimation(Id, FnlRmnAftCrrAdtTime, FnlSgnLvlRate, FnlSgnLvl, FnlPrmErrRate, FnlMinPrmErr, Sort) as
				(
					select Id, convert(numeric(12, 2), isnull(T2.RmnAftCrrAdtTime * case when T1.BlnType = 0 then 1 else -1 end, 0)),

						case -- Reikšmingumo procentas
							when T3.BlnSum = 0 then 0
							else convert(numeric(12, 2), @AvgFnlSgnLvlRate / T3.BlnSum * case when T1.BlnType = 0 then 1 else -1 end *100) / 100
						end,
						case -- Reikšmingumas
							when T3.BlnSum = 0 then 0
							else convert(numeric(12, 2), (isnull(T2.RmnAftCrrAdtTime * case when T1.BlnType = 0 then 1 else -1 end, 0)) * @AvgFnlSgnLvlRate / T3.BlnSum * case when T1.BlnType = 0 then 1 else -1 end)
						end,
						case -- toleruotina klaida
							when T3.BlnSum = 0 then 0
							else convert(numeric(12, 2), (isnull(T2.RmnAftCrrAdtTime * case when T1.BlnType = 0 then 1 else -1 end, 0) * (@AvgFnlSgnLvlRate / T3.BlnSum * case when T1.BlnType = 0 then 1 else -1 end)) * isnull(@SgnLvlFnlPrmErrRate, 0))
						end,
						case -- minimali toleruotina klaida
							when T3.BlnSum = 0 then 0
							else convert(numeric(12, 2), (isnull(T2.RmnAftCrrAdtTime * case when T1.BlnType = 0 then 1 else -1 end, 0) * (@AvgFnlSgnLvlRate / T3.BlnSum * case when T1.BlnType = 0 then 1 else -1 end)) * isnull(@SgnLvlFnlPrmErrRate, 0) * isnull(@SgnLvlFnlMinPrmErrRate, 0))
						end, T1.Sort
					from BlnProfitTree T1
						left join RemainingSum T2 on T1.Id = T2.BlnProfitId
						left join SumsByType2 T3 on T1.BlnType = T3.BlnType
					where T1.Level = 1
				)
				select T2.Id, T2.FllCode + ' - ' + T1.Name Name, T2.SgnLvlIntAmount, T2.IntSgnLvlRate, T2.IntSgnLvl, T2.IntPrmErrRate, T2.IntPrmMinErrRate, T3.FnlRmnAftCrrAdtTime, T3.FnlSgnLvlRate,
					T3.FnlSgnLvl, T3.FnlPrmErrRate, T3.FnlMinPrmErr
				from BlnProfit T1
					join IntEstimation T2 on T1.Id = T2.Id
					join FnlEstimation T3 on T1.Id = T3.Id
				order by T3.Sort
            ";
        }
 }
