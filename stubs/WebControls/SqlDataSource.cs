// Stand-in for the .NET Framework's SqlDataSource on Mono: a data source whose SelectCommand is still empty
// selects nothing, as in .NET, instead of opening a connection with no connection string (Mono's System.Web
// does the latter). The pages set the SQL of the data sources inside repeater rows in ItemDataBound, after the
// row's lists first bind; the lists bind again once the SQL is set. web.config maps asp:SqlDataSource to it.
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebControls
{
	public class SqlDataSource : System.Web.UI.WebControls.SqlDataSource
	{
		protected override SqlDataSourceView CreateDataSourceView(string viewName)
		{
			return new View(this, viewName, Context);
		}

		private class View : SqlDataSourceView
		{
			public View(SqlDataSource owner, string name, HttpContext context) : base(owner, name, context)
			{
			}

			protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
			{
				return SelectCommand.Length == 0 ? null : base.ExecuteSelect(arguments);
			}
		}
	}
}
