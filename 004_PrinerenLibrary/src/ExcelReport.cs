/*
 * Builds a one-sheet .xlsx report in memory with the Open XML SDK and writes it to disk once.
 * Callers append rows in order (parameters, header, table rows, footers). Each write returns the
 * zero-based row index, and cells can be addressed later by row index and column name. Cell
 * appearance comes from CellStyle objects that are layered with + and registered lazily in the
 * shared stylesheet, so equal styles share one cell format. Save builds the package from the
 * accumulated worksheet, stylesheet and merge list, validates it and marks the report as saved;
 * after that, appending rows or merging throws.
 */
namespace Prineren.Library;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Validation;

public partial class ExcelReport : Report {

	private const string DefaultFontName = "Arial";
	private const double DefaultFontSize = 10;
	private const double ExcelInPixels = 5.9;
	/// <summary>
	/// Custom number formats get ids counting up from this value, one for each newly registered
	/// style that has a Format.
	/// </summary>
	private const uint FirstNumberFormatId = 1000;
	/// <summary>
	/// Number format id given to any cell format whose style has no Format.
	/// </summary>
	private const uint DefaultTextFormat = 49;
	/// <summary>
	/// Paper size code written into the page setup.
	/// </summary>
	private const uint PaperSizeA4 = 9;

	/// <summary>
	/// Set only after a successful Save; a non-empty value marks the report as saved and blocks new
	/// rows, merges and saves.
	/// </summary>
	string fileName;
	/// <summary>
	/// Makes sure the printed-date row is written only once, ahead of the first parameter row.
	/// </summary>
	bool dateParameterWritten;
	/// <summary>
	/// Row range of the first header written; later headers don't move it. CreatePackage uses it
	/// for the print titles repeated on every page.
	/// </summary>
	int? firstHeaderRow;
	int? lastHeaderRow;
	Orientation pageOrientation;
	Worksheet worksheet;
	SheetData sheetData;
	Stylesheet stylesheet;
	/// <summary>
	/// Merge ranges collected by Merge; attached to the worksheet only when at least one exists.
	/// </summary>
	MergeCells mergeCells;
	GridColumn[] columns;
	ColumnSpan[] columnSpans;
	/// <summary>
	/// Maps a column name to its zero-based position, which is both the cell's position inside each
	/// row and the source of the Excel column letter.
	/// </summary>
	Dictionary<string, int> columnIndexes;
	/// <summary>
	/// Every style that has produced its own cell format; used to reuse equal styles and to find a
	/// cell's style again from its StyleIndex.
	/// </summary>
	List<CellStyle> allCellStyles;
	/// <summary>
	/// Per-column style derived from the grid column, layered under row styles.
	/// </summary>
	Dictionary<string, CellStyle> columnCellStyles;
	CellStyle parameterCellStyle;
	CellStyle dateParameterCellStyle;
	CellStyle headerCellStyle;
	CellStyle dataCellStyle;
	CellStyle footerCellStyle;
	CellStyle totalLabelCellStyle;

	public override string FileName => fileName;

	public override string Extension => ".xlsx";

	/// <summary>
	/// Same as the full constructor, with no spanning upper headers.
	/// </summary>
	public ExcelReport(GridColumn[] columns) : this(columns, new ColumnSpan[0]) {
	}

	/// <summary>
	/// <para>Kaydeder.</para>
	/// </summary>
	public override void Save(string name, string fileName) {
		static string getDescription(ValidationErrorInfo x) => x.Description;

		// A report can be saved only once; a second call throws before touching the file.
		if (this.FileName.HasValue()) throw new Exception(Resx.Prineren.Library.ExcelReport.xDocumentIsSaved);

		if (!name.HasValue()) throw new ArgumentNullException("name");

		if (!fileName.HasValue()) throw new ArgumentNullException("fileName");

		// The thread culture is switched to invariant while the package is built and validated,
		// and restored in the finally block even when validation throws.
		var culture = Thread.CurrentThread.CurrentCulture;

		try {
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			using var package = CreatePackage(name, fileName);

			// Checks against the Office 2007 schema; all error descriptions are joined with blank
			// lines into a single exception message.
			var validator = new OpenXmlValidator(FileFormatVersions.Office2007);
			var errors = string.Join("\n\n", validator.Validate(package).Select(getDescription).ToArray());
			if (errors.HasValue()) throw new Exception(errors);
		} finally {
			Thread.CurrentThread.CurrentCulture = culture;
		}

		// Reached only when validation found no errors, so a failed save leaves FileName empty and
		// the report still writable.
		this.fileName = fileName;
	}

	public double TopMargin { get; set; }

	public double BottomMargin { get; set; }

	public double LeftMargin { get; set; }

	public double RightMargin { get; set; }

	public bool ShowHeader { get; set; }

	public bool ShowFooter { get; set; }

	public uint MaxPagesWide { get; set; }

	public Orientation PageOrientation {
		get { return pageOrientation; }
		set {
			// Swaps margins when the orientation actually changes. Switching to Horizontal with
			// Left 3, Right 1, Top 1 gives swap 2, so Left becomes 1 and Top 3. Switching back
			// gives swap = 3 - 1 = 2, which restores Left 3 and Top 1. Setting the current value
			// changes nothing.
			if (value != pageOrientation) {
				double swap;
				if (value == Orientation.Horizontal) {
					swap = LeftMargin - RightMargin;
					LeftMargin -= swap;
					TopMargin += swap;
				} else {
					swap = TopMargin - BottomMargin;
					LeftMargin += swap;
					TopMargin -= swap;
				}
			}
			pageOrientation = value;
		}
	}

