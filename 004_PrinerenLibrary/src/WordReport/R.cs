namespace Prineren.Library.WordReport {
  /// <summary>
  /// Messages of the Word report. A saved report gives the same message as a saved Excel report.
  /// </summary>
  internal static class R {
    internal static string xDocumentIsSaved { get { return Resx.Prineren.Library.ExcelReport.xDocumentIsSaved; } }
  }
}
