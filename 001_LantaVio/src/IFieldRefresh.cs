namespace LantaVio
{
	/// <summary>
	/// Computes a cell's text from its attributes; null leaves the text as it is.
	/// </summary>
	public delegate string CalcCellValue(CellAttributes attributes);

	/// <summary>
	/// A page's cell calculations (the *Cells classes): the function a cell's CallFunction names.
	/// </summary>
	public interface IFieldRefresh
	{
		CalcCellValue CalcCellValue(CellAttributes attributes);
	}
}
