/*
 * Renders the error page that Global.asax redirects to: the failing path from errorSrc is shown
 * HTML-encoded and, if it is a rooted path on this site, becomes the back link. The message is
 * taken first from the base page's ErrorMessage, which is saved in ErrorMsg2 and then cleared so a
 * reload still shows it; otherwise from ErrorMsg2, and only then from the errorMsg query value.
 */
using System;

public partial class Error : LantaVio.TorbetoPage
{
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack == false)
        {
            string errorSrc = Request.QueryString["errorSrc"];

            this.lblErrorSource.Text = Server.HtmlEncode(errorSrc);

            if (IsLocalPath(errorSrc))
            {
                hplBack.NavigateUrl = errorSrc;
            }

            if (this.ErrorMessage != "")
            {
                this.lblErrorMsg.Text = this.ErrorMessage;
                Session["ErrorMsg2"] = this.ErrorMessage;
            }
            else if (!string.IsNullOrEmpty(Session["ErrorMsg2"] as string))
            {
                this.lblErrorMsg.Text = Session["ErrorMsg2"] as string;
            }
            else if (this.lblErrorMsg.Text == "" && Request.QueryString["errorMsg"] != null)
            {
                this.lblErrorMsg.Text = Server.HtmlEncode(Request.QueryString["errorMsg"]);
            }
            this.ErrorMessage = "";
        }
    }

    private static bool IsLocalPath(string url)
    {
        // Rejects "//host" and "/\host" forms, which browsers read as links to another host, so
        // only same-site rooted paths are accepted.
        return !string.IsNullOrEmpty(url) && url.StartsWith("/") && !url.StartsWith("//") && !url.StartsWith("/\\");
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