	/// <summary>
	/// <para>Başlıkta <paramref name="labelText"/> etiketini,  <paramref name="valueText"/> değerini yazar.</para>
	/// <para>Belge numaraları, başlangıç tarihleri gibi değerler başlık bölümünde yazılmalıdır.</para>
	/// </summary>
	public List<int> WriteParameter(string labelText, string valueText) {
		// Returns every row index written, including the printed-date row on the first call.
		var result = new List<int>();

		if (!labelText.HasValue()) throw new ArgumentNullException("labelText");

		if (!valueText.HasValue()) throw new ArgumentNullException("valueText");

		// The first parameter written, by either method, is preceded by a row with today's date in
		// the first column.
		if (!dateParameterWritten) {
			result.Add(WriteRow());
			var row1 = result.Last();
			var column1 = columns[0].Name;
			WriteCell(row1, column1, "{0}: {1}".Arguments(Resx.Prineren.Library.ExcelReport.printed, DateTime.Today.ToShortDateString()), null, this.dateParameterCellStyle);
			dateParameterWritten = true;
		}

		result.Add(WriteRow());
		// Label and value share one cell in the first column, formatted as "label: value".
		WriteCell(result.Last(), columns[0].Name, "{0}: {1}".Arguments(labelText, valueText), null, parameterCellStyle);

		return result;
	}

	/// <summary>
	/// <para><paramref name="parameters"/> dizisindeki değişkenleri başlık bölümünde yazar.</para>
	/// </summary>
	public List<int> WriteParameters(Entry[] parameters) {
		var result = new List<int>();

		if (!dateParameterWritten) {
			result.Add(WriteRow());
			WriteCell(result.Last(), columns[0].Name, "{0}: {1}".Arguments(Resx.Prineren.Library.ExcelReport.printed, DateTime.Today.ToShortDateString()), null, this.dateParameterCellStyle);
			dateParameterWritten = true;
		}

		string text;
		if (parameters != null)
			foreach (var item in parameters.OrderBy(x => x.HasCheckBox)) {
				if (item.Editor.Enabled) {
					// An IEditor supplies its own report text; other editors fall back to their
					// Text.
					if (item.Editor is IEditor) text = (item.Editor as IEditor).ReportParameterValue;
					else text = item.Editor.Text;
					// A measurable editor with a measure gets it in brackets, e.g. "12" with
					// measure "kg" becomes "12 (kg)".
					if (item.Editor is IMeasurable && (item.Editor as IMeasurable).Measure.HasValue()) text += " ({0})".Arguments((item.Editor as IMeasurable).Measure);
					result.AddRange(WriteParameter(item.LabelText, text));
				}
			};

		// A blank row closes the parameter block, even when parameters is null or empty.
		result.Add(WriteRow());

		return result;
	}

	/// <summary>
	/// Turns a grid column's alignment and format into a CellStyle; alignments other than the three
	/// middle ones leave HAlignment unset, so the result defers to the styles it is combined with.
	/// </summary>
	private CellStyle CreateColumnCellStyle(GridColumn column) {
		var formats = new[] { "yyyy", "MM", "dd", "HH", "mm" };
		var result = new CellStyle(this);

		switch (column.DefaultCellStyle.Alignment) {
		case DataGridViewContentAlignment.MiddleLeft:
			result.HAlignment = HAlignment.Left;
			break;
		case DataGridViewContentAlignment.MiddleCenter:
			result.HAlignment = HAlignment.Center;
			break;
		case DataGridViewContentAlignment.MiddleRight:
			result.HAlignment = HAlignment.Right;
			break;
		}

		if (column.DefaultCellStyle.Format.HasValue()) {
			result.Format = column.DefaultCellStyle.Format;
			// Any date or time token marks a date: "dd.MM.yyyy" gives Date, "#,##0.00" gives
			// Number. A column without a format is Option if it is an OptionGridColumn, otherwise
			// String.
			if (formats.Any(x => result.Format.Contains(x))) result.ValueType = ValueType.Date;
			else result.ValueType = ValueType.Number;
		} else {
			if (column is OptionGridColumn) result.ValueType = ValueType.Option;
			else result.ValueType = ValueType.String;
		}

		return result;
	}

	/// <summary>
	/// <para>Raporun üst bölümüne gelecek sayfa başlığını yazar.</para>
	/// <para><see cref="GridColumn.HeaderText"/> içindeki satır geçişleri '\n' karakteri ile işaretlenmiş olmalıdır.</para>
	/// </summary>
	public List<int> WriteHeader() {
		var result = new List<int>();

		// GetHeaderLevels also validates the spans and throws on a bad one before any header row
		// is written.
		GetHeaderLevels(out var columns, out var spans, out var maxLevel);

		// Eğer tanımlı ise üst başlıkları yaz
		for (var i = 0; i <= maxLevel; i++) {
			// Writes maxLevel + 1 rows; every cell in them starts with its column's header text,
			// with line breaks turned into spaces.
			result.Add(WriteRow());
			foreach (var column in this.columns) {
				WriteCell(result.Last(), column.Name, column.HeaderText.Replace("\n", " "), null, headerCellStyle);
			}
		}

		// Tanımlı üst başlık yoksa tüm başlıkları kapla
		foreach (var item in columns.Where(x => x.Level > 0)) {
			// A column with Level n is merged vertically from n rows above the last header row
			// down to it. Without spans every Level is 0, so nothing is merged.
			Merge(result.Last() - item.Level, item.Name, result.Last(), item.Name);
		}

		// Var ise tanımlı üst başlıkları kapla
		foreach (var item in spans) {
			// A span writes its text n rows above the last header row, n being its Level, and
			// merges across its columns; passing no style keeps the header style already on the
			// cell.
			var row = result.Last() - item.Level;
			WriteCell(row, item.FirstColumnName, item.Source.HeaderText, null, null);
			Merge(row, item.FirstColumnName, row, item.LastColumnName);
		}

		// Only the first header sets the print-title range.
		if (!firstHeaderRow.HasValue) {
			firstHeaderRow = result.First();
			lastHeaderRow = result.Last();
		}

		return result;
	}

