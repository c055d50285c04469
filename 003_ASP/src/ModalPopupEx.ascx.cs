/*
 * A popup control whose prerender points the assigned ShowPopupLink at a javascript ShowPopup call
 * with the panel's client id and HeaderText, only when Enabled is true and a link is set. BodyText
 * reads and writes the body literal.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;

public partial class UserControls_modalPopupEx : System.Web.UI.UserControl
{
	protected void Page_Load(object sender, EventArgs e)
	{
	}
	protected override void OnPreRender(EventArgs e)
	{
		if (Enabled && ShowPopupLink != null)
		{
			ShowPopupLink.NavigateUrl =
				"javascript:ShowPopup('{0}','{1}')".Arguments(pMtdReference.ClientID, HeaderText);
		}

		base.OnPreRender(e);
	}
	public string HeaderText
	{
		get;
		set;
	}
	public string BodyText
	{
		get
		{
			return body.Text;
		}
		set
		{
			body.Text = value;
		}
	}
	public HyperLink ShowPopupLink
	{
		get;
		set;
	}
	public Boolean Enabled
	{
		get;
		set;
	}
}
