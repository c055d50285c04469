namespace Prineren.Library;
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml.Spreadsheet;

public partial class ExcelReport {

	/// <summary>
	/// <para>Raporu <paramref name="columns"/> sütunlarıyla, üst başlıkları <paramref name="columnSpans"/> birleşimleriyle kurar.</para>
	/// <para>Sütun genişlikleri <see cref="GridColumn"/> genişliklerinden (piksel) alınır.</para>
	/// </summary>
	public ExcelReport(GridColumn[] columns, ColumnSpan[] columnSpans) {
		if (columns == null) throw new ArgumentNullException("columns");
		if (columnSpans == null) throw new ArgumentNullException("columnSpans");

		this.columns = columns;
		this.columnSpans = columnSpans;
		columnIndexes = new Dictionary<string, int>();
		for (var i = 0; i < columns.Length; i++) columnIndexes.Add(columns[i].Name, i);

		TopMargin = PageDefaults.TopMargin;
		BottomMargin = PageDefaults.BottomMargin;
		LeftMargin = PageDefaults.LeftMargin;
		RightMargin = PageDefaults.RightMargin;
		ShowHeader = PageDefaults.ShowHeader;
		ShowFooter = PageDefaults.ShowFooter;
		MaxPagesWide = PageDefaults.MaxPagesWide;
		pageOrientation = PageDefaults.PageOrientation;

		// The first font, the two fills a spreadsheet reserves (none and gray125), the empty border
		// and the first cell format are the defaults; the Count attributes are kept by hand as
		// CellStyle appends to them.
		stylesheet = new Stylesheet(
			new NumberingFormats { Count = 0 },
			new Fonts(new Font(new FontSize { Val = DefaultFontSize }, new FontName { Val = DefaultFontName })) { Count = 1 },
			new Fills(new Fill(new PatternFill { PatternType = PatternValues.None }), new Fill(new PatternFill { PatternType = PatternValues.Gray125 })) { Count = 2 },
			new Borders(new Border(new LeftBorder(), new RightBorder(), new TopBorder(), new BottomBorder(), new DiagonalBorder())) { Count = 1 },
			new CellFormats(new CellFormat { NumberFormatId = 0, FontId = 0, FillId = 0, BorderId = 0 }) { Count = 1 });

		// FitToWidth in the page setup takes effect only on a sheet that fits to page.
		worksheet = new Worksheet(
			new SheetProperties(new PageSetupProperties { FitToPage = true }),
			new Columns(columns.Select((x, i) => new Column { Min = (uint)i + 1, Max = (uint)i + 1, Width = x.Width / ExcelInPixels, CustomWidth = true })));
		sheetData = new SheetData();
		mergeCells = new MergeCells();

		allCellStyles = new List<CellStyle>();
		columnCellStyles = columns.ToDictionary(x => x.Name, x => CreateColumnCellStyle(x));
		dateParameterCellStyle = new CellStyle(this) { ValueType = ValueType.String };
		parameterCellStyle = new CellStyle(this) { ValueType = ValueType.String, Bold = true };
		headerCellStyle = new CellStyle(this) {
			ValueType = ValueType.String,
			HAlignment = HAlignment.Center,
			VAlignment = VAlignment.Center,
			Wrap = true,
			Bold = true,
			LeftBorder = BorderLine.Solid,
			TopBorder = BorderLine.Solid,
			RightBorder = BorderLine.Solid,
			BottomBorder = BorderLine.Solid
		};
		dataCellStyle = new CellStyle(this) {
			Wrap = true,
			LeftBorder = BorderLine.Solid,
			TopBorder = BorderLine.Dotted,
			RightBorder = BorderLine.Solid,
			BottomBorder = BorderLine.Dotted
		};
		footerCellStyle = new CellStyle(this) {
			Bold = true,
			TopBorder = BorderLine.Solid,
			BottomBorder = BorderLine.Solid
		};
		// The label is written into the cell before the first total, which may be a number column.
		totalLabelCellStyle = new CellStyle(this) { ValueType = ValueType.String, HAlignment = HAlignment.Right };
	}
}
