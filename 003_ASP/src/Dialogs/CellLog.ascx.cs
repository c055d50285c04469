/*
 * Shows a modal dialog with a grid of log records for the cell held in the page's ReportContext,
 * and notifies the host through two events when it is refreshed or closed. BindData reloads the
 * grid from HdrCells.LogSummary. The refresh and grid-selection handlers rebind it. RowDataBound
 * colours rows whose DataCell matches the current cell's code once a row has been selected.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Melsanex.Fusion.Library.RndRptParsing;
using Db = Melsanex.Fusion.Library.RndRptParsing.RndRptParsingDb;

using DbSelect = LantaVio.DbServer;
using Prp = LantaVio.Properties.Auditing;
using Enums = LantaVio.Enumerations;

namespace Dialogs
{
    public partial class CellLog : System.Web.UI.UserControl, ICellLog
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public event CellLogUpdateHandler CellLogUpdateEvent;

        public event CellLogCloseHandler CellLogCloseEvent;

        public void SetVisibility(bool visible)
        {
            if (visible)
            {
                panelCellLog.Visible = true;
                modalCellLog.Show();
            }
            else
            {
                panelCellLog.Visible = false;
                modalCellLog.Hide();
            }
        }

        /// <summary>
        /// When the page has no report context or the context holds no cell, the grid is not
        /// rebound.
        /// </summary>
        public void BindData()
        {
            if (ReportContext.ContextExists(Page))
            {
                HdrCells cell = ReportContext.getReportContext(Page).HdrCell;
                if (cell != null)
                {
                    grdLogRecords.DataSource = null;
                    grdLogRecords.DataSource = HdrCells.LogSummary(cell.Id);
                    grdLogRecords.DataBind();
                }
            }
        }

        protected void btnRefresh_Click(object sender, EventArgs e)
        {
            BindData();
            if (CellLogUpdateEvent != null)
            {
                CellLogUpdateEvent(sender, e);
            }
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            SetVisibility(false);

            if (this.CellLogCloseEvent != null)
            {
                this.CellLogCloseEvent(sender, e);
            }
        }

        /// <summary>
        /// Selecting a row rebinds the grid and keeps the dialog shown.
        /// </summary>
        protected void grdLogRecords_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
            SetVisibility(true);
        }

        protected void grdLogRecords_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Header, footer and other non-data rows are skipped because only data rows carry a
            // DataRowView.
            if (e.Row.RowType != DataControlRowType.DataRow)
                return;

            // Highlighting applies only while a row is selected: each data row whose DataCell
            // equals the current cell's ClCode gets black text, so code B7 turns every B7 row
            // black.
            GridViewRow i = grdLogRecords.SelectedRow;
            if (i != null)
            {
                HdrCells c = ReportContext.getReportContext(Page).HdrCell;
                DataRowView drv = (DataRowView)e.Row.DataItem;

                if ((string)drv.Row["DataCell"] == c.ClCode)
                {
                    e.Row.ForeColor = System.Drawing.Color.Black;
                }
            }
        }
    }
}
