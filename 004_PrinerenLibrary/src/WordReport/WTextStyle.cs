using System.Drawing;

namespace Prineren.Library.WordReport {
  /// <summary>
  /// Font and placement of a paragraph's text. Font, size, bold, italic and colour make up the
  /// style written to the styles part; underline and justification go on the paragraph itself.
  /// </summary>
  public class WTextStyle {
    public WTextStyle() {
      Font = WFont.Arial;
      FontSize = 10;
      VAlightment = WVAlignment.Middle;
      Justification = WJustification.Left;
      Underline = WLineStyle.None;
    }

    public WFont Font { get; set; }
    /// <summary>
    /// Points.
    /// </summary>
    public double FontSize { get; set; }
    public bool Bold { get; set; }
    public bool Italic { get; set; }
    public Color Color { get; set; }
    public WLineStyle Underline { get; set; }
    public WJustification Justification { get; set; }
    /// <summary>
    /// Vertical alignment of the text in a table cell.
    /// </summary>
    public WVAlignment VAlightment { get; set; }
  }
}
