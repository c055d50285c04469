/// <summary>
/// Values the pages' markup compares their rows with.
/// </summary>
public static class Constants
{
	/// <summary>
	/// Row kinds of the FldAudit list (its RowType column): 1 is an account row; the FS line rows are 0.
	/// </summary>
	public enum Row
	{
		Regular = 1
	}
}
