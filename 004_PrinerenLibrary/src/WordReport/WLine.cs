namespace Prineren.Library.WordReport {
  /// <summary>
  /// A straight line from (XStart, YStart) by (Dx, Dy), in cm; Width is the stroke weight in pt.
  /// </summary>
  public class WLine {
    public WLine() {
      Width = 0.75;
      LineStyle = WLineStyle.Solid;
    }

    public double XStart { get; set; }
    public double YStart { get; set; }
    public double Dx { get; set; }
    public double Dy { get; set; }
    public double Width { get; set; }
    public WLineStyle LineStyle { get; set; }
  }
}
