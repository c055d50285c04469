/*
 * Links at most four of the master's comment-context update panels both to the CellLog of the Cell
 * named by Master.QueryValue and to this menu's own AffectedPanels; Page_Load checks module
 * rights.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using LantaVio;
using CalroBex;

public partial class _UserControls_CellsContextMenu : DeployUserControl
{
    protected new void Page_PreInit(Object sender, EventArgs e)
    {
        int count = 0;
        foreach (Control ctl in Master.lstCommentsContextUpdPanels)
        {
            ((LantaVio.Cell)Master.FindControl(Master.QueryValue)).CellLog.AffectedPanels.Add((UpdatePanel)Master.FindControl(ctl.ID));
            AffectedPanels.Add((UpdatePanel)Master.FindControl(ctl.ID));
            count++;
            if (count == 4) break;
        }
    }
    protected void Page_Load(object sender, EventArgs e) { Aded.AssertUserRightsModules(DataLib); }

}
