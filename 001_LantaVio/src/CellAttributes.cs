using System.Web.Script.Serialization;

namespace LantaVio
{
	/// <summary>
	/// What a cell's calculation (CalcCellValue) gets: where the cell's value lives, its text and format, and the
	/// page's filter. Kept per page in CellsContext, so a later request can compute the cell again.
	/// </summary>
	public class CellAttributes
	{
		private IFieldRefresh cellsData;

		public CellAttributes()
		{
		}

		public CellAttributes(IFieldRefresh cellsData)
		{
			this.cellsData = cellsData;
		}

		public string TableId { get; set; }
		public string ColumnId { get; set; }
		public int RowId { get; set; }
		public string Text { get; set; }
		public string FormatExpression { get; set; }
		public string CallFunction { get; set; }
		public bool RefreshAll { get; set; }
		public bool IsFirstCall { get; set; }
		public bool IsFieldUpdated { get; set; }

		[ScriptIgnore]
		public object FilterValues { get; set; }

		/// <summary>
		/// Indexes (in the page's CellsContext) of the cells computed again after this one; null when none.
		/// </summary>
		[ScriptIgnore]
		public CellIndexes RelatedFields { get; set; }

		/// <summary>
		/// The cell's RelatedFields as the page set it: client ids joined by '#'.
		/// </summary>
		internal string RelatedFieldIds;

		/// <summary>
		/// Runs the page's function named by CallFunction; null means the text stays.
		/// </summary>
		public string GetCalculatedValue()
		{
			return cellsData.CalcCellValue(this)(this);
		}

		/// <summary>
		/// A copy without the server-side parts (filter, related cells), for a web client.
		/// </summary>
		public CellAttributes getWebClientAtributes()
		{
			CellAttributes copy = (CellAttributes)MemberwiseClone();
			copy.cellsData = null;
			copy.FilterValues = null;
			copy.RelatedFields = null;
			copy.RelatedFieldIds = null;
			return copy;
		}
	}

	public class CellIndexes
	{
		public int[] indexes;
	}
}
