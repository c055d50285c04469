/*
 * Code-behind for a user control whose page load does nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class UserControls_CellsContextMenu : System.Web.UI.UserControl
{
	protected void Page_Load(object sender, EventArgs e)
	{

	}
}
