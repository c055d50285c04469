using System.Drawing;

namespace Prineren.Library.WordReport {
  /// <summary>
  /// A text box at an absolute position, in cm. Margin is the inset of the text from the border.
  /// </summary>
  public class WRectangle {
    public WRectangle() {
      Paragraph = new WParagraph(new WTextStyle());
      BorderStyle = WLineStyle.Solid;
    }

    public double X { get; set; }
    public double Y { get; set; }
    public double Width { get; set; }
    public double Heigth { get; set; }
    public WParagraph Paragraph { get; private set; }
    public Color BackColor { get; set; }
    public WLineStyle BorderStyle { get; set; }
    public WMargin Margin;
  }
}
