namespace LantaVio
{
	/// <summary>
	/// Kind of value a Cell holds, as the pages name it. Text, Numeric, Date and Percent carry the type code the
	/// format and update services take (0 text, 1 number, 2 date, 3 percent); Cell gives the other kinds the code
	/// of the value they hold.
	/// </summary>
	public enum FieldControlType
	{
		Text = 0,
		Numeric = 1,
		Date = 2,
		Percent = 3,
		Number,
		DecimalField,
		@decimal,
		Money,
		FreeText,
		String,
		Input,
		TextBox,
		TextArea,
		Memo,
		DropDownList,
		Select,
		LookupControl,
		CheckBox,
		Label,
		Special,
		Widget,
		GridRadioDownClean
	}
}
