using System.Data.SqlClient;

namespace Expander
{
	/// <summary>
	/// Interface to expandable page - data grid shich can be expanded by calling for ECMAScipts.
	/// </summary>
	public interface IExpandablePage
	{
		/// <summary>
		/// Gets the expanded nodes - the particular nodes that will be built in data grid.
		/// </summary>
		Tree ExpandedNodes { get; }
		/// <summary>
		/// Gets the main repeater of data grid.
		/// </summary>
		System.Web.UI.WebControls.Repeater MainRepeater { get; }
		/// <summary>
		/// Gets the main data source of the page.
		/// </summary>
		System.Web.UI.WebControls.SqlDataSource MainDataSource { get; }
		/// <summary>
		/// SQLs the main.
		/// </summary>
		/// <returns></returns>
		string SqlMain();
	}
}
