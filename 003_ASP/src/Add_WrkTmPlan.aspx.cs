/*
 * Shows a tree of audit procedures with planned, executed and verified time in a repeater, fed by
 * a SQL data source whose query depends on which nodes are expanded. Page_Load builds a per-role
 * session key and, on the first request, calls RemoveAll on the session tree and then sets the
 * query from SqlMain. SqlMain limits the recursive walk to children of expanded parents, and to
 * the user's own root rows for roles other than 1. ItemDataBound switches group rows to aggregate
 * columns and fills the footer from a separate totals query. ExpandedNodes, MainRepeater and
 * MainDataSource hand that state to the expander code.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LantaVio;

public class Add_WrkTmPlan : AddPage, System.Web.SessionState.IRequiresSessionState, Expander.IExpandablePage
{
    protected Repeater rptWrkTmPlan;
    protected UpdatePanel upWrkTmPlan;
    protected SqlDataSource dtSrcWrkTmPlan;

    protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)this.Context.ApplicationInstance; } }

    /// <summary>
    /// Holds one key per role, so each role keeps its own expansion tree in session. ExpandedNodes
    /// reads this key, so it must be assigned before the tree is used.
    /// </summary>
    private String treeSessionKey;

    protected void Page_Load(object sender, EventArgs e)
    {

        // This runs on every request, postbacks included, because the field is not kept between
        // requests. For example, RoleId 3 gives "Tree WrkTmPlan3".
        treeSessionKey = "Tree WrkTmPlan" + RoleId;
        if (!IsPostBack)
        {
            // RemoveAll must come before SqlMain so the first query is built from the reset tree.
            ExpandedNodes.RemoveAll();
            dtSrcWrkTmPlan.SetSql(SqlMain());
        }
    }

    protected void rptWrkTmPlan_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Only data rows are handled here; header and separator items fall through to the footer
        // check.
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {
            HtmlTableCell tdDescription = (HtmlTableCell)e.Item.FindControl("tdDescription");
            HtmlTableCell tdAuditField = (HtmlTableCell)e.Item.FindControl("tdAuditField");
            HtmlTableCell tdExcUser = (HtmlTableCell)e.Item.FindControl("tdExcUser");
            HtmlTableCell tdVrfUser = (HtmlTableCell)e.Item.FindControl("tdVrfUser");
            HtmlTableCell tdTrgDuration = (HtmlTableCell)e.Item.FindControl("tdTrgDuration");
            HtmlTableCell tdTrgDate = (HtmlTableCell)e.Item.FindControl("tdTrgDate");
            HtmlTableCell tdTrgDurationGroup = (HtmlTableCell)e.Item.FindControl("tdTrgDurationGroup");
            HtmlTableCell tdTrgDateGroup = (HtmlTableCell)e.Item.FindControl("tdTrgDateGroup");
            HtmlTableCell tdSumExcDuration = (HtmlTableCell)e.Item.FindControl("tdSumExcDuration");
            HtmlTableCell tdMaxExcDate = (HtmlTableCell)e.Item.FindControl("tdMaxExcDate");
            HtmlTableCell tdSumVrfDuration = (HtmlTableCell)e.Item.FindControl("tdSumVrfDuration");
            HtmlTableCell tdMaxVrfDate = (HtmlTableCell)e.Item.FindControl("tdMaxVrfDate");
            HtmlTableCell tdfcExcDuration = (HtmlTableCell)e.Item.FindControl("tdfcExcDuration");
            HtmlTableCell tdfcExcDate = (HtmlTableCell)e.Item.FindControl("tdfcExcDate");
            HtmlTableCell tdfcVrfDuration = (HtmlTableCell)e.Item.FindControl("tdfcVrfDuration");
            HtmlTableCell tdfcVrfDate = (HtmlTableCell)e.Item.FindControl("tdfcVrfDate");
            HtmlTableCell tdimgExecuted = (HtmlTableCell)e.Item.FindControl("tdimgExecuted");
            HtmlTableCell tdimgGroupExecuted = (HtmlTableCell)e.Item.FindControl("tdimgGroupExecuted");
            HtmlTableCell tdimgVerified = (HtmlTableCell)e.Item.FindControl("tdimgVerified");
            HtmlTableCell tdimgGroupVerified = (HtmlTableCell)e.Item.FindControl("tdimgGroupVerified");

            HiddenField hdnIsGroup = (HiddenField)e.Item.FindControl("hdnIsGroup");
        
            // ToUpper makes the match ignore case, so "True" and "true" both count as a group row.
            if(hdnIsGroup.Value.ToUpper() == "TRUE")
            {
                // On a group row the description spans 4 columns. The per-row cells are swapped
                // for the aggregated duration and date cells and the group check images, and the
                // user and field cells are hidden.
                tdDescription.ColSpan = 4;
                tdfcExcDuration.Visible = tdfcExcDate.Visible = tdfcVrfDuration.Visible = tdfcVrfDate.Visible = false;
                tdTrgDate.Visible = tdTrgDuration.Visible = false;
                tdTrgDurationGroup.Visible = tdTrgDateGroup.Visible = tdSumExcDuration.Visible = tdSumVrfDuration.Visible =
                    tdMaxExcDate.Visible = tdMaxVrfDate.Visible = true;
                tdExcUser.Visible = tdVrfUser.Visible = tdAuditField.Visible = false;
                tdimgVerified.Visible = tdimgExecuted.Visible = false;
                tdimgGroupVerified.Visible = tdimgGroupExecuted.Visible = true;
            }
            else
            {
                // Ordinary rows show the user and audit field cells; all other cells keep the
                // visibility set in markup.
                tdExcUser.Visible = tdVrfUser.Visible = tdAuditField.Visible = true;
            }
        }
        if(e.Item.ItemType == ListItemType.Footer)
        {
            // The 'as' casts give null when a control is missing or of another type. Only these
            // six cells are checked before the footer is filled.
            Cell fcTotalTrgDuration = e.Item.FindControl("fcTotalTrgDuration") as Cell;
            Cell fcTotalTrgDate = e.Item.FindControl("fcTotalTrgDate") as Cell;
            Cell fcTotalExcDuration = e.Item.FindControl("fcTotalExcDuration") as Cell;
            Cell fcTotalExcDate = e.Item.FindControl("fcTotalExcDate") as Cell;
            Cell fcTotalVrfDuration = e.Item.FindControl("fcTotalVrfDuration") as Cell;
            Cell fcTotalVrfDate = e.Item.FindControl("fcTotalVrfDate") as Cell;
            System.Web.UI.WebControls.Image imgTotalExecuted = e.Item.FindControl("TotalExecuted") as System.Web.UI.WebControls.Image;
            System.Web.UI.WebControls.Image imgTotalVerified = e.Item.FindControl("TotalVerified") as System.Web.UI.WebControls.Image;

            if(fcTotalTrgDuration != null && fcTotalTrgDate != null && fcTotalExcDuration != null && fcTotalExcDate != null && fcTotalVrfDuration != null
                && fcTotalVrfDate != null)
            {
                // This query runs over the whole AdtProcedures table, ignoring expansion and the
                // user filter. An aggregate with no group by returns exactly one row, so Rows[0]
                // is present even when the table is empty.
                System.Data.DataTable dtFooter = LantaVio.DbServer.Main.GetDataTable(SQLFooter());
                System.Data.DataRow dtRowFooter = dtFooter.Rows[0];

                fcTotalTrgDuration.Text = string.Format(fcTotalTrgDuration.FormatExpression, dtRowFooter["TotalTrgDuration"].ToString());
                // The 'as DateTime?' cast turns a database null into null, so the date placeholder
                // is formatted as empty and no cast exception is thrown.
                fcTotalTrgDate.Text = string.Format(fcTotalTrgDate.FormatExpression, dtRowFooter["TotalTrgDate"] as DateTime?);

                fcTotalExcDuration.Text = string.Format(fcTotalExcDuration.FormatExpression, dtRowFooter["TotalExcDuration"].ToString());
                fcTotalExcDate.Text = string.Format(fcTotalExcDate.FormatExpression, dtRowFooter["TotalExcDate"] as DateTime?);

                fcTotalVrfDuration.Text = string.Format(fcTotalVrfDuration.FormatExpression, dtRowFooter["TotalVrfDuration"].ToString());
                fcTotalVrfDate.Text = string.Format(fcTotalVrfDate.FormatExpression, dtRowFooter["TotalVrfDate"] as DateTime?);
                // TotalExecuted is the minimum over non-group rows, so it prints "1" only when no
                // such row has a lower value. A null result, when there are no such rows, shows
                // CheckMark0.
                imgTotalExecuted.ImageUrl = dtRowFooter["TotalExecuted"].ToString() == "1" ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png";
                imgTotalVerified.ImageUrl = dtRowFooter["TotalVerified"].ToString() == "1" ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png";
            }
        }
    }

    /// <summary>
    /// Builds the tree query: the CTE R starts from root rows and recursively adds children. Each
    /// returned row then gets subtotals over its subtree from SubAdtProcedures, and group rows
    /// display those subtotals.
    /// </summary>
    public string SqlMain()
    {
        String whr = "";

        // When every node is expanded, no filter is added and the recursion walks the whole tree.
        if (!ExpandedNodes.AllExpanded)
        {
            String Ids = ExpandedNodes.IdList;

            if (Ids != "")
            {
                // For example, Ids "5,9" gives " where T.ParentId in (5,9)", so only children of
                // nodes 5 and 9 join the recursion.
                whr = " where T.ParentId in ({0})".Arguments(Ids);
            }
            else
            {
                // With nothing expanded, the always-false condition stops the recursion, so only
                // root rows come back.
                whr = " where 1 = 2";
            }
        }

        // Role 1 gets no user filter. The predicate starts with "and" because it is appended after
        // "ParentId is null" in the anchor, so it limits roots only; children found by recursion
        // are not filtered by user.
        string userpredicate = (RoleId != 1) ? "and (ExcUserId = suser_sname() or VrfUserId = suser_sname())" : "";

        // The {0} slot takes the user predicate and the {1} slot the parent filter. The distinct
        // over R removes a row that the recursion reaches more than once. MinExecuted and
        // MinVerified skip group rows so that a group's status comes from its leaves. Rows are
        // ordered by Sort, which keeps children under their parents in the repeater.
        return @"
                    with R (Id, ParentId) as
                    (
	                    select Id, ParentId
	                    from AdtProcedures
                        where ParentId is null {0}

	                    union all
	                    select T.Id, T.ParentId
	                    from R
		                    join AdtProcedures T on T.ParentId = R.Id
                        {1}
                    )
                    select T1.Id, T1.ParentId, T1.RecursiveNumber, T1.[Group], T1.Description, T1.MtdReference, T5.FllName as ExcUser, T6.Fllname as VrfUser,
	                    T1.TrgDuration, T1.TrgDate, T1.ExcDuration, T1.ExcDate, T1.VrfDuration, T1.VrfDate, T1.Comment, T1.Sum, T1.Conclusion, Executed, Verified,
	                    T7.Description as AuditField, T3.DocCode + ' - ' + T3.Description as Document, T3.WebFrmFlName, T4.Description as Assertion,
	                    (
		                    select sum(T2.TrgDuration)
		                    from SubAdtProcedures(T1.Id) T, AdtProcedures T2
		                    where T.Id = T2.Id
	                    ) as SumTrgDuration,
	                    (
		                    select max(T2.TrgDate)
		                    from SubAdtProcedures(T1.Id) T, AdtProcedures T2
		                    where T.Id = T2.Id
	                    ) as MaxTrgDate,
	                    (
		                    select min(T2.Executed)
		                    from SubAdtProcedures(T1.Id) T, AdtProcedures T2
		                    where T.Id = T2.Id
		                    and [Group] = 0
	                    ) as MinExecuted,
	                    (
		                    select sum(T2.ExcDuration)
		                    from SubAdtProcedures(T1.Id) T, AdtProcedures T2
		                    where T.Id = T2.Id
	                    ) as SumExcDuration,
	                    (
		                    select max(T2.ExcDate)
		                    from SubAdtProcedures(T1.Id) T, AdtProcedures T2
		                    where T.Id = T2.Id
	                    ) as MaxExcDate,
	                    (
		                    select min(T2.Verified)
		                    from SubAdtProcedures(T1.Id) T, AdtProcedures T2
		                    where T.Id = T2.Id
		                    and [Group] = 0
	                    ) as MinVerified,
	                    (
		                    select sum(T2.VrfDuration)
		                    from SubAdtProcedures(T1.Id) T, AdtProcedures T2
		                    where T.Id = T2.Id
	                    ) as SumVrfDuration,
	                    (
		                    select max(T2.VrfDate)
		                    from SubAdtProcedures(T1.Id) T, AdtProcedures T2
		                    where T.Id = T2.Id
	                    ) as MaxVrfDate
                    from vwAllAdtProcedures T1
	                    join (select distinct Id, ParentId from R) T2 on T2.Id = T1.Id
	                    left outer join AdtFields as T7 on T1.AdtFieldId = T7.Id
	                    left outer join vwAllDocuments as T3 on T1.DocumentId = T3.Id
	                    left outer join Assertions as T4 on T1.AssertionId = T4.Id
	                    left outer join Users as T5 on T1.ExcUserId = T5.Id
	                    left outer join Users as T6 on T1.VrfUserId = T6.Id
                    order by T1.Sort".Arguments(userpredicate, whr);
    }

    /// <summary>
    /// Returns a single totals row for the footer. The case expressions give null for group rows,
    /// and min ignores nulls, so the executed and verified totals depend only on leaf rows.
    /// </summary>
    private string SQLFooter()
    {
        return @"
                select -1 as Id, -1 as ParentId, '-1' as RecursiveNumber,1 as [Group],'' as Description, sum(TrgDuration) as TotalTrgDuration,
                    max(TrgDate) as TotalTrgDate, min(case when [Group] = 0 then Executed end) as TotalExecuted, sum(ExcDuration) as TotalExcDuration, max(ExcDate) as TotalExcDate,
                    min(case when [Group] = 0 then Verified end) as TotalVerified, sum(VrfDuration) as TotalVrfDuration, max(VrfDate) as TotalVrfDate
                from AdtProcedures
            ";
    }

    /// <summary>
    /// Creates the tree lazily in session under the role key, so it lasts across requests for that
    /// session and role.
    /// </summary>
    public Expander.Tree ExpandedNodes { get { if (Session[treeSessionKey] == null) { Session[treeSessionKey] = new Expander.Tree(); } return Session[treeSessionKey] as Expander.Tree; } }
    /// <summary>
    /// These two properties expose the repeater and data source to the Expander.IExpandablePage
    /// contract.
    /// </summary>
    public Repeater MainRepeater { get { return rptWrkTmPlan; } }
    public SqlDataSource MainDataSource { get { return dtSrcWrkTmPlan; } }
}
