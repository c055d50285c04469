/*
 * Declares page lifecycle handlers for the page class; each handler here has an empty body, so
 * these events currently do nothing on this page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;

using TorbetoUtilities;
using Microsoft.VisualBasic;


public partial class CrrListAndCollations : TorbetoPage
{
	protected void Page_PreInit(object sender, EventArgs e)
	{
	}
	
	protected void Page_ErrorRedirecting(object sender, System.EventArgs e)
	{
	}

	protected void Page_LoadComplete(object sender, System.EventArgs e)
	{
	}

	protected void Page_Init(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// The generated builder subscribes this to rptAccTurnoversSum for each item bound from
	/// dtSrcAccTurnoversSum, so renaming or removing it breaks the page build.
	/// </summary>
	protected void rptAccTurnoversSum_ItemDataBound(object sender, RepeaterItemEventArgs e) 
	{
	} 
}