	/// <summary>
	/// <para>Raporun gövde bölümüne <paramref name="table"/> içindeki bilgileri yazar.</para>
	/// <para><paramref name="table"/> içeriği biçimlendirilemeyeceğinden önceden <see cref="DataColumn.DataType"/> özelliğinin atanmış olması gerekir.</para>
	/// </summary>
	public List<int> WriteTable(IEnumerable<DataRow> table) {
		return WriteTable(table, null);
	}

	/// <summary>
	/// <para>Raporun gövde bölümüne <paramref name="table"/> içindeki bilgileri yazar.</para>
	/// <para><paramref name="table"/> içeriği biçimlendirilemeyeceğinden önceden <see cref="DataColumn.DataType"/> özelliğinin atanmış olması gerekir.</para>
	/// </summary>
	public List<int> WriteTable(IEnumerable<DataRow> table, CellStyle addCellStyle) {
		var result = new List<int>();

		// One WriteRow per data row; the indexes come back in the order the rows were written.
		foreach (var dataRow in table) {
			result.Add(WriteRow(dataRow, addCellStyle));
		}

		return result;
	}

	/// <summary>
	/// <para>Belgenin sonuna yeni bir satır ekler.</para>
	/// <para>Eklenen satırın indeks numarasını döndürür.</para>
	/// </summary>
	public int WriteRow() {
		if (FileName.HasValue())
			throw new Exception(Resx.Prineren.Library.ExcelReport.xDocumentIsSaved);

		var newRow = new Row();
		// Every row gets one string cell per grid column, in column order, so a cell can be found
		// by position through columnIndexes.
		foreach (var item in columns) {
			newRow.Append(new Cell { DataType = CellValues.String });
		}
		sheetData.Append(newRow);

		// Rows are the only children of sheetData, so the new row's zero-based index is the count
		// minus one.
		return sheetData.ChildElements.Count - 1;
	}

	/// <summary>
	/// <para>Belgenin sonuna <paramref name="dataRow"/>içindeki bilgilerle yeni bir satır ekler.</para>
	/// <para><paramref name="dataRow"/> içeriği biçimlendirilemeyeceğinden önceden <see cref="DataColumn.DataType"/> özelliğinin atanmış olması gerekir.</para>
	/// <para>Eklenen satırın indeks numarasını döndürür.</para>
	/// </summary>
	public int WriteRow(DataRow dataRow, CellStyle addCellStyle) {
		var row = WriteRow();

		foreach (var item in columns) {
			// Later styles win where they set a value: data style first, then column style, then
			// the optional extra style.
			if (addCellStyle == null)
				this[row, item.Name].StyleIndex = (dataCellStyle + columnCellStyles[item.Name]).CellFormatId;
			else
				this[row, item.Name].StyleIndex = (dataCellStyle + columnCellStyles[item.Name] + addCellStyle).CellFormatId;
		}

		// With a null dataRow the row gets styles but no values.
		if (dataRow != null) {
			static bool hasColumn(GridColumn x, DataRow dataRow) => dataRow.Table.Columns.Contains(x.Name);

			// Only grid columns that also exist in the row's table are filled; the rest stay
			// empty.
			foreach (var item in columns.Where(x => hasColumn(x, dataRow))) {
				CellStyle x = null;
				if (item.BackColorColumnName.HasValue()) {
					// The colour column holds an ARGB integer; a value that doesn't convert leaves
					// the background as it is.
					var colorArgb = dataRow[item.BackColorColumnName].ToInt();
					if (colorArgb != null)
						x = new CellStyle(this) { BackColor = System.Drawing.Color.FromArgb((int)colorArgb) };
				}

				if (item is OptionGridColumn)
					WriteCell(row, item.Name, dataRow[item.Name], ((OptionGridColumn)item).Options, x);
				else
					WriteCell(row, item.Name, dataRow[item.Name], null, x);
			}
		}

		return row;
	}

	/// <summary>
	/// <para><paramref name="row"/> ve <paramref name="column"/> ile belirtilen hücreye <paramref name="newValue"/> değerini yazar.</para>
	/// <para><paramref name="row"/> satır indexidir, ilk satır için 0'dır, ikincisi için 1'dir. Devamı da aynı şekilde devam eder.</para>
	/// <para><paramref name="column"/> sütun adıdır, <see cref="GridColumn.Name"/> özelliği ile aynıdır.</para>
	/// </summary>
	public void WriteCell(int row, string column, object newValue, CellStyle addCellStyle) {
		// Looks up the options of an option column by name, so callers need not pass them.
		var item = columns[columnIndexes[column]];
		if (item is OptionGridColumn o)
			WriteCell(row, item.Name, newValue, o.Options, addCellStyle);
		else
			WriteCell(row, item.Name, newValue, null, addCellStyle);
	}

