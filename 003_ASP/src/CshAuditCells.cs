/*
 * Supplies calculated cell values for a page built on the CshAudit and CshNotes lists and their
 * totals, by mapping a cell's CallFunction name to a handler. WriteData reloads four DataTables
 * into instance fields. The four read handlers format values from those cached tables, so they
 * return empty strings until WriteData has run on the same instance. ReadData1 and ReadData2 find
 * a row by Id, while ReadSum1 and ReadSum2 read the single footer row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using LantaVio;

#pragma warning disable

/// <summary>
/// C# code behind for CshAudit
/// </summary>
public class CshAuditCells : IFieldRefresh
{
    #region CallFunctions
    
    /// <summary>
    /// Keys must equal the CallFunction strings. An unknown name makes the dictionary indexer throw
    /// KeyNotFoundException.
    /// </summary>
    private Dictionary<string, CalcCellValue> listValueFunctions;
    /// <summary>
    /// Null until WriteData assigns them.
    /// </summary>
    private DataTable CshAudit, CshNotes, CshAuditSum, CshNotesSum;
    
    public CshAuditCells()
    {
        listValueFunctions = new Dictionary<string, CalcCellValue>()
        {
            {"WriteData", WriteData}
            ,{"ReadData1", ReadData1}
            ,{"ReadData2", ReadData2}
            ,{"ReadSum1", ReadSum1}
            ,{"ReadSum2", ReadSum2}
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
        // Errors are swallowed. Tables assigned before a failure keep their new data and the rest
        // keep their previous value. For example, if the third query fails, CshAudit and CshNotes
        // are fresh while both sum tables are stale or null.
        try
        {
            CshAudit = DbServer.Main.GetDataTable(SQLFirstTable());
            CshNotes = DbServer.Main.GetDataTable(SQLSecondTable());
            CshAuditSum = DbServer.Main.GetDataTable(SQLFirstTableFooter());
            CshNotesSum = DbServer.Main.GetDataTable(SQLSecondTableFooter());
        }
        catch
        { }

        // Returning null means CellService adds no CellValue for the writing cell itself.
        return null;
    }
    
    /// <summary>
    /// Return function of the cell value 
    /// </summary>
    public string ReadData1(CellAttributes attributes) 
    {
        if (CshAudit != null)
        {
            foreach(DataRow dr in CshAudit.Rows)
            {
                // Both sides are compared as strings, so RowId 7 matches an Id of 7 whatever
                // numeric type the column has.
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
    public string ReadData2(CellAttributes attributes) 
    {
        if (CshNotes != null)
        {
            foreach(DataRow dr in CshNotes.Rows)
            {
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
    public string ReadSum1(CellAttributes attributes) 
    {
        if (CshAuditSum != null)
        {
            // No row-count check is needed because the footer query aggregates without GROUP BY
            // and so yields exactly one row.
            return string.Format(attributes.FormatExpression, CshAuditSum.Rows[0][attributes.ColumnId]);

        }
        return "";
    }
    
    /// <summary>
    /// Return function of the cell value 
    /// </summary>
    public string ReadSum2(CellAttributes attributes) 
    {
        if (CshNotesSum != null)
        {
            return string.Format(attributes.FormatExpression, CshNotesSum.Rows[0][attributes.ColumnId]);
        }
        return "";
    }

    #endregion Functions

    #region SQL

    /// <summary>
    /// Id is selected twice, the second time as No, so cells can address a No column and rows are
    /// ordered by Id.
    /// </summary>
    private string SQLFirstTable() 
    {
	    return @"
			select Id, Id No, Description, Date, IncAmount, ExpAmount, Notes
			from CshAudit 
			order by No 
        ";
    }
    
    /// <summary>
    /// null IncAmount and Quantity count as 0. For example, incomes 100 and 50 with one note of
    /// Amount 20 and Quantity 3 give CshAuditSum 150, CshNotesSum 60 and Dfr 90.
    /// </summary>
    private string SQLFirstTableFooter() 
    {
	    return @"
            with Q1 (CshAuditSum) as
			(
				select sum(isnull(IncAmount, 0)) 
				from CshAudit
			),
			Q2 (CshNotesSum) as
			(
				select sum(Amount * isnull(Quantity ,0)) 
				from CshNotes
			)
			select CshAuditSum, CshNotesSum, CshAuditSum - CshNotesSum Dfr
			from Q1
				cross join Q2
        ";
    }
    
    /// <summary>
    /// CshSum is each note's line total, with a missing Quantity counted as 0.
    /// </summary>
    private string SQLSecondTable() 
    {
	    return @"
            select Id, Amount, Quantity, Amount * isnull(Quantity, 0) CshSum
			from CshNotes
			order by Amount desc
        ";
    }
    
    /// <summary>
    /// Computes the same total as CshNotesSum in SQLFirstTableFooter, read here on its own.
    /// </summary>
    private string SQLSecondTableFooter() 
    {
	    return @"
            select sum(Amount * isnull(Quantity ,0)) CshNotesSum
			from CshNotes
        ";
    }

    #endregion SQL

}
