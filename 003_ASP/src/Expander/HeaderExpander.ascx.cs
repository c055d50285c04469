/*
 * Header plus and minus buttons that act on the page's whole set of expanded nodes at once. Each
 * click calls AddAll or RemoveAll on ExpandedNodes, rebuilds the main data source's SQL from
 * SqlMain and rebinds the main repeater.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;
using Expander;

public class HeaderExpander : UserControl
{
	protected ImageButton ibPlus;
	protected ImageButton ibMinus;

	protected new System.Web.Profile.DefaultProfile Profile
	{
		get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
	}

	protected new ASP.global_asax ApplicationInstance
	{
		get { return (ASP.global_asax)Context.ApplicationInstance; }
	}

	protected void ibMinus_Click(object sender, ImageClickEventArgs e)
	{
		// The SQL is rebuilt only after the node set has changed, and the repeater is rebound
		// last, after SetSql.
		MyPage.ExpandedNodes.RemoveAll();		
		MyPage.MainDataSource.SetSql(MyPage.SqlMain());
		MyPage.MainRepeater.DataBind();
	}

	protected void ibPlus_Click(object sender, ImageClickEventArgs e)
	{
		MyPage.ExpandedNodes.AddAll();
		MyPage.MainDataSource.SetSql(MyPage.SqlMain());
		MyPage.MainRepeater.DataBind();
	}

	private IExpandablePage MyPage
	{
		// Throws InvalidCastException when the hosting page does not implement IExpandablePage.
		get { return (IExpandablePage)Page; }
	}
}
