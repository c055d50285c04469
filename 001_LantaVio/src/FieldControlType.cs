namespace LantaVio
{
	/// <summary>
	/// Kind of value a Cell holds. The number is the type code the format and update services take
	/// (1 number, 2 date, 3 percent, anything else text), so the names the markup uses for the same
	/// kind share it.
	/// </summary>
	public enum FieldControlType
	{
		Text = 0,
		FreeText = 0,
		String = 0,
		Input = 0,
		TextBox = 0,
		TextArea = 0,
		Memo = 0,
		DropDownList = 0,
		Numeric = 1,
		Number = 1,
		DecimalField = 1,
		Date = 2,
		Percent = 3
	}
}
