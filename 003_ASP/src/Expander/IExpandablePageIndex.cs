namespace Expander
{
	/// <summary>
	/// Indexable object containig information on page expandability - name of data source and key main key name.
	/// </summary>
	public interface IExpandablePageIndex
	{
		/// <summary>
		/// Gets the expandable context with the specified index.
		/// </summary>
		ExpandableContext this[int index] { get; }
	}
}
