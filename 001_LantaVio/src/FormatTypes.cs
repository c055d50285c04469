namespace LantaVio
{
	/// <summary>
	/// Kind of value a FormatExtender formats in its text box; the client behaviour gets the name.
	/// </summary>
	public enum FormatTypes
	{
		Text,
		Number,
		Decimal,
		Currency,
		Percent,
		Date,
		NumbUns2Decs,
		TorbetoNumber,
		Integer,
		Numeric
	}
}
