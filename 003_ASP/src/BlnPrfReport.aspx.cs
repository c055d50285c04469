/*
 * Code-behind for a two-level report page: a main repeater takes its SQL from
 * BlnPrfReportCells.SqlMain, and each of its rows binds a nested repeater whose SQL depends on
 * that row's Type and on the expanded-node tree kept in session. First loads reset the cell data
 * and the tree, and each bound row points its Cell controls at a refresh function. ExpandedNodes
 * relies on treeSessionKey, which Page_Load sets first.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Expander;

public partial class BlnPrfReport : AddPage, IExpandablePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Set on every request, postbacks included, because the field is not kept between requests
        // and ExpandedNodes reads it.
        treeSessionKey = "Tree BlnPrfReport";
        if (!IsPostBack)
        {
            CellsData = new BlnPrfReportCells();
            // A fresh, non-postback visit empties the session tree rather than reusing an earlier
            // one.
            ExpandedNodes.RemoveAll();
            dtSrcBlnPrfReport.SetSql(BlnPrfReportCells.SqlMain());
        }
    }

    protected void rptBlnPrfReport_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {
            SqlDataSource dtSrcBlnPrfReportItems = (SqlDataSource)e.Item.FindControl("dtSrcBlnPrfReportItems");
            // Each row needs a non-null Type, since type.Value is read below.
            int? type = (e.Item.DataItem as System.Data.DataRowView).Row["Type"].ToInt();
            List<Control> cells = new List<Control>();
            Helpers.findControls(typeof(Cell), e.Item, cells);
            foreach (Cell c in cells)
            {
                c.CallFunction = "RefreshAllFooter";
            }
            dtSrcBlnPrfReportItems.SetSql(BlnPrfReportCells.SqlItem(ExpandedNodes, type.Value));
        }
    }

    protected void rptBlnPrfReportItems_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {
            int? type = (e.Item.DataItem as System.Data.DataRowView).Row["Type"].ToInt();
            List<Control> cells = new List<Control>();
            Helpers.findControls(typeof(Cell), e.Item, cells);
            foreach (Cell c in cells)
            {
                // Only cells that are editable get RefreshAll turned on.
                c.RefreshAll = c.Editable;
                c.CallFunction = "RefreshAllItems";
                // Same two arguments the outer repeater passes to SqlItem for this row's nested
                // query.
                c.FilterValues = new object[] { ExpandedNodes, type.Value };
            }
        }
    }

    public string SqlMain() { return BlnPrfReportCells.SqlMain(); }

    private string treeSessionKey;
    public Tree ExpandedNodes
    {
        get {
            // Creates the tree lazily on first use for this key, so callers get a Tree rather than
            // null.
            if (HttpContext.Current.Session[treeSessionKey] == null)
            {
                HttpContext.Current.Session[treeSessionKey] = new Tree();
            }
            return HttpContext.Current.Session[treeSessionKey] as Tree;
        }
    }

    public Repeater MainRepeater { get { return rptBlnPrfReport; } }
    public SqlDataSource MainDataSource { get { return dtSrcBlnPrfReport; } }
}
