using System;
using System.Web;
using System.Web.UI;
using System.Web.Profile;

using LantaVio;

public partial class Dialogs_CellComments : System.Web.UI.UserControl
{
    protected override void OnInit(EventArgs e)
    {
        // The cast throws InvalidCastException if this control sits on a page that does not derive
        // from TorbetoPage.
        ScriptManager aScriptManager = ((TorbetoPage)Page).ScriptManager;

        if (aScriptManager != null)
        {
            // Adding the reference during init makes the ScriptManager emit the client proxy for
            // CommentService when the page renders.
            ServiceReference aSR = new ServiceReference(@"~/Services/CommentService.asmx");
            aScriptManager.Services.Add(aSR);
        }

        base.OnInit(e);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
