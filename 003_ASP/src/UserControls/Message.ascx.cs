/*
 * Sets lblMessage on the first request. When IsAdd is false it shows ControlMessage. When IsAdd is
 * true it shows the current cell's CdRcmnt unless that is null or empty, and otherwise falls back
 * to ControlMessage.
 */
namespace UserControls
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Melsanex.Fusion.Library.RndRptParsing;

    public partial class Message : UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!IsAdd())
                    lblMessage.Text = this.ControlMessage;
                else
                {
                    HdrCells cell = ReportContext.getReportContext(Page).HdrCell;

                    if (!string.IsNullOrEmpty(cell.CdRcmnt))
                        lblMessage.Text = cell.CdRcmnt;
                    else
                        lblMessage.Text = this.ControlMessage;
                }
            }
        }
    }
}
