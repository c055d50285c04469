namespace Prineren.Library.WordReport {
  /// <summary>
  /// Margins in centimetres. A struct, so a margin field needs no allocation and its sides can be
  /// set one by one (Margin.Top = 2.5).
  /// </summary>
  public struct WMargin {
    public double Top;
    public double Right;
    public double Bottom;
    public double Left;
  }
}
