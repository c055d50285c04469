namespace Torbeto.Service
{
	/// <summary>
	/// Value of a single cell.
	/// </summary>
	public class CellValue
	{
		/// <summary>
		/// Cell identifier.
		/// </summary>
		public int Cell;
		/// <summary>
		/// Cell value.
		/// </summary>
		public string Value;
	}
}
