using System.Collections;
using System.Collections.Generic;

namespace Prineren.Library.WordReport {
  /// <summary>
  /// A table row, one cell a column. Heigth is the least row height in cm; 0 lets the row fit its
  /// text.
  /// </summary>
  public class WTableRow : IEnumerable<WTableCell> {
    private List<WTableCell> cells = new List<WTableCell>();

    internal WTableRow(WTable table) {
      for (var i = 0; i < table.ColumnCount; i++) {
        cells.Add(new WTableCell(table.GetColumnBorder(i), table.GetColumnStyle(i)));
      }
    }

    public WTableCell this[int column] { get { return cells[column]; } }

    public double Heigth { get; set; }

    public IEnumerator<WTableCell> GetEnumerator() {
      return cells.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return GetEnumerator();
    }
  }
}
