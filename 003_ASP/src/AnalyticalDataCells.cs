/*
 * Resolves calculated cell values for an analytical-data grid. The constructor maps function names
 * to the methods that compute them, and CalcCellValue hands back the method named by a cell's
 * CallFunction. Each handler builds a SQL query from the cell's ids and reads the first row of the
 * result through DbServer.Main. It then formats the column named by ColumnId with the cell's
 * FormatExpression. Every query keeps amounts as they are for debit accounts and multiplies them
 * by -1 when the account's Debit flag is 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using LantaVio;

    public class AnalyticalDataCells : IFieldRefresh
    {
        /// <summary>
        /// Keyed by the CallFunction text a cell carries. The dictionary uses the default string
        /// comparer, so the match is exact and case-sensitive.
        /// </summary>
        Dictionary<string, CalcCellValue> listValueFunctions;
        //=============================================================================
        public AnalyticalDataCells()
        {
            listValueFunctions = new Dictionary<string, CalcCellValue> 
            { 
                { "getFirstSums", getFirstSums },
                { "getRowDfr", getRowDfr },
                { "getSecondSums", getSecondSums },
                { "getTotalSum", getTotalSum },
            };
        }

        /// <summary>
        /// Returns the handler itself, not a value, and the caller invokes it with the same
        /// attributes. A CallFunction missing from the dictionary throws KeyNotFoundException.
        /// </summary>
        public CalcCellValue CalcCellValue(CellAttributes attributes)
        {
            return listValueFunctions[attributes.CallFunction];
        }

        /// <summary>
        /// TableId is passed as the account id and RowId as the analytical group id. When the group
        /// has no AccAnlData rows for the account, the left join yields NULL sums; these arrive as
        /// DBNull and are formatted as 0, so the cell shows a formatted zero rather than an empty
        /// string. If the account is not linked to that group at all, no row comes back and Rows[0]
        /// throws IndexOutOfRangeException.
        /// </summary>
        public string getFirstSums(CellAttributes attributes)
        {
            DataTable dataTable = DbServer.Main.GetDataTable(SQLAnalyticalDataGroups(attributes.TableId, attributes.RowId));
            return string.Format(attributes.FormatExpression, 
                                     (dataTable.Rows[0][attributes.ColumnId]) is DBNull ? 0 : dataTable.Rows[0][attributes.ColumnId]);
        }

        /// <summary>
        /// RowId is the id of a single AccAnlData row here. The query excludes rows with IsLstYear
        /// set, so such an id, or one that does not exist, returns no row and Rows[0] throws. A
        /// NULL amount in the row is shown as 0.
        /// </summary>
        public string getRowDfr(CellAttributes attributes)
        {
            DataTable dataTable = DbServer.Main.GetDataTable(SQLAnalyticalDataGroupsItems(attributes.RowId));
            return string.Format(attributes.FormatExpression,
                                    (dataTable.Rows[0][attributes.ColumnId]) is DBNull ? 0 : dataTable.Rows[0][attributes.ColumnId]);
        }

        /// <summary>
        /// No DBNull check is made because the query wraps every sum in isnull. An account with no
        /// AccAnlData rows therefore still yields 0 in each amount column, but an unknown account
        /// id returns no row and Rows[0] throws.
        /// </summary>
        public string getSecondSums(CellAttributes attributes)
        {
            DataTable dataTable = DbServer.Main.GetDataTable(SQLAnalyticalData(attributes.RowId));
            return string.Format(attributes.FormatExpression,
                                     dataTable.Rows[0][attributes.ColumnId]); ;
        }

        /// <summary>
        /// Returns exactly what getSecondSums returns for the same attributes. Which total the cell
        /// shows depends only on the ColumnId it names, for example TtlSum.
        /// </summary>
        public string getTotalSum(CellAttributes attributes)
        {
            return getSecondSums(attributes);                                
        }

        #region sql
        /// <summary>
        /// Grouping by account and group gives at most one row. The sign is applied after
        /// aggregation: a credit account (Debit 0) with SumRegistered rows of 100 and 40 gives
        /// -140.
        /// </summary>
        private string SQLAnalyticalDataGroups(string id, int AccAnlDtGroupId)
        {
            return string.Format(@"
                   select T4.Id, T1.Id AccountId, T1.Debit, T4.Description,
	                    case T1.Debit
		                    when 1 then sum(T5.SumRegistered)
		                    when 0 then sum(T5.SumRegistered) * -1
	                    end SumRegistered,
	                    case T1.Debit
		                    when 1 then sum(T5.SumByDocs)
		                    when 0  then sum(T5.SumByDocs) * -1
	                    end SumByDocs,
	                    case T1.Debit
		                    when 1 then sum(T5.SumDiff)
		                    when 0 then sum(T5.SumDiff) * -1
	                    end SumDiff, 
	                    case T1.Debit
		                    when 1 then sum(T5.CrcAmount)
		                    when 0 then sum(T5.CrcAmount) * -1
	                    end CrcAmount, T4.SgnCondition
                    from Accounts T1
                        join AccAnlDtTypes T2 on T1.AccAnlDtTypeId = T2.Id 
                        join AccAnlDtTypeGroups T3 on T2.Id = T3.AccAnlDtTypeId 
                        join AccAnlDtGroups T4 on T3.AccAnlDtGroupId = T4.Id 
                        left join AccAnlData T5 on T5.AccountId = T1.Id and T5.AccAnlDtGroupId = T4.Id
                    where T1.Id = {0}
                    and T4.Id = {1}
                    group by T1.Id, T1.Debit, T4.Id, T4.Description, T4.SgnCondition
                 ", id, AccAnlDtGroupId);
        }

        /// <summary>
        /// Selects one AccAnlData row by Id, with its amounts sign-adjusted by the owning account's
        /// Debit flag. A Debit value other than 0 or 1 matches neither case branch, so that amount
        /// comes back NULL.
        /// </summary>
        private string SQLAnalyticalDataGroupsItems(int Id)
        {
            return string.Format(@"
                    select T1.Id, T1.ParentId, T1.AccountId, T1.Description, T1.Notes,
	                    case T2.Debit
		                    when 1 then T1.SumRegistered
		                    when 0 then T1.SumRegistered * - 1
	                    end SumRegistered,
	                    case T2.Debit
		                    when 1 then T1.SumByDocs
		                    when 0 then T1.SumByDocs * - 1
	                    end SumByDocs,
	                    case T2.Debit
		                    when 1 then T1.SumDiff
		                    when 0 then T1.SumDiff * - 1
	                    end SumDiff,
	                    case T2.Debit
		                    when 1 then T1.CrcAmount
		                    when 0 then T1.CrcAmount * - 1
	                    end CrcAmount, T1.AllDcsPresent, T1.DcsCpPresent, T1.DcsCpArchivesNo, T1.CrcNeeded, T1.CrcCrsAccountId, T1.CrcSystematic,
	                    T1.OthNotes, T1.BgnDate, T1.EndDate, T1.Existence, T1.IsLstYear, T1.AccAnlDtGroupId, T2.Debit
                    from AccAnlData T1
                        join Accounts T2 on T1.AccountId = T2.Id
                    where T1.Id = {0}
                        and T1.IsLstYear = 0
					order by T1.BgnDate, T1.Id
                 ", Id);
        }

        /// <summary>
        /// TtlSum adds the account's AnlDtNtAdtSum to the registered sum before the sign is
        /// applied. For example, registered 200 plus AnlDtNtAdtSum 50 on a credit account gives
        /// -250. The left join plus isnull keeps accounts without analytical rows at 0.
        /// </summary>
        private string SQLAnalyticalData(int id)
		{
		    return string.Format(@"
                   select T1.Id, (T1.No + ' - ' + T1.Name) as name, Accumulative, T1.AnlDtGnrComment, T1.AnlDtRsnNtAdtComment, T1.AnlDtNtAdtSum,
                        case T1.Debit
                            when 1 then isnull(sum(T2.SumRegistered),0)
                            when 0 then isnull(sum(T2.SumRegistered),0) * - 1
                        end SumRegistered,
                        case T1.Debit
                            when 1 then isnull(sum(T2.SumByDocs),0)
                            when 0 then isnull(sum(T2.SumByDocs),0) * - 1
                        end SumByDocs,
                        case T1.Debit
                            when 1 then isnull(sum(T2.SumDiff),0)
                            when 0 then isnull(sum(T2.SumDiff),0) * - 1
                        end SumDiff,
                        case T1.Debit
                            when 1 then isnull(sum(T2.CrcAmount), 0)
                            when 0 then isnull(sum(T2.CrcAmount), 0) * - 1
                        end CrcAmount,
	                    case T1.Debit
                            when 1 then (isnull(sum(T2.SumRegistered), 0) + isnull(T1.AnlDtNtAdtSum, 0))
                            when 0 then (isnull(sum(T2.SumRegistered), 0) + isnull(T1.AnlDtNtAdtSum, 0)) * - 1
                        end TtlSum
                    from Accounts T1
                            left join AccAnlData T2 on T1.id = T2.accountId 
                    where T1.Id = {0}
                    group by T1.Id, T1.No, T1.Name, Accumulative, T1.AnlDtGnrComment, T1.AnlDtRsnNtAdtComment, T1.AnlDtNtAdtSum, T1.Debit
                 ", id);
		}

        private string SQLSecondSums(string accountId)
        {
            return string.Format(@"
					select  sum(isnull(SumRegistered, 0)) SumRegistered, sum(isnull(SumByDocs, 0)) SumByDocs, sum(isnull(SumDiff, 0)) SumDiff,
						sum(isnull(CrcAmount, 0)) CrcAmount
					from AccAnlData
					where AccountId = {0}
				", accountId);
        }

        private string SQLTotalSum(string accountId)
        {
            return string.Format(@"
					select sum(isnull(SumRegistered, 0)) + isnull(AnlDtNtAdtSum, 0) TotalSum
					from AccAnlData T1
						join Accounts T2 on T1.AccountId = T2.id
					where T2.Id = {0}
					group by AnlDtNtAdtSum
				", accountId);
        }
        #endregion
    }