	/// <summary>
	/// <para><paramref name="row"/> ve <paramref name="column"/> ile belirtilen hücreye <paramref name="newValue"/> değerini yazar.</para>
	/// <para><paramref name="row"/> satır indexidir, ilk satır için 0'dır, ikincisi için 1'dir. Devamı da aynı şekilde devam eder.</para>
	/// <para><paramref name="column"/> sütun adıdır, <see cref="GridColumn.Name"/> özelliği ile aynıdır.</para>
	/// </summary>
	public void WriteCell(int row, string column, object newValue, string[] newValueOptions, CellStyle addCellStyle) {
		// The cell's current style is found again from its format id, and the extra style is
		// layered on top. A new combination registers a new cell format, and an equal one reuses
		// the existing id.
		var cell = this[row, column];

		CellStyle result;
		if (cell.StyleIndex != null)
			result = allCellStyles.FirstOrDefault(x => x.CellFormatId == cell.StyleIndex);
		else
			result = new CellStyle(this);

		if (addCellStyle != null)
			result += addCellStyle;
		cell.StyleIndex = result.CellFormatId;

		// A style with a font size also gives the whole row a format holding only that size and
		// marks the row as custom formatted.
		if (result.FontSize is { }) {
			Row parentRow = this[row];
			parentRow.StyleIndex = new CellStyle(this) { FontSize = result.FontSize }.CellFormatId;
			parentRow.CustomFormat = true;
		}

		// The value is converted according to the style's ValueType; if conversion yields null the
		// cell is left empty but keeps its data type.
		switch (result.ValueType) {
		case ValueType.Date:
			var date = newValue.ToDateTime();
			// Dates are stored as OLE Automation serial numbers and shown through the style's
			// Format.
			if (date != null) cell.CellValue = new CellValue(date.Value.ToOADate().ToString(CultureInfo.InvariantCulture));
			else cell.CellValue = null;
			cell.DataType = CellValues.Number;
			break;
		case ValueType.Number:
			var number = newValue.ToDecimal();
			if (number != null) cell.CellValue = new CellValue(number.Value.ToString(CultureInfo.InvariantCulture));
			else cell.CellValue = null;
			cell.DataType = CellValues.Number;
			break;
		case ValueType.Option:
			var option = newValue.ToInt();
			// The integer value is an index into newValueOptions: 1 with options {"No", "Yes"}
			// writes "Yes".
			if (option != null) cell.CellValue = new CellValue(newValueOptions[option.Value]);
			else cell.CellValue = null;
			cell.DataType = CellValues.String;
			break;
		default:
			// Cells with no ValueType, header and label cells among them, end up here; an empty
			// string leaves the cell without a value.
			var value = newValue.ToStr();
			if (value.HasValue()) cell.CellValue = new CellValue(value);
			else cell.CellValue = null;
			cell.DataType = CellValues.String;
			break;
		}
	}

	/// <summary>
	/// <para>Belgenin sonuna yeni bir boş satır ekler.</para>
	/// <para>Eklenen satırın indeks numarasını döndürür.</para>
	/// </summary>
	public int WriteFooter() {
		// An empty row with footer and column styles, to which totals and labels are written
		// afterwards.
		var row = WriteRow();
		foreach (var item in columns) {
			this[row, item.Name].StyleIndex = (footerCellStyle + columnCellStyles[item.Name]).CellFormatId;
		}

		return row;
	}

	/// <summary>
	/// <para>Belgenin sonuna <paramref name="totalDataRow"/> içindeki bilgilerle yeni bir satır ekler.</para>
	/// <para><paramref name="totalDataRow"/> içeriği biçimlendirilemeyeceğinden önceden <see cref="DataColumn.DataType"/> özelliğinin atanmış olması gerekir.</para>
	/// <para>Eklenen satırın indeks numarasını döndürür.</para>
	/// </summary>
	public int WriteFooter(DataRow totalDataRow) {
		if (totalDataRow == null) {
			throw new ArgumentNullException("totalDataRow");
		}

		var row = WriteFooter();

		// İlk sayısal sütunun bir önceki sütununa toplam etiketini yaz
		var index =
			totalDataRow
			.Table
			.Columns
			.OfType<DataColumn>()
			.Min(x => this.columnIndexes[x.ColumnName]);
		if (index != 0)
			WriteTotalLabel(row, this.columns[index - 1].Name);

		// Writes every column of the total row through WriteCell, so each value is converted by
		// the footer and column style.
		foreach (DataColumn item in totalDataRow.Table.Columns) {
			WriteCell(row, item.ColumnName, totalDataRow[item.ColumnName], null, null);
		}

		return row;
	}

	/// <summary>
	/// <para>Belgenin sonuna <paramref name="table"/> içindeki bilgilerle yeni bir satır ekler.</para>
	/// <para>Eklenen toplamlar <paramref name="totalColumns"/> dizisindeki sütun adlarına eşleşen sütunlardadır.</para>
	/// <para><paramref name="table"/> içeriği biçimlendirilemeyeceğinden önceden <see cref="DataColumn.DataType"/> özelliğinin atanmış olması gerekir.</para>
	/// <para>Eklenen satırın indeks numarasını döndürür.</para>
	/// </summary>
	public int WriteFooter(IEnumerable<DataRow> table, string[] totalColumns) {
		var row = WriteFooter();

		// İlk sayısal sütunun bir önceki sütununa toplam etiketini yaz
		var firstTotalIndex = totalColumns
			.Min(x => this.columnIndexes[x]);
		if (firstTotalIndex != 0)
			WriteTotalLabel(row, this.columns[firstTotalIndex - 1].Name);

		WriteTotals(row, table, totalColumns);

		return row;
	}

	/// <summary>
	/// <para>Toplam satırının sayısal sütunlarına <paramref name="table"/> içindeki <paramref name="totalColumns"/> sütun adlarına eşleşen sütunlardan toplayarak toplamları yazar.</para>
	/// </summary>
	public void WriteTotals(int row, IEnumerable<DataRow> table, string[] totalColumns) {
		if (table == null) {
			throw new ArgumentNullException("table");
		}

		if (totalColumns == null) {
			throw new ArgumentNullException("totalColumns");
		}

		// A column is summed only if at least one row converts to a number. Sum skips nulls, so 2,
		// null and 3.5 give 5.5. A column with no numbers keeps an empty cell.
		foreach (var x in totalColumns) {
			if (table.Any(z => z[x].ToDecimal() != null))
				WriteCell(row, x, table.Sum(z => z[x].ToDecimal()), null, null);
		}
	}

	/// <summary>
	/// <para>Raporun gövde bölümüne <see cref="Resx.Prineren.Library.ExcelReport.total"/> metnini yazar.</para>
	/// </summary>
	public void WriteTotalLabel(int row, string column) {
		// Uses the standard total text as the label.
		this.WriteTotalLabel(row, column, Resx.Prineren.Library.ExcelReport.total);
	}

	/// <summary>
	/// <para>Raporun gövde bölümüne <paramref name="text"/> metnini yazar.</para>
	/// </summary>
	public void WriteTotalLabel(int row, string column, string text) {
		// Adds a trailing colon and the total label style on top of the cell's existing style.
		this.WriteCell(row, column, text + ":", null, this.totalLabelCellStyle);
	}

