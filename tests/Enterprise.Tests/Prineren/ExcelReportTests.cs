/*
 * Writes a two-column report of accounts to an xlsx file and reads it back two ways: with the
 * OpenXML SDK, for values, number formats, alignment and bold headers, and with ExcelReader. The
 * report is filled in order: header, data rows, footer totals, then Save. Further tests cover a
 * header span merged over two columns, and a saved report that refuses new rows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Prineren.Library;
using Xunit;

namespace Enterprise.Tests.Prineren
{
    public class ExcelReportTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test writes its own temporary file,
        /// and Dispose deletes it.
        /// </summary>
        private readonly string fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");

        public void Dispose()
        {
            File.Delete(fileName);
        }

        /// <summary>
        /// Writes one header row, two data rows and a total row for Amount, then saves the sheet as
        /// "Sąskaitos".
        /// </summary>
        private ExcelReport WriteAccounts()
        {
            var data = new DataTable();
            data.Columns.Add("Name", typeof(string));
            data.Columns.Add("Amount", typeof(decimal));
            data.Rows.Add("Kasa", 1250m);
            data.Rows.Add("Bankas", 3400.5m);
            var amount = new GridColumn("Suma", "Amount", 12, HorizontalAlignment.Right);
            // The amount column's display format must reach the saved cells as a custom number
            // format.
            amount.DefaultCellStyle.Format = "#,##0.00";
            var report = new ExcelReport(new[] { new GridColumn("Sąskaita", "Name", 20, HorizontalAlignment.Left), amount });
            report.WriteHeader();
            report.WriteTable(data.AsEnumerable());
            report.WriteFooter(data.AsEnumerable(), new[] { "Amount" });
            report.Save("Sąskaitos", fileName);
            return report;
        }

        [Fact]
        public void SavedSheetHoldsHeaderDataTotalsAndFormats()
        {
            WriteAccounts();

            using (var document = SpreadsheetDocument.Open(fileName, false))
            {
                var stylesheet = document.WorkbookPart.WorkbookStylesPart.Stylesheet;
                // Rows are the header (0), Kasa (1), Bankas (2) and the totals (3).
                var rows = document.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<Row>().ToList();
                Assert.Equal(new[] { "Sąskaita", "Suma" }, rows[0].Elements<Cell>().Select(x => x.CellValue.Text));
                // The last cell of row 2 is Bankas's amount.
                var amount = rows[2].Elements<Cell>().Last();
                Assert.Equal(CellValues.Number, amount.DataType.Value);
                // The cell is numeric and holds the raw value 3400.5, not the formatted "3
                // 400,50".
                Assert.Equal("3400.5", amount.CellValue.Text);
                // StyleIndex indexes CellFormats, and that format's NumberFormatId finds the
                // custom NumberingFormat, which must carry the column's pattern.
                var format = stylesheet.CellFormats.Elements<CellFormat>().ElementAt((int)amount.StyleIndex.Value);
                Assert.Equal("#,##0.00", stylesheet.NumberingFormats.Elements<NumberingFormat>().Single(x => x.NumberFormatId.Value == format.NumberFormatId.Value).FormatCode.Value);
                Assert.Equal(HorizontalAlignmentValues.Right, format.Alignment.Horizontal.Value);

                var header = stylesheet.CellFormats.Elements<CellFormat>().ElementAt((int)rows[0].Elements<Cell>().First().StyleIndex.Value);
                // The header cell's format points at a font that has the Bold element.
                Assert.NotNull(stylesheet.Fonts.Elements<Font>().ElementAt((int)header.FontId.Value).Bold);
                // The total row holds the label and 1250 + 3400.5 = 4650.5.
                Assert.Equal(new[] { "Iš viso:", "4650.5" }, rows[3].Elements<Cell>().Select(x => x.CellValue.Text));
            }
        }

        [Fact]
        public void ExcelReaderReadsTheSavedSheet()
        {
            WriteAccounts();

            var reader = new ExcelReader(fileName);

            // Four rows (header, two data rows, total) by two columns.
            Assert.Equal(4, reader.RowCount);
            Assert.Equal(2, reader.ColumnCount);
            // Indexes are zero-based row then column, so [2, 0] is the second data row's name.
            Assert.Equal("Bankas", reader[2, 0]);
            Assert.Equal(3400.5m, ExcelReader.ToDecimal(reader[2, 1], 2));
            Assert.Equal("Iš viso:", reader[3, 0]);
        }

        [Fact]
        public void ColumnSpanMergesTheUpperHeaderRow()
        {
            var columns = new[] { new GridColumn("Pavadinimas", "Name", 20, HorizontalAlignment.Left), new GridColumn("Debetas", "Debit", 10, HorizontalAlignment.Right), new GridColumn("Kreditas", "Credit", 10, HorizontalAlignment.Right) };
            // "Apyvarta" spans the Debit and Credit columns, so the header takes two rows.
            var report = new ExcelReport(columns, new[] { new ExcelReport.ColumnSpan("Apyvarta", "Debit", "Credit") });
            report.WriteHeader();
            report.Save("Apyvarta", fileName);

            var reader = new ExcelReader(fileName);
            // The span's title is in the upper header row above Debit; the column headers are in
            // the row below.
            Assert.Equal("Apyvarta", reader[0, 1]);
            Assert.Equal("Debetas", reader[1, 1]);
            using (var document = SpreadsheetDocument.Open(fileName, false))
            {
                var merges = document.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<MergeCell>().Select(x => x.Reference.Value);
                // "Pavadinimas" has no span, so its header fills both header rows (A1:A2); the
                // span joins B1:C1 above Debetas and Kreditas.
                Assert.Equal(new[] { "A1:A2", "B1:C1" }, merges);
            }
        }

        [Fact]
        public void SavedReportTakesNoMoreRows()
        {
            var report = WriteAccounts();

            // WriteAccounts has already called Save, so writing another row throws.
            Assert.Throws<Exception>(() => report.WriteRow());
        }
    }
}
