/*
 * Builds a .docx report from items collected in memory, writing nothing until Save is called. The
 * Add methods queue paragraphs and tables in call order, and they keep rectangles, lines and
 * images in separate lists. Save builds the package through CreatePackage in a fixed order:
 * styles, then one leading paragraph that anchors every drawing object, then the queued items,
 * then the header and footer parts, and last the section properties that refer to those parts. The
 * package is then checked against the Office 2007 schema, and FileName is set only when that check
 * succeeds.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Validation;
using DocumentFormat.OpenXml.Vml.Office;
using DocumentFormat.OpenXml.Wordprocessing;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.IO;
using D = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;
using V = DocumentFormat.OpenXml.Vml;
using WP = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using System.Threading;

namespace Prineren.Library.WordReport {
  /// <summary>
  /// OpenXml библиотеку для дальнейшей работы с Word необходимо было доработать:
  /// 1. Добавить таблицу на страницу
  /// 2. Создать хедэр в документе 
  /// 3. Добавить нумерацию страниц в footer 
  /// </summary>
  public partial class WordReport : Report {
    /// <summary>
    /// Twips per centimetre: 1440 per inch divided by 2.54 is about 567, so 2.5 cm becomes 1417.5
    /// before rounding.
    /// </summary>
    const int CmInDxa = 567;
    /// <summary>
    /// English Metric Units per centimetre, used for DrawingML image offsets and sizes.
    /// </summary>
    const int CmInEMU = 360000;
    private string fileName;
    /// <summary>
    /// Style ids already added to the style part by GetStyleName, so each property combination is
    /// defined only once.
    /// </summary>
    private HashSet<String> styleSet = new HashSet<string>();
    /// <summary>
    /// Paragraphs and tables in the order they were added. CreatePackage writes them in this order
    /// and skips any other type.
    /// </summary>
    private List<Object> wItems = new List<object>();
    private List<WImage> images = new List<WImage>();
    private List<WRectangle> rectangles = new List<WRectangle>();
    private List<WLine> lines = new List<WLine>();
    private HeaderPart headerPart;
    private FooterPart footerPart;
    private MainDocumentPart mainPart;
    private WordprocessingDocument package;
    private StyleDefinitionsPart sdp;
    /// <summary>
    /// Maps the font enum to the family names written into RunFonts. A font missing here would
    /// throw KeyNotFoundException when it is looked up.
    /// </summary>
    private Dictionary<WFont, string> fonts = new Dictionary<WFont, string>() {
      { WFont.Arial, "Arial" },
      { WFont.Tahoma, "Tahoma" },
      { WFont.CourierNew, "Courier New" },
      { WFont.TimesNewRoman, "Times New Roman" }
    };
    /// <summary>
    /// Created once per instance and filled during CreatePackage, so its content belongs to the
    /// single document this instance saves.
    /// </summary>
    private Body body = new Body();

    /// <summary>
    /// Defaults: A4 portrait, 2.5 cm top and bottom and 1 cm side margins, a 2 cm gutter, and 1.5
    /// cm header and footer. The footer shows centered page numbers.
    /// </summary>
    public WordReport() {
      PaperSize = WPaperSize.A4;
      Orientation = WPageOrientation.Portrait;
      Margin.Top = 2.5;
      Margin.Right = 1;
      Margin.Bottom = 2.5;
      Margin.Left = 1;
      Gutter = 2;
      Header = new WHeaderFooter() { Heigth = 1.5 };
      Footer = new WHeaderFooter() { ShowPageNumbering = true, Heigth = 1.5 };
      Footer.Style.Justification = WJustification.Center;
    }

    public WCommonStyles Styles { get { return WCommonStyles.Instance; } }

    public WMargin Margin;
    public override string FileName { get { return fileName; } }
    public override string Extension { get { return ".docx"; } }

    public WParagraph AddParagraph() {
      var paragraph = new WParagraph(new WTextStyle());
      wItems.Add(paragraph);
      return paragraph;
    }

    /// <summary>
    /// A null style keeps the default WTextStyle created by the parameterless overload.
    /// </summary>
    public WParagraph AddParagraph(string text, WTextStyle style) {
      var paragraph = AddParagraph();
      paragraph.Text = text;
      if (style != null) paragraph.Style = style;
      return paragraph;
    }

    public WParagraph AddParagraph(string text) {
      var paragraph = AddParagraph();
      paragraph.Text = text;
      return paragraph;
    }

    /// <summary>
    /// There is only one header paragraph, so each call replaces the text set by the previous one.
    /// A null style keeps the current header style.
    /// </summary>
    public WParagraph AddHeaderText(string text, WTextStyle style) {
      Header.Text = text;
      if (style != null) Header.Style = style;
      return Header;
    }

    /// <summary>
    /// Replaces any earlier header style with a fresh 12 pt bold style.
    /// </summary>
    public WParagraph AddReportHeader(string text) {
      Header.Text = text;
      Header.Style = new WTextStyle { FontSize = 12, Bold = true };
      return Header;
    }

    /// <summary>
    /// Like AddHeaderText, this overwrites the single footer paragraph. Page numbering set in the
    /// constructor is still appended after this text.
    /// </summary>
    public WParagraph AddFooterText(string text, WTextStyle style) {
      Footer.Text = text;
      if (style != null) Footer.Style = style;
      return Footer;
    }

    /// <summary>
    /// Creates an empty table with no border or column styles, leaving rows to be added to the
    /// returned WTable.
    /// </summary>
    public WTable AddTable(double[] columnWidths) {
      return AddTable(0, columnWidths, null, null);
    }

    public WTable AddTable(int rowCount, double[] columnWidths, WCellBorder[] borders, WTextStyle[] columnStyles) {
      var table = new WTable(rowCount, columnWidths, borders, columnStyles);
      wItems.Add(table);
      return table;
    }

    /// <summary>
    /// Coordinates and sizes are in centimetres and are written as VML margins. They are drawn in
    /// the leading drawing paragraph no matter when they are added relative to paragraphs.
    /// </summary>
    public WRectangle AddRectangle(string text, WTextStyle style, double x, double y, double width, double heigth) {
      var rectangle = new WRectangle { X = x, Y = y, Width = width, Heigth = heigth };
      rectangle.Paragraph.Text = text;
      if (style != null) rectangle.Paragraph.Style = style;
      rectangles.Add(rectangle);
      return rectangle;
    }

    /// <summary>
    /// The line starts at (xStart, yStart) in centimetres. Dx and Dy become the VML shape's width
    /// and height.
    /// </summary>
    public WLine AddLine(double xStart, double yStart, double dx, double dy) {
      var line = new WLine { XStart = xStart, YStart = yStart, Dx = dx, Dy = dy };
      lines.Add(line);
      return line;
    }

    /// <summary>
    /// The file is read only during Save. If the path does not exist then, the image is left out
    /// without an error.
    /// </summary>
    public WImage AddImage(string imageFullName, double x, double y) {
      var image = new WImage { FileName = imageFullName, X = x, Y = y };
      images.Add(image);
      return image;
    }

    public double PageWidth { get; set; }
    public double PageHeigth { get; set; }
    public double Gutter { get; set; }
    public WPageOrientation Orientation { get; set; }

    public WHeaderFooter Header { get; set; }
    public WHeaderFooter Footer { get; set; }

    public WPaperSize PaperSize { get; set; }

    /// <summary>
    /// Save is single-use. Once FileName is set, a second call throws. After a failed validation
    /// FileName stays empty.
    /// </summary>
    public override void Save(string name, string fileName) {
      if (FileName.HasValue()) throw new Exception(R.xDocumentIsSaved);
      if (!fileName.HasValue()) throw new ArgumentNullException("fileName");

      var currentCulture = Thread.CurrentThread.CurrentCulture;
      try {
        // Switching to the invariant culture makes number-to-text conversions that pass no culture
        // write a dot as the decimal separator. The finally block restores the caller's culture
        // even when building or validation throws.
        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        // CreatePackage writes to fileName. Disposing the package closes the file.
        using (OpenXmlPackage doc = CreatePackage(fileName)) {
          var validator = new OpenXmlValidator(FileFormatVersions.Office2007);
          // Every validation error description is joined with blank lines between them, and any
          // error at all aborts Save with that text.
          var error = string.Join("\n\n", validator.Validate(doc).Select(x => x.Description).ToArray());
          if (error.HasValue()) throw new Exception(error);
        }
      } finally {
        Thread.CurrentThread.CurrentCulture = currentCulture;
      }

      this.fileName = fileName;
    }

    /// <summary>
    /// The order matters. StyleSettings creates sdp, which style lookups need. The drawing
    /// paragraph goes first in the body. PageFooterHeader must run before PageSettings, which reads
    /// the header and footer part ids. The section properties are appended last so they are the
    /// final child of the body. The caller owns and disposes the returned package.
    /// </summary>
    private OpenXmlPackage CreatePackage(string fileName) {
      package = WordprocessingDocument.Create(fileName, WordprocessingDocumentType.Document);
      mainPart = package.AddMainDocumentPart();
      mainPart.Document = new Document(body);
      StyleSettings();
      WriteDrowingObjects();

      foreach (var item in wItems) {
        if (item is WParagraph) {
          body.Append(Create((WParagraph)item));
        }

        if (item is WTable) {
          body.Append(Create((WTable)item));
        }
      }

      PageFooterHeader();
      PageSettings();
      return package;
    }

    /// <summary>
    /// Builds a style id from the font enum number, size, bold, italic, style type and color name
    /// joined with underscores. The first request defines the style, and later identical requests
    /// reuse it. StyleSettings must have run first, because this writes into sdp.
    /// </summary>
    private StringValue GetStyleName(WTextStyle style, StyleValues type) {
      var styleName = (int)style.Font + "_" + style.FontSize + "_" + style.Bold + "_" + style.Italic + "_" + type.ToStr() + "_" + style.Color.Name;
      if (styleSet.Contains(styleName)) return styleName;
      var nextStyleName = new StyleName { Val = styleName };
      var stylRunPr = new StyleRunProperties();
      stylRunPr.Append(new RunFonts { Ascii = fonts[style.Font], HighAnsi = fonts[style.Font] });
      if (style.Bold) {
        stylRunPr.Append(new Bold());
        stylRunPr.Append(new BoldComplexScript());
      }

      if (style.Italic) {
        stylRunPr.Append(new Italic());
        stylRunPr.Append(new ItalicComplexScript());
      }

      // Word stores font sizes in half-points, so a size of 12 is written as "24".
      stylRunPr.Append(new FontSize { Val = (style.FontSize * 2).ToStr() });
      if (!style.Color.IsEmpty) {
        // ToArgb gives AARRGGBB. Dropping the first two hex digits removes alpha, so opaque red
        // FFFF0000 becomes "FF0000".
        stylRunPr.Color = new Color { Val = new StringValue(style.Color.ToArgb().ToString("X8").Substring(2)) };
      }

      var defStyle = new Style(nextStyleName, new PrimaryStyle(), stylRunPr) {
        Type = type,
        StyleId = styleName,
        CustomStyle = true
      };
      sdp.Styles.Append(defStyle);
      styleSet.Add(styleName);
      return styleName;
    }

    /// <summary>
    /// An unlisted alignment falls back to Left.
    /// </summary>
    private static TableRowAlignmentValues GetTableRowAlignmentValues(WHAlignment alightment) {
      switch (alightment) {
        case WHAlignment.Left: return TableRowAlignmentValues.Left;
        case WHAlignment.Center: return TableRowAlignmentValues.Center;
        case WHAlignment.Right: return TableRowAlignmentValues.Right;
        default: return TableRowAlignmentValues.Left;
      }
    }

    /// <summary>
    /// Middle maps to Word's Center. An unlisted value also becomes Center.
    /// </summary>
    private static TableVerticalAlignmentValues GetVerticalAlignment(WVAlignment alightment) {
      switch (alightment) {
        case WVAlignment.Top: return TableVerticalAlignmentValues.Top;
        case WVAlignment.Middle: return TableVerticalAlignmentValues.Center;
        case WVAlignment.Bottom: return TableVerticalAlignmentValues.Bottom;
        default: return TableVerticalAlignmentValues.Center;
      }
    }

    /// <summary>
    /// An unlisted justification falls back to Center, not Left.
    /// </summary>
    private static JustificationValues GetJustification(WJustification justification) {
      switch (justification) {
        case WJustification.Left: return JustificationValues.Left;
        case WJustification.Center: return JustificationValues.Center;
        case WJustification.Right: return JustificationValues.Right;
        case WJustification.Both: return JustificationValues.Both;
        default: return JustificationValues.Center;
      }
    }

    /// <summary>
    /// All four sides use auto color and size 4. Border size is in eighths of a point, so this is
    /// half a point. Only the line style differs per side.
    /// </summary>
    private static TableCellBorders GetBorders(WCellBorder border) {
      var result = new TableCellBorders();
      result.Append(new TopBorder { Val = GetBorderStyle(border.Top), Color = "auto", Size = 4, Space = 0 });
      result.Append(new LeftBorder { Val = GetBorderStyle(border.Left), Color = "auto", Size = 4, Space = 0 });
      result.Append(new BottomBorder { Val = GetBorderStyle(border.Bottom), Color = "auto", Size = 4, Space = 0 });
      result.Append(new RightBorder { Val = GetBorderStyle(border.Right), Color = "auto", Size = 4, Space = 0 });
      return result;
    }

    /// <summary>
    /// Solid maps to Word's Single. Any unlisted style draws no border.
    /// </summary>
    private static BorderValues GetBorderStyle(WLineStyle borderStyle) {
      switch (borderStyle) {
        case WLineStyle.None: return BorderValues.None;
        case WLineStyle.Solid: return BorderValues.Single;
        case WLineStyle.Dotted: return BorderValues.Dotted;
        case WLineStyle.Double: return BorderValues.Double;
        default: return BorderValues.None;
      }
    }

    private static UnderlineValues GetTextUnderline(WLineStyle underlineStyle) {
      switch (underlineStyle) {
        case WLineStyle.None: return UnderlineValues.None;
        case WLineStyle.Solid: return UnderlineValues.Single;
        case WLineStyle.Dotted: return UnderlineValues.Dotted;
        case WLineStyle.Double: return UnderlineValues.Double;
        default: return UnderlineValues.None;
      }
    }

    /// <summary>
    /// Builds a floating picture positioned relative to the page with no text wrap, placed behind
    /// the text. Embed must equal the relationship id of the image part, which is why the part is
    /// added with the same name. Id is reused for DocProperties and NonVisualDrawingProperties.
    /// </summary>
    private static Drawing CreateImage(string name, uint Id, long offsetX, long offsetY, long dx, long dy) {
      string offset_x = offsetX.ToString();
      string offset_y = offsetY.ToString();
      return new Drawing(
                new DW.Anchor(
                        new DW.SimplePosition() { X = 0L, Y = 0L },
                        new DW.HorizontalPosition(
                                new DW.PositionOffset(offset_x)) { RelativeFrom = DW.HorizontalRelativePositionValues.Page },
                        new DW.VerticalPosition(
                                new DW.PositionOffset(offset_y)) { RelativeFrom = DW.VerticalRelativePositionValues.Page },
                        new DW.Extent() { Cx = dx, Cy = dy },
                        new DW.WrapNone(),
                        new DW.DocProperties() { Id = Id, Name = name, Description = name },
                        new D.Graphic(
                                new D.GraphicData(
                                    new PIC.Picture(
                                        new PIC.NonVisualPictureProperties(
                                                new PIC.NonVisualDrawingProperties() { Id = Id, Name = name },
                                                new PIC.NonVisualPictureDrawingProperties()
                                        ),
                                        new PIC.BlipFill(
                                                new D.Blip(new D.BlipExtensionList()) {
                                                  Embed = name,
                                                  CompressionState = D.BlipCompressionValues.Print
                                                },
                                                new D.Stretch()) { RotateWithShape = true },
                                        new PIC.ShapeProperties(
                                                new D.Transform2D(
                                                        new D.Extents() { Cx = dx, Cy = dy }),
                                                new D.PresetGeometry() { Preset = D.ShapeTypeValues.RoundRectangle }) {
                                          // RelativeHeight sets stacking order among anchored
                                          // objects, and here it is the image height in EMU, so
                                          // taller images stack above shorter ones.
                                          BlackWhiteMode = D.BlackWhiteModeValues.Auto
                                        })) { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
                        {
                          DistanceFromTop = (UInt32Value)0U,
                          DistanceFromBottom = (UInt32Value)0U,
                          DistanceFromLeft = (UInt32Value)114300U,
                          DistanceFromRight = (UInt32Value)114300U,
                          SimplePos = false,
                          RelativeHeight = (uint)dy,
                          BehindDoc = true,
                          Locked = false,
                          LayoutInCell = true,
                          AllowOverlap = true
                        });
    }

    /// <summary>
    /// Converts a WTable into a fixed-layout table whose grid widths come from the column widths in
    /// centimetres. It recurses for nested tables, then applies horizontal and vertical spans in a
    /// second pass over the finished rows.
    /// </summary>
    private Table Create(WTable wTable) {
      TableGrid tableGrid = new TableGrid();
      // Convert.ToInt32 rounds half to even, so a 2.5 cm column becomes 1417.5 and then 1418
      // twips.
      for (var i = 0; i < wTable.ColumnCount; i++) tableGrid.Append(new DocumentFormat.OpenXml.Wordprocessing.GridColumn { Width = Convert.ToInt32(CmInDxa * wTable.GetColumnWidth(i)).ToString() });
      // TableIndentation is 40 twips when EnableIndentation is set. The top and bottom cell
      // margins are written as strings, and the left and right ones as short, each truncated, so
      // 0.1 cm becomes 56.
      var tp = new TableProperties(new TableWidth() { Width = "0", Type = TableWidthUnitValues.Auto },
                                   new TableJustification() { Val = GetTableRowAlignmentValues(wTable.HAlightment) },
                                   new TableIndentation() { Width = wTable.EnableIndentation ? 40 : 0, Type = TableWidthUnitValues.Dxa },
                                   new TableLayout() { Type = TableLayoutValues.Fixed },
                                   new TableCellMarginDefault(
                                        new TopMargin() { Width = ((int)(wTable.CellMargin.Top * CmInDxa)).ToString(System.Globalization.CultureInfo.InvariantCulture), Type = TableWidthUnitValues.Dxa },
                                        new TableCellLeftMargin() { Width = (short)(wTable.CellMargin.Left * CmInDxa), Type = TableWidthValues.Dxa },
                                        new BottomMargin() { Width = ((int)(wTable.CellMargin.Bottom * CmInDxa)).ToString(System.Globalization.CultureInfo.InvariantCulture), Type = TableWidthUnitValues.Dxa },
                                        new TableCellRightMargin() { Width = (short)(wTable.CellMargin.Right * CmInDxa), Type = TableWidthValues.Dxa })
                                   );
            

      var result = new Table(tp, tableGrid);
      for (var i = 0; i < wTable.RowCount; i++) {
        var tableRow = new TableRow();
        result.Append(tableRow);
        var tableRowProperties = new TableRowProperties();
        // A row is marked as a repeating header only when RepeatHeader is on and the row object is
        // in HeaderRows.
        if (wTable.RepeatHeader && wTable.HeaderRows.Contains(wTable[i])) {
          tableRowProperties.Append(new TableHeader());
        }

        // A height of 1 cm becomes 567 twips. A zero or negative height leaves the row height to
        // Word.
        if (wTable[i].Heigth > 0) {
          tableRowProperties.Append(new TableRowHeight() { Val = (uint)(CmInDxa * wTable[i].Heigth) });
        }

        // Row properties are attached only when they have content, so plain rows carry no empty
        // element.
        if (tableRowProperties.ChildElements.Count > 0) tableRow.Append(tableRowProperties);
        foreach (var cell in wTable[i]) {
          var tableCellProperties = new TableCellProperties(GetBorders(cell.Border),
                                                            new TableCellVerticalAlignment() { Val = GetVerticalAlignment(cell.Paragraph.Style.VAlightment) });
          if (!cell.BackColor.IsEmpty) tableCellProperties.Shading = new Shading { Val = ShadingPatternValues.Clear, Fill = cell.BackColor.ToArgb().ToString("X8").Substring(2) };
          var tableCell = new TableCell(tableCellProperties);
          tableRow.Append(tableCell);
          // A cell's content must end with a paragraph, so an empty one follows a nested table.
          if (cell.NestedTable != null) {
            tableCell.Append(Create(cell.NestedTable));
            tableCell.Append(new Paragraph());
          } else {
            tableCell.Append(Create(cell.Paragraph));
          }
        }
      }

      // Iterating from the last row and column backwards means cells removed for a span never
      // shift the indices of cells still to be visited. This works only while each row holds
      // ColumnCount cells before merging.
      for (var y = wTable.RowCount - 1; y >= 0; y--) {
        for (var x = wTable.ColumnCount - 1; x >= 0; x--) {
          var cell = wTable[y][x];
          if (cell.HSpan > 0 || cell.VSpan > 0) {
            // A span reaches left and up from the marked cell. In each affected row, the HSpan
            // cells before column x are removed, which leaves column x at index hStartCell. For
            // example, at row 2, column 3 with HSpan 1 and VSpan 1, rows 2 and 1 each lose column
            // 2. Column 3 then gets GridSpan 2 and sits at index 2.
            var hStartCell = x - cell.HSpan;
            for (var i = 0; i <= cell.VSpan; i++) {
              for (var j = 0; j < cell.HSpan; j++) {
                result.Elements<TableRow>().ElementAt(y - i).Elements<TableCell>().ElementAt(hStartCell).Remove();
              }

              var tableCellProperties = result.Elements<TableRow>().ElementAt(y - i).Elements<TableCell>().ElementAt(hStartCell).Elements<TableCellProperties>().First();
              // GridSpan and VerticalMerge go at the front of the cell properties, ahead of the
              // borders, so the element order passes the schema check in Save.
              tableCellProperties.InsertAt(new GridSpan() { Val = cell.HSpan + 1 }, 0);
              // The topmost row of the span (y - VSpan) starts the vertical merge, so its kept
              // cell supplies the visible content. Lower rows continue it. With VSpan 0, only a
              // Restart is written.
              if (i == cell.VSpan) {
                tableCellProperties.InsertAt(new VerticalMerge() { Val = MergedCellValues.Restart }, 1);
              } else {
                tableCellProperties.InsertAt(new VerticalMerge() { Val = MergedCellValues.Continue }, 1);
              }
            }
          }
        }
      }

      return result;
    }


    /// <summary>
    /// Every image, line and rectangle is placed as an absolutely positioned object inside one
    /// paragraph at the start of the body. The paragraph is added only when at least one such
    /// object exists.
    /// </summary>
    private void WriteDrowingObjects() {
      // A paragraph mark size of 2 half-points (1 pt) keeps the host paragraph from taking up
      // visible space.
      var paragraph = new Paragraph(
        new ParagraphProperties(
          new ParagraphMarkRunProperties(
            new FontSize { Val = "2" },
            new FontSizeComplexScript { Val = "2" })));
      // When there are no drawing objects, nothing is appended and the body starts directly with
      // the queued items.
      if (images.Count > 0 || rectangles.Count > 0 || lines.Count > 0) {
        body.Append(paragraph);
        for (var i = 0; i < images.Count; i++) {
          var image = images[i];
          if (System.IO.File.Exists(image.FileName)) {
            var imageName = "img" + i.ToString(CultureInfo.InvariantCulture);
            // The part id is built from the image index, so each image gets its own valid id.
            // The part is always typed as JPEG, whatever the file's format.
            ImagePart imgPart = mainPart.AddImagePart(ImagePartType.Jpeg, imageName);
            using (var writer = new BinaryWriter(imgPart.GetStream())) {
              writer.Write(System.IO.File.ReadAllBytes(image.FileName));
              writer.Flush();
            }

            // Image offsets are measured from the page edge, so the gutter and margins are added.
            // X 1 cm with a 2 cm gutter and 1 cm left margin gives 4 cm, or 1,440,000 EMU.
            paragraph.Append(new Run(CreateImage(imageName, (uint)i, (long)((image.X + Gutter + Margin.Left) * CmInEMU), (long)((image.Y + Margin.Top) * CmInEMU), (long)(image.Width * CmInEMU), (long)(image.Heigth * CmInEMU))));
          }
        }

        // Only Solid and Dotted have a VML dash style. Any other style, such as Double, is drawn
        // solid.
        var wLineStyles = new Dictionary<WLineStyle, string> {
          {WLineStyle.Solid, "solid"},
          {WLineStyle.Dotted, "shortdot"}
        };

        for (var i = 0; i < lines.Count; i++) {
          var line = lines[i];
          // Line and rectangle positions are written in centimetres without adding the gutter or
          // margins, unlike images. The "#0.#########" format keeps up to nine decimals and drops
          // trailing zeros, so 2.50 becomes "2.5" and 3 becomes "3".
          var style = "position:absolute;" +
              "margin-left:{0}cm;margin-top:{1}cm;width:{2}cm;height:{3}cm;z-index:251659264".Arguments(line.XStart.ToString("#0.#########", CultureInfo.InvariantCulture), line.YStart.ToString("#0.#########", CultureInfo.InvariantCulture), line.Dx.ToString("#0.#########", CultureInfo.InvariantCulture), line.Dy.ToString("#0.#########", CultureInfo.InvariantCulture));
          var run = new Run();
          var picture = new Picture();
          // Each line gets the id "_line" followed by its list index. StrokeWeight is the line's
          // Width in points, written with up to three decimals.
          var shape = new V.Shape() {
            Id = "_line{0}".Arguments(i),
            Style = style,
            StrokeWeight = "{0}pt".Arguments(line.Width.ToString("#0.###", CultureInfo.InvariantCulture)),
            ConnectorType = ConnectorValues.Straight,
            Type = "#_x0000_t32"
          };

          // ContainsKey avoids a KeyNotFoundException for styles missing from the map.
          var stroke = new V.Stroke() { DashStyle = !wLineStyles.ContainsKey(line.LineStyle) ? "solid" : wLineStyles[line.LineStyle] };
          shape.Append(stroke);
          picture.Append(shape);
          run.Append(picture);
          paragraph.Append(run);
        }

        for (var i = 0; i < rectangles.Count; i++) {
          var rectangle = rectangles[i];
          var style = "position:absolute;" +
              "margin-left:{0}cm;margin-top:{1}cm;width:{2}cm;height:{3}cm;z-index:251658240".Arguments(rectangle.X.ToString("#0.#########", CultureInfo.InvariantCulture), rectangle.Y.ToString("#0.#########", CultureInfo.InvariantCulture), rectangle.Width.ToString("#0.#########", CultureInfo.InvariantCulture), rectangle.Heigth.ToString("#0.#########", CultureInfo.InvariantCulture));
          var run = new Run();
          var picture = new Picture();
          var rect = new V.Rectangle() { Id = "_textBox{0}".Arguments(i), Style = style };
          // The fill is written as "#RRGGBB" with alpha removed. An empty color leaves the VML
          // default fill.
          if (!rectangle.BackColor.IsEmpty) rect.FillColor = "#" + rectangle.BackColor.ToArgb().ToString("X8").Substring(2);
          // A None border turns the outline off entirely instead of adding a stroke element.
          if (rectangle.BorderStyle == WLineStyle.None) {
            rect.Stroked = false;
          } else {
            rect.Append(new V.Stroke() { DashStyle = !wLineStyles.ContainsKey(rectangle.BorderStyle) ? "solid" : wLineStyles[rectangle.BorderStyle] });
          }

          // The VML inset order is left, top, right, bottom in centimetres, filled from the
          // rectangle's Margin.
          var textbox = new V.TextBox() { Inset = "{0}cm,{1}cm,{2}cm,{3}cm".Arguments(rectangle.Margin.Left, rectangle.Margin.Top, rectangle.Margin.Right, rectangle.Margin.Bottom) };
          var textBoxContent = new TextBoxContent();
          textBoxContent.Append(Create(rectangle.Paragraph));
          textbox.Append(textBoxContent);
          rect.Append(textbox);
          picture.Append(rect);
          run.Append(picture);
          paragraph.Append(run);
        }
      }
    }

    /// <summary>
    /// Creates the style part and sets Arial as the document default font for every script range.
    /// GetStyleName later appends its custom styles to this part.
    /// </summary>
    private void StyleSettings() {
      sdp = package.MainDocumentPart.AddNewPart<StyleDefinitionsPart>();
      sdp.Styles = new Styles(new DocDefaults(
                                    new RunPropertiesDefault(
                                          new RunPropertiesBaseStyle(
                                              new RunFonts {
                                                Ascii = fonts[WFont.Arial],
                                                HighAnsi = fonts[WFont.Arial],
                                                EastAsia = fonts[WFont.Arial],
                                                ComplexScript = fonts[WFont.Arial]
                                              }
                                          )
                                    ),
                                    new ParagraphPropertiesDefault()
                              ));
    }


    /// <summary>
    /// Writes page size, orientation, margins and the header and footer references into the body's
    /// closing section properties. For A4 portrait, the width is 21 × 567 = 11907 and the height
    /// 29.7 × 567 = 16839.9, which rounds to 16840 twips.
    /// </summary>
    private void PageSettings() {
      Dictionary<WPaperSize, double[]> papers = new Dictionary<WPaperSize, double[]>() {
        {WPaperSize.Letter, new double[] { 21.59, 27.94 }},
        {WPaperSize.DLEnv, new double[] { 11, 22 }},
        {WPaperSize.A3, new double[] { 29.7, 42 }},
        {WPaperSize.A4, new double[] { 21, 29.7 }},
        {WPaperSize.A5, new double[] { 14.8, 21 }}
      };

      // Sizes not listed here, such as Custom, keep the PageWidth and PageHeigth already set on
      // the report.
      if (papers.ContainsKey(PaperSize)) {
        PageWidth = papers[PaperSize][0];
        PageHeigth = papers[PaperSize][1];
      }

      // Each paper size gets a numeric code written to PageSize.Code. A size missing from this map
      // throws KeyNotFoundException.
      var paperCode = new Dictionary<WPaperSize, uint> {
        {WPaperSize.Custom, 0x00F0},
        {WPaperSize.Letter, 0x0001},
        {WPaperSize.DLEnv, 0x001B},
        {WPaperSize.A3, 0x0008},
        {WPaperSize.A4, 0x0009},
        {WPaperSize.A5, 0x000B}
      };

      PageSize pageSize;
      // Landscape swaps the stored width and height.
      if (Orientation == WPageOrientation.Landscape) {
        pageSize = new PageSize() {
          Width = Convert.ToUInt32(CmInDxa * PageHeigth),
          Height = Convert.ToUInt32(CmInDxa * PageWidth),
          Code = (ushort)paperCode[PaperSize],
          Orient = PageOrientationValues.Landscape
        };
      } else {
        pageSize = new PageSize() {
          Width = Convert.ToUInt32(CmInDxa * PageWidth),
          Height = Convert.ToUInt32(CmInDxa * PageHeigth),
          Code = (ushort)paperCode[PaperSize],
          Orient = PageOrientationValues.Portrait
        };
      }

      // Top and Bottom are signed values in the schema, and the other margins are unsigned.
      // Convert rounds half to even, so a 1.5 cm header gives 850.5 and then 850 twips.
      var pageMargin = new PageMargin() {
        Top = Convert.ToInt32(CmInDxa * Margin.Top),
        Right = Convert.ToUInt32(CmInDxa * Margin.Right),
        Bottom = Convert.ToInt32(CmInDxa * Margin.Bottom),
        Left = Convert.ToUInt32(CmInDxa * Margin.Left),
        Header = Convert.ToUInt32(CmInDxa * Header.Heigth),
        Footer = Convert.ToUInt32(CmInDxa * Footer.Heigth),
        Gutter = Convert.ToUInt32(CmInDxa * Gutter)
      };

      // This reads the ids of headerPart and footerPart, so PageFooterHeader must already have
      // run.
      SectionProperties inDesignerSectionPropertiesInstance = new SectionProperties(new HeaderReference { Type = HeaderFooterValues.Default, Id = mainPart.GetIdOfPart(headerPart) }, new FooterReference { Type = HeaderFooterValues.Default, Id = mainPart.GetIdOfPart(footerPart) }, pageSize, pageMargin);
      body.Append(inDesignerSectionPropertiesInstance);
    }

    /// <summary>
    /// Always creates both a header part and a footer part, each holding its single paragraph,
    /// because PageSettings references both.
    /// </summary>
    private void PageFooterHeader() {
      headerPart = mainPart.AddNewPart<HeaderPart>();
      var pHeaderTitle = (Paragraph)Create(Header);
      headerPart.Header = new Header(pHeaderTitle);
      if (Header.ShowPageNumbering) {
        // This appends a PAGE complex field, then "/", then a NUMPAGES simple field, so page 3 of
        // 10 shows as "3/10" after any header text.
        pHeaderTitle.Append(new Run(new FieldChar() { FieldCharType = FieldCharValues.Begin }));
        pHeaderTitle.Append(new Run(new FieldCode(" PAGE ") { Space = SpaceProcessingModeValues.Preserve }));
        pHeaderTitle.Append(new Run(new FieldChar() { FieldCharType = FieldCharValues.End }));
        pHeaderTitle.Append(new Run(new Text("/")));
        pHeaderTitle.Append(new SimpleField() { Instruction = " NUMPAGES " });
      }

      footerPart = mainPart.AddNewPart<FooterPart>();
      var pFooterTitle = (Paragraph)Create(Footer);
      footerPart.Footer = new Footer(pFooterTitle);
      // The footer uses the same page-numbering run sequence as the header.
      if (Footer.ShowPageNumbering) {
        pFooterTitle.Append(new Run(new FieldChar() { FieldCharType = FieldCharValues.Begin }));
        pFooterTitle.Append(new Run(new FieldCode(" PAGE ") { Space = SpaceProcessingModeValues.Preserve }));
        pFooterTitle.Append(new Run(new FieldChar() { FieldCharType = FieldCharValues.End }));
        pFooterTitle.Append(new Run(new Text("/")));
        pFooterTitle.Append(new SimpleField() { Instruction = " NUMPAGES " });
      }           
    }
  }
}
