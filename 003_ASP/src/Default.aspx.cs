/*
 * Sends a visitor with a non-empty UserId to the content entry page and anyone else to login; it
 * asks its base page for no controls or service link.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class _Default : LantaVio.TorbetoPage
{
    /// <summary>
    /// Casts the context's application instance to this site's global_asax type, hiding the
    /// inherited member.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (UserId != "")
        {
            Response.Redirect("~/Add/Content.aspx");
        }

        else
            Response.Redirect("~/Login/Login.aspx");
    }

    protected override bool NeedControls()
    {
        return false;
    }

    protected override bool NeedServiceLink()
    {
        return false;
    }
}
