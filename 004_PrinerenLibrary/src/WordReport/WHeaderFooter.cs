namespace Prineren.Library.WordReport {
  /// <summary>
  /// The page header or footer paragraph. Heigth is its distance from the page edge in cm.
  /// </summary>
  public class WHeaderFooter : WParagraph {
    public WHeaderFooter() : base(new WTextStyle()) {
    }

    public double Heigth { get; set; }
    /// <summary>
    /// Appends the page number and page count ("3/10") after the text.
    /// </summary>
    public bool ShowPageNumbering { get; set; }
  }
}
