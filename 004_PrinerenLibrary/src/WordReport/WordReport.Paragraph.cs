using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Prineren.Library.WordReport {
  public partial class WordReport {
    /// <summary>
    /// The paragraph takes the paragraph style and its run the character style made from the same
    /// text style; underline and justification are set on the run and the paragraph directly.
    /// Each '\n' in the text becomes a line break.
    /// </summary>
    private Paragraph Create(WParagraph wParagraph) {
      var style = wParagraph.Style;
      var result = new Paragraph(new ParagraphProperties(
        new ParagraphStyleId { Val = GetStyleName(style, StyleValues.Paragraph) },
        new Justification { Val = GetJustification(style.Justification) }));
      if (!wParagraph.Text.HasValue()) return result;

      var run = new Run(new RunProperties(
        new RunStyle { Val = GetStyleName(style, StyleValues.Character) },
        new Underline { Val = GetTextUnderline(style.Underline) }));
      var lines = wParagraph.Text.Replace("\r", "").Split('\n');
      for (var i = 0; i < lines.Length; i++) {
        if (i > 0) run.Append(new Break());
        run.Append(new Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
      }

      result.Append(run);
      return result;
    }
  }
}
