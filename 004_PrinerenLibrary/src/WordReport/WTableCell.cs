using System.Drawing;

namespace Prineren.Library.WordReport {
  /// <summary>
  /// A table cell: a paragraph, or a nested table in its place. HSpan and VSpan merge the cell
  /// with that many cells to its left and above it.
  /// </summary>
  public class WTableCell {
    internal WTableCell(WCellBorder border, WTextStyle style) {
      Border = border;
      Paragraph = new WParagraph(style);
    }

    public WCellBorder Border { get; set; }
    public WParagraph Paragraph { get; private set; }
    public Color BackColor { get; set; }
    public WTable NestedTable { get; set; }
    public int HSpan { get; set; }
    public int VSpan { get; set; }
  }
}
