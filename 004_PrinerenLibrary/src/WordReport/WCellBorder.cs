namespace Prineren.Library.WordReport {
  /// <summary>
  /// Lines on the four sides of a table cell; all None by default.
  /// </summary>
  public class WCellBorder {
    public WLineStyle Top { get; set; }
    public WLineStyle Left { get; set; }
    public WLineStyle Bottom { get; set; }
    public WLineStyle Right { get; set; }
  }
}
