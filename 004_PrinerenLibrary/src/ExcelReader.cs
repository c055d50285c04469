/*
 * Loads the last worksheet part of a spreadsheet package once and serves its cells as strings by
 * zero-based row and column. The constructor reads the sheet data and any shared string table,
 * precomputes column letters, and indexes every cell by its A1 reference. The indexer resolves
 * shared strings, inline strings or raw values from that index. The static To* helpers turn those
 * strings into nullable typed values, giving null where a value is missing or cannot be parsed.
 */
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
        /// <summary>
        /// Keyed by A1 reference such as "B3". A reference that appears twice makes Add throw,
        /// which the constructor reports as a structure error.
        /// </summary>
        private Dictionary<string, Cell> cells = new Dictionary<string, Cell>();
        /// <summary>
        /// Maps each zero-based column index to its letters, for 0 to ColumnCount - 1. The indexer
        /// throws KeyNotFoundException for a column outside that range.
        /// </summary>
        private Dictionary<int, string> columns = new Dictionary<int, string>();

        public ExcelReader(string fileName)
        {
            try
            {
                using (var document = SpreadsheetDocument.Open(fileName, false))
                {
                    var worksheetPart = document.WorkbookPart.WorksheetParts.Last();
                    this.data = worksheetPart.Worksheet.ChildElements.First<SheetData>();

                    SharedStringTable sharedStringsTable = null;
                    if (document.WorkbookPart.SharedStringTablePart != null)
                        sharedStringsTable = document.WorkbookPart.SharedStringTablePart.SharedStringTable;

                    if (sharedStringsTable != null)
                        this.sharedStrings = sharedStringsTable.Elements<SharedStringItem>().ToList();

                    // Column letters are precomputed up to the widest row.
                    var columnCount = this.ColumnCount;
                    for (var column = 0; column < columnCount; column++)
                        this.columns.Add(column, GetExcelColumnIndex(column));

                    var rows = this.data.Elements<Row>().ToList();
                    for (var r = 0; r < rows.Count; r++)
                    {
                        var cells = rows[r].Elements<Cell>().ToArray();
                        for (var c = 0; c < cells.Length; c++)
                        {
                            var cell = cells[c];
                            // A cell without a reference is placed by its position in the row: the
                            // third cell of the first row becomes columns[2] + 1, that is "C1".
                            var cellPosition = cell.CellReference != null ? cell.CellReference.Value : columns[c] + (r + 1);
                            this.cells.Add(cellPosition, cell);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including a missing SheetData or a duplicate reference, is rethrown
                // with the original as the inner exception.
                throw new Exception("Excel document is empty or has incorrect structure.", e);
            }
        }

        public string this[int row, int column]
        {
            get
            {
                // Row and column are zero-based, while A1 rows start at one, so row 4, column 1
                // looks up "B5".
                var cellPosition = columns[column] + (row + 1);
                if (cells.ContainsKey(cellPosition))
                {
                    var cell = cells[cellPosition];

                    int sharedStringIndex;
                    // The cell value is an index into the shared string table. An unparseable or
                    // out-of-range index falls through to returning the raw value text.
                    if (cell.DataType != null &&
                        cell.DataType == CellValues.SharedString &&
                        sharedStrings != null &&
                        int.TryParse((cell.CellValue).Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out sharedStringIndex) &&
                        sharedStringIndex < sharedStrings.Count)
                    {
                        var sharedString = sharedStrings[sharedStringIndex];
                        var value = "";
                        // Rich text items keep their text in runs instead of a single Text
                        // element, so both are concatenated.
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
                        if (cell.CellValue == null)
                            return cell.InlineString != null ? cell.InlineString.InnerText : "";
                        return cell.CellValue.Text;
                    }
                }

                return "";
            }
        }

        /// <summary>
        /// Converts a zero-based index to letters in bijective base 26. 0 gives "A" and 25 gives
        /// "Z". For 26, 26 % 26 = 0 gives the last letter, then 26 / 26 - 1 = 0 gives the first, so
        /// the result is "AA".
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

        /// <summary>
        /// RowIndex is one-based, and rows without it count by position. A sheet with no rows
        /// yields 0, and the value is recomputed on every read.
        /// </summary>
        public int RowCount
        {
            get { return this.data.Elements<Row>().Select((row, i) => row.RowIndex != null ? (int)row.RowIndex.Value : i + 1).DefaultIfEmpty(0).Max(); }
        }

        /// <summary>
        /// Reads the leading letters of a reference as a one-based column number: "AB12" gives 1 *
        /// 26 + 2 = 28.
        /// </summary>
        private static int GetColumnNumber(string reference)
        {
            var number = 0;
            foreach (var ch in reference.TakeWhile(c => char.IsLetter(c)))
                number = number * 26 + (char.ToUpperInvariant(ch) - 'A' + 1);
            return number;
        }

        public int ColumnCount
        {
            // The column count is the width of the widest row, taken from cell references where
            // present.
            get { return this.data.Elements<Row>().Select(row => row.Elements<Cell>().Select((cell, i) => cell.CellReference != null ? GetColumnNumber(cell.CellReference.Value) : i + 1).DefaultIfEmpty(0).Max()).DefaultIfEmpty(0).Max(); }
        }

        /// <summary>
        /// Excel stores booleans as 1 and 0, so those are checked first. Text such as "True" or
        /// "false" is also accepted, and anything else gives null.
        /// </summary>
        public static bool? ToBool(string cellValue)
        {
            bool value;
            if (cellValue == "1") return true;
            if (cellValue == "0") return false;
            return cellValue.HasValue() && bool.TryParse(cellValue, out value) ? value : (bool?)null;
        }

        public static int? ToInt(string cellValue)
        {
            int value;
            return cellValue.HasValue() && int.TryParse(cellValue, NumberStyles.Any, CultureInfo.InvariantCulture, out value) ? value : (int?)null;
        }

        /// <summary>
        /// Math.Round uses banker's rounding by default, so "2.345" with two digits gives 2.34.
        /// fractionDigits must be between 0 and 28.
        /// </summary>
        public static decimal? ToDecimal(string cellValue, int fractionDigits)
        {
            decimal value;
            return cellValue.HasValue() && decimal.TryParse(cellValue, NumberStyles.Any, CultureInfo.InvariantCulture, out value) ? Math.Round(value, fractionDigits) : (decimal?)null;
        }

        /// <summary>
        /// The number is an OLE Automation date serial whose fraction is the time of day, with 0.5
        /// meaning noon. Out-of-range values make FromOADate throw, which yields null.
        /// </summary>
        public static DateTime? ToDateTime(string cellValue)
        {
            double value;
            if (cellValue.HasValue() && double.TryParse(cellValue, NumberStyles.Any, CultureInfo.InvariantCulture, out value))
            {
                try { return DateTime.FromOADate(value); }
                catch { return null; }
            }
            else return null;
        }
    }
}
