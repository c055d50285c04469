namespace Prineren.Library.WordReport {
  /// <summary>
  /// An image file placed behind the text; position and size in cm.
  /// </summary>
  public class WImage {
    public string FileName { get; set; }
    public double X { get; set; }
    public double Y { get; set; }
    public double Width { get; set; }
    public double Heigth { get; set; }
  }
}
