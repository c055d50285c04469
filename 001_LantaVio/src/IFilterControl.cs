namespace LantaVio
{
	/// <summary>
	/// A field of a Filter: its value as text, the value meaning "nothing chosen", and clearing back to it.
	/// </summary>
	public interface IFilterControl
	{
		void ClearControl();
		string Value { get; set; }
		string EmptyValue { get; set; }
		bool IsEmpty { get; }
	}
}
