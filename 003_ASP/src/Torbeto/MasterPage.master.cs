/*
 * On the first request of a page using this master, sets the CmdMenu flag on Asta and resets the
 * session's CmdMenuWasClicked flag to false.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LantaVio;
using System.Web.SessionState;
using System.Web.Profile;
using System.Xml.Serialization;

namespace Torbeto
{
	public partial class MasterPage : System.Web.UI.MasterPage
    {
		protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                Asta.CmdMenu = true;
                Session["CmdMenuWasClicked"] = false;
            }
		}
	}
}