	/// <summary>
	/// Zero-based row index as returned by the write methods.
	/// </summary>
	Row this[int row] => (Row)sheetData.ChildElements[row];

	/// <summary>
	/// Cell lookup by position taken from the column name; an unknown name throws from the
	/// dictionary.
	/// </summary>
	Cell this[int row, string columnName] => (Cell)this[row].ChildElements[columnIndexes[columnName]];

	/// <summary>
	/// <para><paramref name="row1"/> ve <paramref name="column1"/> kesiştiği noktayı sol üst, <paramref name="row2"/> ve <paramref name="column2"/> kesiştiği noktayı sağ alt olarak birleştirir</para>
	/// </summary>
	public void Merge(int row1, string column1, int row2, string column2) {
		if (FileName.HasValue())
			throw new Exception(Resx.Prineren.Library.ExcelReport.xDocumentIsSaved);

		// Excel rows are one-based, hence the + 1: Merge(0, "x", 1, "z") with x at position 0 and
		// z at position 2 gives "A1:C2".
		mergeCells.Append(new MergeCell { Reference = "{0}{1}:{2}{3}".Arguments(GetExcelColumnIndex(columnIndexes[column1]), row1 + 1, GetExcelColumnIndex(columnIndexes[column2]), row2 + 1) });
	}

	/// <summary>
	/// Works out how many header rows are needed and where each span and column header sits. With
	/// columns A–D, span S1 over B..C given before S2 over A..D, S1 gets Level 1 and S2 Level 2, so
	/// maxLevel is 2. A and D get Level 1 and B and C Level 0, which makes three header rows. S2
	/// sits on the top row, S1 on the middle row, and A and D are merged down through the lower
	/// two.
	/// </summary>
	void GetHeaderLevels(out List<HeaderColumn> columns, out List<HeaderSpan> spans, out int maxLevel) {
		columns = this.columns.Select(x => new HeaderColumn { Name = x.Name }).ToList();
		spans = columnSpans.Select(x => new HeaderSpan { FirstColumnName = x.FirstColumnName, LastColumnName = x.LastColumnName, Source = x }).ToList();

		// Üst başlık var ise
		maxLevel = 0;
		if (spans.Any()) {
			// İlk olarak her birleşik başlık kapsadığı alt başlıkları ve indis sıralarını gösterir
			int firstIndex, lastIndex;

			foreach (var span in spans) {
				// First throws if a span names a column that isn't in the grid.
				firstIndex = columns.IndexOf(columns.First(x => x.Name == span.FirstColumnName));
				lastIndex = columns.IndexOf(columns.First(x => x.Name == span.LastColumnName));
				// A span whose last column comes before its first takes no columns and is
				// rejected.
				span.Columns = columns.Skip(firstIndex).Take(lastIndex - firstIndex + 1).ToList();
				if (span.Columns.Count == 0)
					throw new Exception("Span (FirstColumnName = \"{0}\", LastColumnName = \"{1}\", Text = \"{2}\") column names are in wrong order.".Arguments(span.FirstColumnName, span.LastColumnName, span.Source.Text));
			}

			foreach (var column in columns) {
				// A column keeps its spans in the order they were given; that order decides the
				// stacking computed next.
				column.Spans = spans.Where(x => x.Columns.Contains(column)).ToList();
			}

			// Daha sonra en üst başlıkları sıra numaraları ile belirleriz
			foreach (var span in spans) {
				// A span sits one row above the highest position it holds in any of its columns'
				// span lists.
				span.Level = span.Columns.Max(x => x.Spans.IndexOf(span)) + 1;
			}

			maxLevel = spans.Max(x => x.Level);

			foreach (var column in columns) {
				if (column.Spans.Any()) {
					// A column's own cell extends up to just below its lowest span; columns
					// without spans fill every header row.
					column.Level = column.Spans.Min(x => x.Level) - 1;
				} else {
					column.Level = maxLevel;
				}
			}

			// Each span must cover all columns of the lower spans it shares a column with,
			// otherwise the header would overlap; such a layout throws.
			foreach (var column in columns) {
				foreach (var span in column.Spans) {
					var p = new List<HeaderColumn>();
					foreach (var z in column.Spans.Where(x => x.Level < span.Level)) {
						p.AddRange(z.Columns);
					}

					if (p.Any(x => !span.Columns.Contains(x)))
						throw new Exception("Span (FirstColumnName = \"{0}\", LastColumnName = \"{1}\", Text = \"{2}\") does not span lower span columns.".Arguments(span.FirstColumnName, span.LastColumnName, span.Source.Text));
				}
			}
		}
	}

	DocumentFormat.OpenXml.Packaging.OpenXmlPackage CreatePackage(string name, string fileName) {
		// https://docs.microsoft.com/en-us/office/open-xml/how-to-populate-a-spreadsheet-using-the-openxml-sdk
		// https://docs.microsoft.com/en-us/office/open-xml/how-to-create-excel-documents-by-providing-data-with-the-open-xml-sdk
		SpreadsheetDocument package = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook);

		// Workbook parçası
		var workbookPart = package.AddWorkbookPart();
		workbookPart.Workbook = new Workbook();

		// Stylesheet parçası
		var stylesPart = workbookPart.AddNewPart<WorkbookStylesPart>();
		// The stylesheet and worksheet built up by the write methods become the contents of their
		// parts.
		stylesPart.Stylesheet = this.stylesheet;

		// Sheet
		var thePart = workbookPart.AddNewPart<WorksheetPart>();
		thePart.Worksheet = this.worksheet;

		var sheets = workbookPart.Workbook.AppendChild(new Sheets());
		var sheet = new Sheet { Id = workbookPart.GetIdOfPart(thePart), SheetId = 1, Name = Resx.Prineren.Library.ExcelReport.sheetName };
		sheets.Append(sheet);

