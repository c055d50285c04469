using System;
using System.Collections.Generic;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Linq;
using System.Globalization;

namespace Prineren.Library
{
    public class ExcelReader
    {
        private SheetData data;
        private List<SharedStringItem> sharedStrings;
        private Dictionary<string, Cell> cells = new Dictionary<string, Cell>();
        private Dictionary<int, string> columns = new Dictionary<int, string>();

        public ExcelReader(string fileName)
        {
            try
            {
                using (var document = SpreadsheetDocument.Open(fileName, false))
                {
                    // Only the last worksheet part is read; its order is set by the package, not
                    // by the visible sheet tabs.
                    var worksheetPart = document.WorkbookPart.WorksheetParts.Last();
                    this.data = worksheetPart.Worksheet.ChildElements.First<SheetData>();

                    SharedStringTable sharedStringsTable = null;
                    if (document.WorkbookPart.SharedStringTablePart != null)
                        sharedStringsTable = document.WorkbookPart.SharedStringTablePart.SharedStringTable;

                    if (sharedStringsTable != null)
                        this.sharedStrings = sharedStringsTable.Elements<SharedStringItem>().ToList();

                    // Column letters are precomputed only up to the cell count of the first row;
                    // cells without a reference that lie beyond it cause an exception below.
                    for (var column = 0; column < this.ColumnCount; column++)
                        this.columns.Add(column, GetExcelColumnIndex(column));

                    var rows = this.data.Elements<Row>().ToList();
                    for (var r = 0; r < rows.Count; r++)
                    {
                        var cells = rows[r].Elements<Cell>().ToArray();
                        for (var c = 0; c < cells.Length; c++)
                        {
                            var cell = cells[c];
                            // When a cell has no explicit reference, its position is built from
                            // its index in the row and the row's index, so "A1" is row 0, column
                            // 0.
                            var cellPosition = cell.CellReference != null ? cell.CellReference.Value : columns[c] + (r + 1);
                            // A duplicate reference causes an exception that is rewrapped as a
                            // structure error.
                            this.cells.Add(cellPosition, cell);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception("Excel document is empty or has incorrect structure.", e);
            }
        }

        public string this[int row, int column]
        {
            get
            {
                // Row and column are zero-based, and an unknown column index throws; an empty cell
                // returns an empty string.
                var cellPosition = columns[column] + (row + 1);
                if (cells.ContainsKey(cellPosition))
                {
                    var cell = cells[cellPosition];

                    int sharedStringIndex;
                    if (cell.DataType != null &&
                        cell.DataType == CellValues.SharedString &&
                        sharedStrings != null &&
                        int.TryParse((cell.CellValue).Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out sharedStringIndex) &&
                        sharedStringIndex < sharedStrings.Count)
                    {
                        var sharedString = sharedStrings[sharedStringIndex];
                        var value = "";
                        // A shared string may be plain text, a set of formatted runs, or both; all
                        // of the text is joined in order.
                        if (sharedString.Text != null && sharedString.Text.Text.HasValue())
                            value += sharedString.Text.Text;
                        if (sharedString.ChildElements.Count > 0)
                            foreach (var run in sharedString.Elements<Run>())
                                if (run.Text != null && run.Text.Text.HasValue())
                                    value += run.Text.Text;

                        return value;
                    }
                    else
                    {
                        return cell.CellValue == null ? "" : cell.CellValue.Text;
                    }
                }

                return "";
            }
        }

        /// <summary>
        /// Converts a zero-based index into column letters: 0 gives A, 25 gives Z, 26 gives AA and
        /// 27 gives AB.
        /// </summary>
        private static string GetExcelColumnIndex(int sourceValue)
        {
            var value = "";
            while (sourceValue >= 0)
            {
                value = Char.ConvertFromUtf32((sourceValue % 26) + 0x41) + value;
                sourceValue = (sourceValue / 26) - 1;
            }
            return value;
        }

        public int RowCount
        {
            get { return this.data.ChildElements.Count; }
        }

        public int ColumnCount
        {
            // The column count is the number of child elements of the first row, so rows of a
            // different width do not change it.
            get { return this.data.ChildElements.Count > 0 ? this.data.ChildElements[0].ChildElements.Count : 0; }
        }

        public static bool? ToBool(string cellValue)
        {
            bool value;
            return cellValue.HasValue() && bool.TryParse(cellValue, out value) ? value : (bool?)null;
        }

        public static int? ToInt(string cellValue)
        {
            int value;
            return cellValue.HasValue() && int.TryParse(cellValue, NumberStyles.Any, CultureInfo.InvariantCulture, out value) ? value : (int?)null;
        }

        public static decimal? ToDecimal(string cellValue, int fractionDigits)
        {
            decimal value;
            // Rounding uses decimal.Round's default midpoint rule (to even), so 2.5 with 0 digits
            // gives 2.
            return cellValue.HasValue() && decimal.TryParse(cellValue, NumberStyles.Any, CultureInfo.InvariantCulture, out value) ? Math.Round(value, fractionDigits) : (decimal?)null;
        }

        public static DateTime? ToDateTime(string cellValue)
        {
            double value;
            if (cellValue.HasValue() && double.TryParse(cellValue, NumberStyles.Any, CultureInfo.InvariantCulture, out value))
            {
                // Dates are stored in cells as OLE Automation serial numbers; values out of range
                // give null instead of an exception.
                try { return DateTime.FromOADate(value); }
                catch { return null; }
            }
            else return null;
        }
    }
}
