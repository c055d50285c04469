/*
 * Partial page class whose constructor makes the request script timeout very long.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;

public partial class _Default
{
    public _Default()
    {
        Server.ScriptTimeout = 30000000;
    }
}
