using System;
using System.Collections.Generic;

namespace Prineren.Library.WordReport {
  /// <summary>
  /// A table with fixed column widths in cm. Cells take their border and text style from the
  /// column's entry in borders and columnStyles; when those are null, cells have no border and a
  /// default text style.
  /// </summary>
  public class WTable {
    private double[] columnWidths;
    private WCellBorder[] borders;
    private WTextStyle[] columnStyles;
    private List<WTableRow> rows = new List<WTableRow>();

    public WTable(int rowCount, double[] columnWidths, WCellBorder[] borders, WTextStyle[] columnStyles) {
      if (columnWidths == null) throw new ArgumentNullException("columnWidths");
      this.columnWidths = columnWidths;
      this.borders = borders;
      this.columnStyles = columnStyles;
      HeaderRows = new List<WTableRow>();
      CellMargin.Left = 0.19;
      CellMargin.Right = 0.19;
      for (var i = 0; i < rowCount; i++) AddRow();
    }

    private WTableRow AddRow() {
      var row = new WTableRow(this);
      rows.Add(row);
      return row;
    }

    public WTableRow this[int row] { get { return rows[row]; } }

    public int RowCount { get { return rows.Count; } }
    public int ColumnCount { get { return columnWidths.Length; } }

    public double GetColumnWidth(int column) {
      return columnWidths[column];
    }

    internal WCellBorder GetColumnBorder(int column) {
      return borders != null ? borders[column] : new WCellBorder();
    }

    internal WTextStyle GetColumnStyle(int column) {
      return columnStyles != null ? columnStyles[column] : new WTextStyle();
    }

    public WHAlignment HAlightment { get; set; }
    public bool EnableIndentation { get; set; }
    public WMargin CellMargin;
    /// <summary>
    /// Rows of HeaderRows are repeated at the top of each page when RepeatHeader is set.
    /// </summary>
    public bool RepeatHeader { get; set; }
    public List<WTableRow> HeaderRows { get; private set; }
  }
}
