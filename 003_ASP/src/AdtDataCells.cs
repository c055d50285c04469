/*
 * Serves report cells with header values from the Settings table. The constructor maps function
 * names to getter methods, and CalcCellValue hands the caller the getter named by a cell's
 * CallFunction. Each getter then reads one column from the first row of the shared header query.
 */
using System.Data;
using LantaVio;
using System.Collections.Generic;

public class AdtDataCells : IFieldRefresh
{
    /// <summary>
    /// Keyed by the CallFunction text a cell carries. Keys must match exactly, since the dictionary
    /// uses the default case-sensitive string comparison.
    /// </summary>
    private Dictionary<string, CalcCellValue> listValueFunctions;

    public AdtDataCells()
    {
        listValueFunctions = new Dictionary<string, CalcCellValue>      
            {
                {"getCmpName", getCmpName },
                {"getClnCmpName", getClnCmpName },
                {"getTask", getTask },
                {"getYear", getYear },
                {"getFileNo", getFileNo },
                {"getStatus", getStatus },
            };
    }

    public CalcCellValue CalcCellValue(CellAttributes attributes)
    {
        // An unknown CallFunction makes the dictionary indexer throw KeyNotFoundException rather
        // than return null.
        return listValueFunctions[attributes.CallFunction];
    }

    public string getCmpName(CellAttributes attributes)
    {
        // Every getter runs the full header query anew, so filling all six cells costs six
        // database reads. With no Settings row, the result is an empty string.
        DataTable tbl = DbServer.Main.GetDataTable(SQLDBHeader);
        if (tbl.Rows.Count > 0)
        {
            return tbl.Rows[0]["AdtCmpName"].ToString();
        }
        return "";
    }
    public string getClnCmpName(CellAttributes attributes)
    {
        DataTable tbl = DbServer.Main.GetDataTable(SQLDBHeader);
        if (tbl.Rows.Count > 0)
        {
            return tbl.Rows[0]["ClnCmpName"].ToString();
        }
        return "";
    }
    public string getTask(CellAttributes attributes)
    {
        DataTable tbl = DbServer.Main.GetDataTable(SQLDBHeader);
        if (tbl.Rows.Count > 0)
        {
            return tbl.Rows[0]["Task"].ToString();
        }
        return "";
    }
    public string getYear(CellAttributes attributes)
    {
        DataTable tbl = DbServer.Main.GetDataTable(SQLDBHeader);
        if (tbl.Rows.Count > 0)
        {
            return tbl.Rows[0]["Year"].ToString();
        }
        return "";
    }
    public string getFileNo(CellAttributes attributes)
    {
        DataTable tbl = DbServer.Main.GetDataTable(SQLDBHeader);
        if (tbl.Rows.Count > 0)
        {
            return tbl.Rows[0]["FileNo"].ToString();
        }
        return "";
    }
    public string getStatus(CellAttributes attributes)
    {
        DataTable tbl = DbServer.Main.GetDataTable(SQLDBHeader);
        if (tbl.Rows.Count > 0)
        {
            return tbl.Rows[0]["Status"].ToString();
        }
        return "";
    }

    private string SQLDBHeader
    {
        get
        {
            // A status outside 0, 1 and 2 matches no case and yields NULL. That reaches the
            // getters as DBNull, which prints as an empty string.
            return @"
                    select Id, AdtCmpName, ClnCmpName, Task, FileNo, Year,
                    case status 
		                when 0 then 'Ruošiama naudojimui' 
		                when 1 then 'Paruošta naudojimui' 
		                when 2 then 'Uždaryta' 
	                end Status
                    from Settings
                ";
        }
    }
}
