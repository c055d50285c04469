/*
 * Supplies calculated cell values for a page showing the CstBsnInfo tree, by mapping a cell's
 * CallFunction name to a handler. WriteData reloads the tree rows and the grand total into two
 * cached DataTables, and sets both to null if either query fails. ReadData and ReadTotal format
 * values from those tables. The main query flattens the parent-child hierarchy into display order
 * and gives each node the estimation summed over its subtree.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using LantaVio;

#pragma warning disable

/// <summary>
/// C# code behind for CstBsnInfo
/// </summary>
public class CstBsnInfoCells : IFieldRefresh
{
    #region CallFunctions
    
    /// <summary>
    /// Keys must equal the CallFunction strings. An unknown name makes the indexer throw.
    /// </summary>
    private Dictionary<string, CalcCellValue> listValueFunctions;
    private DataTable CstBsnInfoServiceMain, CstBsnInfoServiceTotal;
    
    public CstBsnInfoCells()
    {
        listValueFunctions = new Dictionary<string, CalcCellValue>()
        {
            {"WriteData", WriteData}
            ,{"ReadData", ReadData}
            ,{"ReadTotal", ReadTotal}
        };
        
    }

    /// <summary>
    /// Returns the function that will handle the return calculated value.
    /// </summary>
    /// <param name="attributes"></param>
    /// <returns></returns>
    public CalcCellValue CalcCellValue(CellAttributes attributes)
    {
        return listValueFunctions[attributes.CallFunction];
    }

    /// <summary>
    /// Input function, the called cell field is edited.
    /// </summary>
    public string WriteData(CellAttributes attributes)
    {
        try
        {
            CstBsnInfoServiceMain = DbServer.Main.GetDataTable(SQLMain());
            CstBsnInfoServiceTotal = DbServer.Main.GetDataTable(SQLMainFooter());
        }
        catch
        { 
            // Both tables are cleared together, so reads return "" rather than mixing fresh and
            // stale data.
            CstBsnInfoServiceMain = CstBsnInfoServiceTotal = null;
        }

        return null;
    }
    
    /// <summary>
    /// Return function of the cell value 
    /// </summary>
    public string ReadData(CellAttributes attributes) 
    {
        if (CstBsnInfoServiceMain != null)
        {
            var x = CstBsnInfoServiceMain;

            foreach(DataRow dr in x.Rows)
            {
                // The match is made on the string forms, so the numeric type of Id does not
                // matter.
                if (dr["Id"].ToString() == attributes.RowId.ToString())
                {
                    return string.Format(attributes.FormatExpression, dr[attributes.ColumnId]);
                }
            }

            return "";
        }
        return "";
    }
    
    /// <summary>
    /// Return function of the cell value 
    /// </summary>
    public string ReadTotal(CellAttributes attributes) 
    {
        if (CstBsnInfoServiceTotal != null)
        {
            var x = CstBsnInfoServiceTotal;

            // Guards the Rows[0] access when the table has no row.
            if (x.Rows.Count > 0)
                return string.Format(attributes.FormatExpression, x.Rows[0][attributes.ColumnId]);

            return "";

        }
        return "";
    }

    #endregion Functions

    #region SQL

    private string SQLMain() 
    {
	    // In Q1, roots have a null ParentId. Sort concatenates each level's No padded to two
	    // digits, so root 3 with child 12 gives "0312" and text order is depth-first; right keeps
	    // only the last two digits of larger numbers. Join builds an id path such as "5.8.". Q2
	    // pairs each node with every node whose path starts with its own, itself included, and the
	    // trailing dot stops "5." matching "55.". Q3 sums Estimation over that subtree: a
	    // childless node keeps a null Estimation, while a node with children counts nulls as 0.
	    // ChildCount includes the node itself.
	    return @"
                with Q1 (Id, ParentId, No, [Group], Description, [Level], Sort, [Join])
				as
				(
					select Id, ParentId, No, [Group], Description, 1, convert(varchar(255), right('00' + convert(varchar(255), No), 2)) Sort, convert(varchar(255), convert(varchar(255), Id) + '.')
					from CstBsnInfo
					where ParentId is null

					union all

					select T1.Id, T1.ParentId, T1.No, T1.[Group], T1.Description, [Level] + 1,  convert(varchar(255), T2.Sort + right('00' + convert(varchar(255), T1.No), 2)), 
						convert(varchar(255), T2.[Join] + convert(varchar(255), T1.Id) + '.')
					from CstBsnInfo T1
						join Q1 T2 on T1.ParentId = T2.Id 
				),
				Q2 (Id, ChildId)
				as
				(
					select T1.Id, T2.Id
					from Q1 T1
						join Q1 T2 on T2.[Join] like T1.[Join] + '%'
				),
				Q3 (Id, [Sum], [Count])
				as
				(
					select T1.Id, 
						case
							when count(T2.Id) > 1 then sum(isnull(T2.Estimation, 0))
							else sum(T2.Estimation) 
						end, count(T2.Id)
					from Q2 T1
						join [CstBsnInfo] T2 on T1.ChildId = T2.Id
					group by T1.Id
				)
				select T1.Id, T1.ParentId, T3.No, T3.[Group], T1.Description, T1.Comment, 
						T2.[Sum] Estimation, T2.[Count] ChildCount, T3.[Level]
				from CstBsnInfo T1
					join Q3 T2 on T1.Id = T2.Id
					join Q1 T3 on T1.Id = T3.Id
				order by T3.Sort
            ";
    }

    /// <summary>
    /// Sums Estimation over every row, inner and leaf nodes alike, counting null as 0.
    /// </summary>
    private string SQLMainFooter() 
    {
	    return @"
                select sum(isnull(Estimation, 0)) Estimation
				from CstBsnInfo
            ";
    }

    #endregion SQL

}
