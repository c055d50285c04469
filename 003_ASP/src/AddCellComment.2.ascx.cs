/*
 * Dialog user control whose code-behind adds no behaviour to page loading.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Profile;

public partial class Dialogs_AddCellComment : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