		// Sheet ayarları
		this.worksheet.Append(this.sheetData);
		if (this.mergeCells.Any()) this.worksheet.Append(this.mergeCells);

		// Margins are treated as centimetres and divided by 2.54 for inches. The header and footer
		// sit at the plain margins, and the body margin grows by 1 when a header or footer is
		// shown.
		var pageMargins = new PageMargins() {
			Left = this.LeftMargin / 2.54,
			Right = this.RightMargin / 2.54,
			Top = (this.TopMargin + (this.ShowHeader ? 1 : 0)) / 2.54,
			Bottom = (this.BottomMargin + (this.ShowFooter ? 1 : 0)) / 2.54,
			Header = this.TopMargin / 2.54,
			Footer = this.BottomMargin / 2.54
		};
		this.worksheet.Append(pageMargins);

		// FitToHeight 0 limits only the width, to MaxPagesWide pages, and leaves the page count in
		// height free.
		var pageSetup = new PageSetup() {
			PaperSize = PaperSizeA4,
			Orientation = GetExcelOrientation(this.PageOrientation),
			FitToWidth = this.MaxPagesWide,
			FitToHeight = 0
		};
		this.worksheet.Append(pageSetup);

		// Sayfa üst ve alt bilgileri
		if (this.ShowHeader || this.ShowFooter) {
			var oddHeader = new OddHeader();
			var oddFooter = new OddFooter();
			if (this.ShowHeader) {
				// Centred header with the report name in bold, and the company name on a second
				// line in the regular face when one is set.
				oddHeader.Text = "&C&\"{0},Bold\"{1}".Arguments(DefaultFontName, name);
				if (this.CompanyName.HasValue())
					oddHeader.Text += "\n&\"{0},Regular\"{1}".Arguments(DefaultFontName, this.CompanyName);
			}
			if (this.ShowFooter) {
				// Centred page number over total page count.
				oddFooter.Text = "&C&P/&N";
			}
			var headerFooter = new HeaderFooter { AlignWithMargins = false };
			headerFooter.Append(oddHeader);
			headerFooter.Append(oddFooter);
			this.worksheet.Append(headerFooter);
		}

		// Her sayfanın başına üst satırların basılmasını sağlar
		if (this.firstHeaderRow != null) {
			var temp = new DefinedNames();
			// The print titles defined name repeats header rows on every printed page; the
			// one-based row range comes from the first header written.
			temp.Append(new DefinedName { Name = "_xlnm.Print_Titles", Text = "'{0}'!${1}:${2}".Arguments(Resx.Prineren.Library.ExcelReport.sheetName, this.firstHeaderRow + 1, this.lastHeaderRow + 1), LocalSheetId = 0 });
			workbookPart.Workbook.Append(temp);
		}

