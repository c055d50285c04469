/*
 * Builds reports with WordReport, saves each to a .docx and reopens it with the Open XML SDK to
 * check paragraph text and style, table cells with their borders, alignment and merges, header and
 * footer, and that a saved report refuses a second save. xUnit makes a new instance for each test,
 * so each test gets its own temporary file, which Dispose removes.
 */
using System;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Prineren.Library.WordReport;
using Xunit;

namespace Enterprise.Tests.Prineren
{
    public class WordReportTests : IDisposable
    {
        private readonly string fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");

        public void Dispose()
        {
            // File.Delete does not throw when the file is missing, so a test that failed before
            // saving still disposes cleanly.
            File.Delete(fileName);
        }

        [Fact]
        public void SavedReportHoldsParagraphsTableAndHeaderFooter()
        {
            var report = new WordReport();
            report.AddReportHeader("Audito ataskaita");
            report.AddFooterText("UAB Pavyzdys", null);
            // The line break comes back as two Text elements, one per line, as the first assertion
            // below checks.
            report.AddParagraph("Įmonė\nUAB Pavyzdys", report.Styles.TB);
            // Two rows over column widths 4.0 and 3.0; each array gives one style per column, so
            // cell [1][1], the fourth in document order, is checked for its bottom border, right
            // alignment and font size.
            var table = report.AddTable(2, new[] { 4.0, 3.0 }, new[] { report.Styles.CT, report.Styles.CT }, new[] { report.Styles.TB, report.Styles.TR9 });
            table[0][0].Paragraph.Text = "Sąskaita";
            table[0][1].Paragraph.Text = "Suma";
            table[1][1].Paragraph.Text = "1 250,00";
            report.Save("Ataskaita", fileName);

            using (var document = WordprocessingDocument.Open(fileName, false))
            {
                var main = document.MainDocumentPart;
                var paragraph = main.Document.Body.Elements<Paragraph>().First();
                Assert.Equal(new[] { "Įmonė", "UAB Pavyzdys" }, paragraph.Descendants<Text>().Select(x => x.Text));
                var styleId = paragraph.ParagraphProperties.ParagraphStyleId.Val.Value;
                var style = main.StyleDefinitionsPart.Styles.Elements<Style>().Single(x => x.StyleId == styleId);
                Assert.NotNull(style.StyleRunProperties.Bold);

                var cells = main.Document.Body.Elements<Table>().Single().Descendants<TableCell>().ToList();
                // Cells are read row by row; the cell never given text still exists and reads as
                // an empty string.
                Assert.Equal(new[] { "Sąskaita", "Suma", "", "1 250,00" }, cells.Select(x => x.InnerText));
                Assert.Equal(BorderValues.Single, cells[3].TableCellProperties.TableCellBorders.BottomBorder.Val.Value);
                Assert.Equal(JustificationValues.Right, cells[3].Descendants<Justification>().Single().Val.Value);
                // Open XML font sizes are in half-points, so "18" is 9 pt.
                Assert.Equal("18", main.StyleDefinitionsPart.Styles.Elements<Style>().Single(x => x.StyleId == cells[3].Descendants<ParagraphStyleId>().Single().Val.Value).StyleRunProperties.FontSize.Val.Value);

                Assert.Equal("Audito ataskaita", main.HeaderParts.Single().Header.InnerText);
                var footer = main.FooterParts.Single().Footer;
                Assert.StartsWith("UAB Pavyzdys", footer.InnerText);
                // The footer starts with the given text and holds a PAGE field for the page
                // number; Single below means it has exactly one justification.
                Assert.Contains(footer.Descendants<FieldCode>(), x => x.Text.Trim() == "PAGE");
                Assert.Equal(JustificationValues.Center, footer.Descendants<Justification>().Single().Val.Value);
            }
        }

        [Fact]
        public void MergedCellsSpanTheGridColumns()
        {
            var report = new WordReport();
            var table = report.AddTable(2, new[] { 2.0, 2.0, 2.0 }, null, null);
            table[0][2].HSpan = 1;
            table[0][2].Paragraph.Text = "Sujungta";
            table[1][0].VSpan = 1;
            report.Save("Ataskaita", fileName);

            using (var document = WordprocessingDocument.Open(fileName, false))
            {
                var rows = document.MainDocumentPart.Document.Body.Descendants<TableRow>().ToList();
                // HSpan of 1 on the third cell of row 0 leaves that row with two cells, the last
                // spanning two grid columns, while row 1 keeps all three.
                Assert.Equal(new[] { 2, 3 }, rows.Select(x => x.Elements<TableCell>().Count()));
                Assert.Equal(2, rows[0].Elements<TableCell>().Last().TableCellProperties.GridSpan.Val.Value);
                // VSpan on the lower cell makes a vertical merge: the cell above restarts it and
                // cell [1][0] continues it.
                Assert.Equal(MergedCellValues.Restart, rows[0].Elements<TableCell>().First().TableCellProperties.VerticalMerge.Val.Value);
                Assert.Equal(MergedCellValues.Continue, rows[1].Elements<TableCell>().First().TableCellProperties.VerticalMerge.Val.Value);
            }
        }

        [Fact]
        public void SavedReportCannotBeSavedAgain()
        {
            var report = new WordReport();
            report.AddParagraph("Tekstas");
            report.Save("Ataskaita", fileName);

            // Assert.Throws wants exactly Exception, not a subclass, so the second Save must throw
            // that base type.
            Assert.Throws<Exception>(() => report.Save("Ataskaita", fileName));
        }
    }
}
