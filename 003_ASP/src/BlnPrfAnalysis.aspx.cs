/*
 * Builds a two-level repeater report. Page_Load sets the main data source's SQL and, only on the
 * first request, creates new cell data. Each outer row sets its nested items data source to a
 * query chosen by that row's Type, and points its Cell controls at the footer refresh function.
 * Each inner row points its Cell controls at the item refresh function and filters them by its own
 * Type.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LantaVio;
using System.Collections.Generic;
using System.Data.SqlClient;
using ASP;

public partial class BlnPrfAnalysis : AddPage
{
    protected DefaultProfile Profile
    {
        get
        {
            return Context.Profile as DefaultProfile;
        }
    }

    protected global_asax ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance as global_asax;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // This runs on postbacks as well, so the main source has its query whenever it binds.
        dtSrcBlnProfitReport.SetSql(BlnPrfAnalysisCells.SQLMain());

        if (!IsPostBack)
        {
            CellsData = new BlnPrfAnalysisCells();

        }
    }

    protected void rptBlnProfitReport_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header, footer and separator rows carry no bound data row, so they are skipped.
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {
            Int32 type = (Int32)(e.Item.DataItem as DataRowView).Row["Type"];
            var dt = e.Item.FindControl("dtSrcBlnProfitReportItems") as SqlDataSource;

            List<Control> controls = new List<Control>();
            Helpers.findControls(typeof(Cell), e.Item, controls);

            foreach (Cell c in controls)
                c.CallFunction = "RefreshAllFooter";

            // The Type read above picks which item query this row's nested repeater shows.
            dt.SetSql(BlnPrfAnalysisCells.SQLMainItems(type));

        }
    }

    protected void rptBlnProfitReportItems_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {
            Int32 type = (Int32)(e.Item.DataItem as DataRowView).Row["Type"];

            List<Control> controls = new List<Control>();
            Helpers.findControls(typeof(Cell), e.Item, controls);

            foreach (Cell c in controls)

                if (c.ID != "fcPrgComment") //Comment should never be refreshed because it's different for each row
                {
                    // Only editable cells refresh everything. Read-only cells get false here.
                    c.RefreshAll = c.Editable;
                    c.CallFunction = "RefreshAllItems";
                    // The filter holds this row's Type as its only value. For example, Type 3
                    // gives {3}.
                    c.FilterValues = new object[1] { type };
                }
        }
        
    }
}
