/*
 * Supplies computed cell texts for SgnDstEvaluations rows. A caller gets a delegate from
 * CalcCellValue by the cell's CallFunction name, then invokes it with the same CellAttributes.
 * Each delegate loads the row by RowId through SQLMainItems, reads the column named by ColumnId
 * and turns a risk level into display text, either a formatted number or a label from the RFactor
 * table. A level of -1 is shown as Nevertinama.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LantaVio;
using System.Data;

public class SgnDstEvaluationsCells : IFieldRefresh
{
    /// <summary>
    /// These keys are the only names CalcCellValue accepts; an unknown name makes the dictionary
    /// indexer throw KeyNotFoundException.
    /// </summary>
    private Dictionary<string, CalcCellValue> listValueFunctions;
    
    public SgnDstEvaluationsCells()
    {
        listValueFunctions = new Dictionary<string, CalcCellValue>()
        {
            { "getRskValue", new CalcCellValue(getRskValue) }
            ,{ "getRskText", new CalcCellValue(getRskText) }
        };
    }
    
    public CalcCellValue CalcCellValue(CellAttributes attributes)
    {
        return listValueFunctions[attributes.CallFunction];
    }

    private string getRskTextByRskLevel(decimal level)
    {
        DataTable rfactor_dt = RFactorList.GetRFactorTable();

        // The level is formatted with two decimals, and commas are turned into dots so the filter
        // expression parses. For example, 2.5 under a comma-decimal culture becomes "value >=
        // 2.50". The first returned row is used.
        DataRow[] rfactor_row = rfactor_dt.Select(string.Format("value >= {0:N2}", level).Replace(",", "."));

        if (rfactor_row.Length > 0)
        {
            level = (decimal) rfactor_row[0]["value"];
            // level now holds the matched RFactor value, not the input. A positive value gives its
            // text, -1 gives Nevertinama, and anything else gives a dash, as does no match at all.
            if (level > 0)
            {
                return (string)rfactor_row[0]["text"];
            }
            else
            {
                if (level == -1)
                {
                    return "Nevertinama";
            }
                else
            return "-";
        }
        }
        else
            return "-";
    }
    
    public string getRskValue(CellAttributes attributes)
    {
        DataTable rsk_dt = DbServer.Main.GetDataTable(SQLMainItems(attributes.RowId));

        if (rsk_dt.Rows.Count > 0)
        {
            // DBNull.ToString() is empty, so a null level yields an empty string before any
            // decimal cast is tried.
            if (rsk_dt.Rows[0][attributes.ColumnId].ToString() != "")
            {
                // For example, 3 with FormatExpression "{0:N1}" gives 3.0 (culture dependent). A
                // level of -1 gives Nevertinama, while 0 or other negatives give an empty string.
                if ((decimal)rsk_dt.Rows[0][attributes.ColumnId] > 0)
                    return string.Format(attributes.FormatExpression, rsk_dt.Rows[0][attributes.ColumnId]);    
                else
                    if ((decimal)rsk_dt.Rows[0][attributes.ColumnId] == -1)
                    return "Nevertinama";
                else
                    return "";
        }
        else
            return "";
        }
        else
            throw new Exception("Nurodyto įrašo byloje nėra. [Servisas: SgnDstEvaluationsService, funkcija: getValue]");
    }  
    
    public string getRskText(CellAttributes attributes)
    {
        DataTable rsk_dt = DbServer.Main.GetDataTable(SQLMainItems(attributes.RowId));

        if (rsk_dt.Rows.Count > 0)
        {
            if (rsk_dt.Rows[0][attributes.ColumnId] == DBNull.Value)
                return "";
            return getRskTextByRskLevel((decimal)rsk_dt.Rows[0][attributes.ColumnId]);
        }
        else
            throw new Exception("Nurodyto įrašo byloje nėra. [Servisas: SgnDstEvaluationsService, funkcija: getRskText]");
    }
    
    private string SQLMainItems(int id)
    {
        // Id is inserted as an int straight into the text. The *Text columns turn negative levels
        // into null, so getRskText on CntRskLevelText returns an empty string for -1, while
        // getRskValue on CntRskLevel returns Nevertinama.
        string SQLString =
            string.Format(@"
                    select Id, ParentId, Name, [Group], HdrDescription, Description, RskLvlEstimated, CntComment,
	                CntConclusion, InbComment, InbConclusion, CntRskLevel, InbRskLevel,CntRskLevel, InbRskLevel,
                            case
                                when CntRskLevel < 0 then null
                                else CntRskLevel
                            end CntRskLevelText,
                            case
                                when InbRskLevel < 0 then null
                                else InbRskLevel
                            end InbRskLevelText
                    from SgnDstEvaluations
                    where Id = {0}
                ", id);

        return SQLString;
    }
}
