/*
 * Shows a repeater of rows from a main SQL query, with each row holding a nested data source whose
 * query depends on the row's Type and on a tree of expanded nodes kept in session. The first load
 * creates new cell data, clears the expanded nodes and sets the main query. As each row and nested
 * item is bound, its Cell controls get a refresh function name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LantaVio;
using Expander;

public class PrgRprCmpFctData : AddPage, IRequiresSessionState, IExpandablePage
{
    protected Repeater rMain;
    protected UpdatePanel upMainRepeater;
    protected SqlDataSource dtSrcMain;

    new protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }
    new protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }

    protected void Page_Load(object sender, EventArgs e) {
        // This must run on every request, postbacks included, because ExpandedNodes uses this
        // value as its session key.
        treeSessionKey = "Tree PrgRprCmpFctData";

        if (!IsPostBack) {
            this.CellsData = new PrgRprCmpFctDataCells();
            // Clearing only on first load lets postbacks keep the expanded state.
            ExpandedNodes.RemoveAll();
            dtSrcMain.SetSql(PrgRprCmpFctDataCells.SqlMain());
        }
    }

    protected void rMain_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {
            int? type = (e.Item.DataItem as DataRowView).Row["Type"].ToInt();
            List<Control> listControls = new List<Control>();
            Helpers.findControls(typeof(Cell), e.Item, listControls);
            foreach (Cell c in listControls)
            {
                c.CallFunction = "RefreshAllFooter";
            }

            SqlDataSource dtSrc =  e.Item.FindControl("dtSrcMainItems") as SqlDataSource;
            // Each row's item query is built from the current expanded nodes and the row's Type.
            dtSrc.SetSql(PrgRprCmpFctDataCells.SQLMainItems(ExpandedNodes, type.Value));
        }
    }

    protected void rMainItems_ItemDataBound(object sender, RepeaterItemEventArgs e) {
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {
            int? type = (e.Item.DataItem as DataRowView).Row["Type"].ToInt();
            List<Control> listControls = new List<Control>();
            Helpers.findControls(typeof(Cell), e.Item, listControls);
            foreach (Cell c in listControls)
            {
				// Only editable cells get RefreshAll set.
				c.RefreshAll = c.Editable;
                c.CallFunction = "RefreshAllItems";
                // These are the same two inputs that SQLMainItems uses to build the item query.
                c.FilterValues = new object[] { ExpandedNodes, type.Value };
            }
        }
    }
        
    #region Expandable Members
    string treeSessionKey;
    /// <summary>
    /// The tree is created in session on first read, so later reads get the same instance.
    /// </summary>
    public Expander.Tree ExpandedNodes { get { if (Session[treeSessionKey] == null) { Session[treeSessionKey] = new Tree(); } return Session[treeSessionKey] as Tree; } }
    public Repeater MainRepeater { get { return rMain; } }
    public SqlDataSource MainDataSource { get { return dtSrcMain; } }
    new public string SqlMain() { return PrgRprCmpFctDataCells.SqlMain(); }
    #endregion
}
