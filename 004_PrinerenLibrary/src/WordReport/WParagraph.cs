using System;

namespace Prineren.Library.WordReport {
  /// <summary>
  /// A paragraph of text; line breaks in Text ('\n') become line breaks in the document.
  /// </summary>
  public class WParagraph {
    private WTextStyle style;

    public WParagraph(WTextStyle style) {
      Style = style;
    }

    public string Text { get; set; }

    public WTextStyle Style {
      get { return style; }
      set {
        if (value == null) throw new ArgumentNullException("value");
        style = value;
      }
    }
  }
}
