namespace LantaVio
{
	/// <summary>
	/// Helpers the pages import with "using static".
	/// </summary>
	public static class GLO
	{
		/// <summary>
		/// Quoted SQL literal of the text, or null for no text.
		/// </summary>
		public static string SqlValue(string value)
		{
			return value.ToSql();
		}
	}
}
