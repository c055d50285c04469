/*
 * Header plus and minus buttons for pages that expose several ExpandableContext objects by index.
 * Index, kept in ViewState, selects the context on the IExpandablePageIndex page. A click changes
 * that context's ExpandedNodes, reapplies its SqlMain to its DataSource and rebinds its Repeater.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;
using Expander;

public class HeaderExpanderIndex : UserControl
{
	protected ImageButton ibPlus;
	protected ImageButton ibMinus;

	protected void ibMinus_Click(object sender, ImageClickEventArgs e)
	{
		MyPage.ExpandedNodes.RemoveAll();
		// Here SqlMain is read as a value of the context, not called as a page method.
		MyPage.DataSource.SetSql(MyPage.SqlMain);
		MyPage.Repeater.DataBind();
	}

	protected void ibPlus_Click(object sender, ImageClickEventArgs e)
	{
		MyPage.ExpandedNodes.AddAll();
		MyPage.DataSource.SetSql(MyPage.SqlMain);
		MyPage.Repeater.DataBind();
	}

	private ExpandableContext MyPage
	{
		// Unboxing a missing ViewState entry to int throws NullReferenceException, so Index must
		// be assigned before any click.
		get { return ((IExpandablePageIndex)Page)[this.Index]; }
	}

	public int Index
	{
		// ViewState keeps the chosen context across postbacks.
		get { return (int)this.ViewState["Index"]; }
		set { this.ViewState["Index"] = value; }
	}

	protected new System.Web.Profile.DefaultProfile Profile
	{
		get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
	}

	protected new ASP.global_asax ApplicationInstance
	{
		get { return (ASP.global_asax)Context.ApplicationInstance; }
	}
}