		return package;
	}

	/// <summary>
	/// Converts a zero-based position to Excel letters in bijective base 26: 0 gives "A", 25 "Z",
	/// 26 "AA" (0 then 26 / 26 - 1 = 0), 27 "AB".
	/// </summary>
	private static string GetExcelColumnIndex(int sourceValue) {
		var result = "";
		while (sourceValue >= 0) {
			result = (char)(65 + sourceValue % 26) + result;
			sourceValue = sourceValue / 26 - 1;
		}
		return result;
	}

	/// <summary>
	/// Dotted maps to a hair line, Solid to thin, and anything else to no border.
	/// </summary>
	private static BorderStyleValues GetExcelBorderStyle(BorderLine sourceValue) {
		return sourceValue switch {
			BorderLine.Dotted => BorderStyleValues.Hair,
			BorderLine.Solid => BorderStyleValues.Thin,
			_ => BorderStyleValues.None,
		};
	}

	/// <summary>
	/// Any value other than Left or Center maps to Right.
	/// </summary>
	private static HorizontalAlignmentValues GetExcelHorizontalAlignment(HAlignment sourceValue) {
		return sourceValue switch {
			HAlignment.Left => HorizontalAlignmentValues.Left,
			HAlignment.Center => HorizontalAlignmentValues.Center,
			_ => HorizontalAlignmentValues.Right,
		};
	}

	/// <summary>
	/// Any value other than Top or Center maps to Bottom.
	/// </summary>
	private static VerticalAlignmentValues GetExcelVerticalAlignment(VAlignment sourceValue) {
		return sourceValue switch {
			VAlignment.Top => VerticalAlignmentValues.Top,
			VAlignment.Center => VerticalAlignmentValues.Center,
			_ => VerticalAlignmentValues.Bottom,
		};
	}

	private static OrientationValues GetExcelOrientation(Orientation sourceValue) {
		return sourceValue switch {
			Orientation.Horizontal => OrientationValues.Landscape,
			_ => OrientationValues.Portrait,
		};
	}

	/// <summary>
	/// Default page settings, in the same units as the margin properties.
	/// </summary>
	private static class PageDefaults {
		public const double TopMargin = 1;
		public const double BottomMargin = 1;
		public const double LeftMargin = 3;
		public const double RightMargin = 1;
		public const double HeaderHeight = 1;
		public const double FooterHeight = 1;
		public const bool ShowHeader = true;
		public const bool ShowFooter = true;
		public const int MaxPagesWide = 1;
		public const Orientation PageOrientation = Orientation.Vertical;
	}

	public enum Orientation { Vertical, Horizontal }

	public enum BorderLine { None, Dotted, Solid }

	public enum HAlignment { Left, Center, Right }

	public enum VAlignment { Top, Center, Bottom }

	/// <summary>
	/// Chooses how WriteCell converts a value and which cell data type it sets.
	/// </summary>
	public enum ValueType { String, Option, Number, Date }

	/// <summary>
	/// <para>Üst başlıkların hücrelerini birleştirmek için kullanılır.</para>
	/// </summary>
	public class ColumnSpan {
		/// <summary>
		/// Text and both column names are required. The column names must be grid column names in
		/// left-to-right order; this is checked when a header is written.
		/// </summary>
		string text;
		string firstColumnName, lastColumnName;

		/// <summary>
		/// <para>Üst başlıkların hücrelerini birleştirmek için kullanılır.</para>
		/// </summary>
		public ColumnSpan(string text, string firstColumnName, string lastColumnName) {
			if (!text.HasValue()) throw new ArgumentNullException("text");
			if (!firstColumnName.HasValue()) throw new ArgumentNullException("firstColumnName");
			if (!lastColumnName.HasValue()) throw new ArgumentNullException("lastColumnName");

			this.firstColumnName = firstColumnName;
			this.lastColumnName = lastColumnName;
			this.text = text;
		}

		/// <summary>
		/// The header uses HeaderText, which adds the measure in brackets: "Amount" with measure
		/// "kg" gives "Amount (kg)".
		/// </summary>
		public string Text => text;

		/// <summary>
		/// <para>Üst başlık rapora giderken eklenen ölçü metni. </para>
		/// </summary>
		public string Measure { get; set; }

		/// <summary>
		/// <para>Ölçümlenmiş üst başlık birleşimi metni, eğer <see cref="Measure"/> boş bir değer ise <see cref="Text"/> değeriyle aynıdır.</para>
		/// </summary>
		public string HeaderText => this.Measure.HasValue() ? "{0} ({1})".Arguments(Text, Measure) : Text;

		/// <summary>
		/// <para>Üst başlığın başlayacağı sütunun <see cref="GridColumn.Name"/> değeri.</para>
		/// </summary>
		public string FirstColumnName => firstColumnName;

		/// <summary>
		/// <para>Üst başlığın biteceği sütunun <see cref="GridColumn.Name"/> değeri.</para>
		/// </summary>
		public string LastColumnName => lastColumnName;
	}

	/// <summary>
	/// A set of optional formatting settings; unset (null or empty) ones defer to the style it is
	/// combined with, or to defaults when its cell format is built.
	/// </summary>
	public class CellStyle {
		ExcelReport container;
		uint? cellFormatId;

		public CellStyle(ExcelReport container) {
			if (container == null) throw new ArgumentNullException("container");

			this.container = container;
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}

		/// <summary>
		/// Two styles are equal when every setting matches, nulls included; the container isn't
		/// compared. CellFormatId relies on this to reuse formats.
		/// </summary>
		public override bool Equals(object obj) {
			var x = obj as CellStyle;
			if (x == null) return false;
			if (LeftBorder != x.LeftBorder) return false;
			if (TopBorder != x.TopBorder) return false;
			if (RightBorder != x.RightBorder) return false;
			if (BottomBorder != x.BottomBorder) return false;
			if (HAlignment != x.HAlignment) return false;
			if (VAlignment != x.VAlignment) return false;
			if (Wrap != x.Wrap) return false;
			if (ValueType != x.ValueType) return false;
			if (Format != x.Format) return false;
			if (FontName != x.FontName) return false;
			if (FontSize != x.FontSize) return false;
			if (Bold != x.Bold) return false;
			if (BackColor != x.BackColor) return false;

			return true;
		}

		/// <summary>
		/// Returns a new style where b's set values override a's: a with Left alignment and Bold
		/// true plus b with Right alignment gives Right and Bold true.
		/// </summary>
		public static CellStyle operator +(CellStyle a, CellStyle b) {
			if (a is null) throw new ArgumentNullException("a");
			if (b is null) throw new ArgumentNullException("b");

			return new CellStyle(b.container) {
				LeftBorder = b.LeftBorder.HasValue ? b.LeftBorder : a.LeftBorder,
				TopBorder = b.TopBorder.HasValue ? b.TopBorder : a.TopBorder,
				RightBorder = b.RightBorder.HasValue ? b.RightBorder : a.RightBorder,
				BottomBorder = b.BottomBorder.HasValue ? b.BottomBorder : a.BottomBorder,
				HAlignment = b.HAlignment.HasValue ? b.HAlignment : a.HAlignment,
				VAlignment = b.VAlignment.HasValue ? b.VAlignment : a.VAlignment,
				Wrap = b.Wrap.HasValue ? b.Wrap : a.Wrap,
				ValueType = b.ValueType.HasValue ? b.ValueType : a.ValueType,
				Format = b.Format.HasValue() ? b.Format : a.Format,
				FontName = b.FontName.HasValue() ? b.FontName : a.FontName,
				FontSize = b.FontSize.HasValue ? b.FontSize : a.FontSize,
				Bold = b.Bold.HasValue ? b.Bold : a.Bold,
				BackColor = b.BackColor.HasValue ? b.BackColor : a.BackColor
			};
		}

		public BorderLine? LeftBorder { get; set; }
		public BorderLine? TopBorder { get; set; }
		public BorderLine? RightBorder { get; set; }
		public BorderLine? BottomBorder { get; set; }
		public HAlignment? HAlignment { get; set; }
		public VAlignment? VAlignment { get; set; }
		public bool? Wrap { get; set; }
		public ValueType? ValueType { get; set; }
		public string Format { get; set; }
		public string FontName { get; set; }
		public double? FontSize { get; set; }
		public bool? Bold { get; set; }
		public System.Drawing.Color? BackColor { get; set; }

		/// <summary>
		/// Looked up or created on first read, then cached, so changing a setting afterwards no
		/// longer changes the id.
		/// </summary>
		public uint CellFormatId {
			get {
				if (cellFormatId != null) return cellFormatId.Value;

				// An equal registered style supplies its id and no new format is added.
				var temp = container.allCellStyles.FirstOrDefault(x => x.Equals(this));
				if (temp == null) {
					NumberingFormat numberingFormat = null;
					DocumentFormat.OpenXml.Spreadsheet.Font font = null;
					Fill fill = null;
					DocumentFormat.OpenXml.Spreadsheet.Border border = null;

					// Eğer biçim var ise bu biçimle ilgili atamaları yap
					if (this.Format.HasValue()) {
						// Each new Format gets its own numbering format; with none registered yet
						// the first id is 1000. Count is kept in step by hand because later ids
						// are derived from it.
						numberingFormat = new NumberingFormat();
						numberingFormat.FormatCode = new StringValue(this.Format);
						numberingFormat.NumberFormatId = FirstNumberFormatId + (uint)container.stylesheet.NumberingFormats.Count;
						container.stylesheet.NumberingFormats.Append(numberingFormat);
						container.stylesheet.NumberingFormats.Count++;
					}

					// Eğer yazı tipi özellikleri tanımlı değil veya standart değerlere sahip ise atama yapma
					if (!this.FontName.HasValue() && this.FontSize == null && (this.Bold == null || this.Bold == false)) {
					} else {
						// Değil ise atama yap
						font = new DocumentFormat.OpenXml.Spreadsheet.Font();

						if (this.FontName.HasValue()) font.FontName = new FontName { Val = new StringValue(this.FontName) };
						else font.FontName = new FontName { Val = new StringValue(DefaultFontName) };

						if (this.FontSize is { }) font.FontSize = new FontSize { Val = new DoubleValue((double)this.FontSize) };
						else font.FontSize = new FontSize { Val = new DoubleValue(DefaultFontSize) };

						if (this.Bold == true) font.Bold = new Bold();

						container.stylesheet.Fonts.Append(font);
						container.stylesheet.Fonts.Count++;
					}

					// Eğer arkaplan rengi atanmış ise
					if (this.BackColor != null) {
						// Solid fill from the colour as an eight-digit ARGB hex string, e.g.
						// Color.Red gives "FFFF0000".
						fill = new Fill();

						fill.Append(new PatternFill(

							new ForegroundColor {
								Rgb = new HexBinaryValue((BackColor.Value).ToArgb().ToString("X8"))
							}

						) { PatternType = PatternValues.Solid });

						container.stylesheet.Fills.Append(fill);
						container.stylesheet.Fills.Count++;
					}

					// Eğer sınır tanımlanmamış ise atama yapma
					if (this.LeftBorder == null && this.TopBorder == null && this.RightBorder == null && this.BottomBorder == null) {
					} else {
						border = new DocumentFormat.OpenXml.Spreadsheet.Border();

						if (this.LeftBorder is { }) border.LeftBorder = new LeftBorder { Style = ExcelReport.GetExcelBorderStyle((BorderLine)this.LeftBorder) };
						if (this.TopBorder is { }) border.TopBorder = new TopBorder { Style = ExcelReport.GetExcelBorderStyle((BorderLine)this.TopBorder) };
						if (this.RightBorder is { }) border.RightBorder = new RightBorder { Style = ExcelReport.GetExcelBorderStyle((BorderLine)this.RightBorder) };
						if (this.BottomBorder is { }) border.BottomBorder = new BottomBorder { Style = ExcelReport.GetExcelBorderStyle((BorderLine)this.BottomBorder) };

						container.stylesheet.Borders.Append(border);
						container.stylesheet.Borders.Count++;
					}

					// The format points at the parts just appended by reading each collection's
					// Count minus one, which holds only because every append above also increments
					// Count.
					var cellFormat = new CellFormat();

					// Eğer biçim var ise numberingFormat cellFormat tanımlayıcısını al
					if (numberingFormat != null)
						cellFormat.NumberFormatId = numberingFormat.NumberFormatId;
					else
						cellFormat.NumberFormatId = DefaultTextFormat;

					// Eğer belli bir font kullanılacak ise indis numarasını al
					if (font != null)
						cellFormat.FontId = (uint)container.stylesheet.Fonts.Count - 1;

					// Eğer doluluk atanacak ise indis numarasını al
					if (fill != null)
						cellFormat.FillId = (uint)container.stylesheet.Fills.Count - 1;

					// Eğer sınır atanacak ise indis numarasını al
					if (border != null)
						cellFormat.BorderId = (uint)container.stylesheet.Borders.Count - 1;

					// Unset alignment defaults to left, top and no wrapping.
					var alignment = new Alignment();
					if (this.HAlignment != null) alignment.Horizontal = ExcelReport.GetExcelHorizontalAlignment((HAlignment)this.HAlignment);
					else alignment.Horizontal = HorizontalAlignmentValues.Left;
					if (this.VAlignment != null) alignment.Vertical = ExcelReport.GetExcelVerticalAlignment((VAlignment)this.VAlignment);
					else alignment.Vertical = VerticalAlignmentValues.Top;
					if (this.Wrap != null) alignment.WrapText = Wrap.Value;
					else alignment.WrapText = false;
					cellFormat.Append(alignment);

					container.stylesheet.CellFormats.Append(cellFormat);
					container.stylesheet.CellFormats.Count++;

					// Registering this style lets later equal styles and WriteCell find it by id.
					container.allCellStyles.Add(this);

					// The new format is the last one appended, so its index is the count minus
					// one.
					cellFormatId = (uint)container.stylesheet.CellFormats.Count - 1;
				} else cellFormatId = temp.cellFormatId;

				return cellFormatId.Value;
			}
		}
	}

	/// <summary>
	/// Working record for GetHeaderLevels: the spans above a column and how many rows its own
	/// header cell extends above the bottom header row.
	/// </summary>
	class HeaderColumn {
		public string Name;
		public List<HeaderSpan> Spans;
		public int Level;
	}

	/// <summary>
	/// Working record for GetHeaderLevels: the columns a span covers and its Level, the number of
	/// rows it sits above the bottom header row.
	/// </summary>
	class HeaderSpan {
		public string FirstColumnName;
		public string LastColumnName;
		public List<HeaderColumn> Columns;
		public int Level;
		public ColumnSpan Source;
	}
}
