/*
 * Supplies a fixed scale of five levels, each pairing a numeric factor with a percentage, in two
 * forms. RFactorList.GetRFactorList builds RFactorItem objects, and GetRFactorTable builds a
 * DataTable holding the same five levels plus two marker rows. Both are rebuilt on every call, so
 * changes a caller makes to one result do not reach later calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using LantaVio;

/// <summary>
/// Holds one level of the scale: Level is its label, RFactor its factor and PercentValue its
/// percentage. The default constructor gives an empty label and zeros.
/// </summary>
public class RFactorItem
{
    private string _name;
    private float _numericValue;
    private float _percentValue;

    public RFactorItem()
    {
        _name = "";
        _percentValue = 0;
        _numericValue = 0;
    }

    public RFactorItem(string name, float numericValue, float percentValue)
    {
        _name = name;
        _numericValue = numericValue;
        _percentValue = percentValue;
    }

    public string Level
    {
        get { return _name; }
        set { _name = value; }
    }

    public float RFactor
    {
        get { return _numericValue; }
        set { _numericValue = value; }
    }

    public float PercentValue
    {
        get { return _percentValue; }
        set { _percentValue = value; }
    }
}

public class RFactorList
{
    public static List<RFactorItem> GetRFactorList()
    {
        // Capacity 5 matches the five levels added. The list runs from a factor of 0 with percent
        // 1 down to a factor of 2.5 with percent 0.08, so the factor rises as the percentage
        // falls.
        List<RFactorItem> list = new List<RFactorItem>(5);

        RFactorItem factor = new RFactorItem("Labai aukštas", 0, (float)1);

        list.Add(factor);

        factor = new RFactorItem("Aukštas", (float)0.5, (float)0.61);
        list.Add(factor);
        factor = new RFactorItem("Vidutinis", (float)1, (float)0.37);
        list.Add(factor);
        factor = new RFactorItem("Žemas", (float)2, (float)0.14);
        list.Add(factor);
        factor = new RFactorItem("Labai žemas", (float)2.5, (float)0.08);
        list.Add(factor);

        return list;
    }
    public static DataTable GetRFactorTable()
    {
        // number -1 means missing value
        // number -2 means point
        DataTable table = new DataTable();

        // All three numeric columns are decimal, so values such as 0.61 are stored exactly rather
        // than as the float approximations used in GetRFactorList.
        DataColumn valColumn = new DataColumn("value", Type.GetType("System.Decimal"));
        table.Columns.Add(valColumn);
        valColumn = new DataColumn("percent", Type.GetType("System.Decimal"));
        table.Columns.Add(valColumn);
        valColumn = new DataColumn("number", Type.GetType("System.Decimal"));
        table.Columns.Add(valColumn);
        valColumn = new DataColumn("text", Type.GetType("System.String"));
        table.Columns.Add(valColumn);

        // The two marker rows come first, followed by the levels in ascending percent order, the
        // reverse of GetRFactorList. value and percent hold the same number in every row.
        DataRow factor = table.NewRow();

        factor.BeginEdit();
        factor["value"] = -2;
        factor["percent"] = -2;
        factor["number"] = -2;
        factor["text"] = "-";
        factor.EndEdit();

        table.Rows.Add(factor);

        factor = table.NewRow();

        factor.BeginEdit();
        factor["value"] = -1;
        factor["percent"] = -1;
        factor["number"] = -1;
        factor["text"] = "Nevertinama";
        factor.EndEdit();

        table.Rows.Add(factor);

        factor = table.NewRow();

        factor.BeginEdit();
        factor["value"] = (decimal)0.08;
        factor["percent"] = (decimal)0.08;
        factor["number"] = (decimal)2.5;
        factor["text"] = "Labai žemas";
        factor.EndEdit();

        table.Rows.Add(factor);

        factor = table.NewRow();
        factor.BeginEdit();
        factor["value"] = (decimal)0.14;
        factor["percent"] = (decimal)0.14;
        factor["number"] = (decimal)2.0;
        factor["text"] = "Žemas";
        factor.EndEdit();

        table.Rows.Add(factor);

        factor = table.NewRow();
        factor.BeginEdit();
        factor["value"] = (decimal)0.37;
        factor["percent"] = (decimal)0.37;
        factor["number"] = (decimal)1.0;
        factor["text"] = "Vidutinis";
        factor.EndEdit();

        table.Rows.Add(factor);

        factor = table.NewRow();
        factor.BeginEdit();
        factor["value"] = (decimal)0.61;
        factor["percent"] = (decimal)0.61;
        factor["number"] = (decimal)0.5;
        factor["text"] = "Aukštas";
        factor.EndEdit();

        table.Rows.Add(factor);

        factor = table.NewRow();
        factor.BeginEdit();
        // The integers 1 and 0 are converted to the columns' decimal type when stored.
        factor["value"] = 1;
        factor["percent"] = 1;
        factor["number"] = 0;
        factor["text"] = "Labai aukštas";
        factor.EndEdit();

        table.Rows.Add(factor);

        return table;
    }
}
