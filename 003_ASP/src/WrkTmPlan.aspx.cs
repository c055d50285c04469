/*
 * Lists the procedures of one selected table with their working, execution, verification and last
 * time-plan figures, and shows how each working duration compares with the last one. Page_Load and
 * both sort handlers build the same SELECT on dtSrcWrkTmPlan: CommandText as the base, then
 * optional BETWEEN ranges on six durations, then a date and user restriction for sessions whose
 * AddUser flag is not true. Six ValueLocked flags and Sort_EXPRESSION live in ViewState and are
 * seeded on the first request, before any filter reads them. PreRender hides each range's unlock
 * image when its From and To boxes hold the same text, which is also the case in which that range
 * adds no filter.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LantaVio;
using System.Data.SqlClient;

    public partial class Add_WrkTmPlan : System.Web.UI.Page
{
    /// <summary>
    /// Runs on every request, before any click handler, so on a sort postback the query is built
    /// here first and then rebuilt by the handler.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Links each calendar popup to the text box it writes into; cldrDate_OnDateChanged later
        // writes through ControlTextBox. This happens before the session check, so it also runs
        // for a request that is then redirected.
        if (!IsPostBack)
        {
            cldrFromTb.ControlTextBox = tbTrgVrfDateFrom;
            cldrToTb.ControlTextBox = tbTrgVrfDateTo;
        }
        // Without a UserName in session the page stops here, so none of the ViewState seeding or
        // query building below takes place for that request.
        if (Session["UserName"] == null)
        {
            Response.Redirect("~/Default.aspx?RedirectDetected");
            return;
        }
        // Both date boxes are set from the ddlDates defaults on the first request only.
        if (!IsPostBack)
        {
            tbTrgVrfDateFrom.Text = String.Format("{0:d}", ddlDates.DefaultTrgVrfDateFrom);
            tbTrgVrfDateTo.Text = String.Format("{0:d}", ddlDates.DefaultTrgVrfDateTo);
        }
        // The filter blocks below cast these entries straight to bool, so they must exist before
        // the first read; later postbacks get them back from ViewState.
        if (!IsPostBack)
        {
            ViewState["wTrgValueLocked"] = false;
            ViewState["wExcValueLocked"] = false;
            ViewState["wVrfValueLocked"] = false;
            ViewState["lTrgValueLocked"] = false;
            ViewState["lExcValueLocked"] = false;
            ViewState["lVrfValueLocked"] = false;
            ViewState["Sort_EXPRESSION"] = "";
        }
        // Clearing first is needed because parameter names such as TableKey and iDays are added
        // again on every build; the sort handlers rely on the same reset when they rebuild after
        // this method.
        dtSrcWrkTmPlan.SelectParameters.Clear();
        dtSrcWrkTmPlan.SelectCommand = CommandText;
        // TableKey feeds the final WHERE test in CommandText, so only rows whose working plan
        // belongs to the table chosen in ddlTable are returned.
        dtSrcWrkTmPlan.SelectParameters.Add("TableKey", ddlTable.SelectedValue);
        // A working-plan range applies only when its own flag is the single one set among wTrg,
        // wExc and wVrf, and only when From and To differ. Example: wTrgValueLocked true, the
        // other two false, From "10" and To "20" appends TrgDuration BETWEEN 10 AND 20; if wExc
        // were also true, no working range would be added.
        if (
           ((bool)ViewState["wTrgValueLocked"] &&
           !(bool)ViewState["wExcValueLocked"] &&
           !(bool)ViewState["wVrfValueLocked"]) &&
           (tbWrkTrgDurationFrom.Text != tbWrkTrgDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (WrkTmPlan.TrgDuration BETWEEN @TrgDurationFrom AND @TrgDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("TrgDurationFrom", tbWrkTrgDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("TrgDurationTo", tbWrkTrgDurationTo.Text);
        }
        // Same rule as the block above, for ExcDuration; the three working blocks exclude one
        // another, so at most one working range is added.
        if (
           ((bool)ViewState["wExcValueLocked"] &&
           !(bool)ViewState["wTrgValueLocked"] &&
           !(bool)ViewState["wVrfValueLocked"]) &&
           (tbWrkExcDurationFrom.Text != tbWrkExcDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (WrkTmPlan.ExcDuration BETWEEN @ExcDurationFrom AND @ExcDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("ExcDurationFrom", tbWrkExcDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("ExcDurationTo", tbWrkExcDurationTo.Text);
        }
        // Same rule again, for VrfDuration; the text box values go in as parameters, not into the
        // SQL text.
        if (
           ((bool)ViewState["wVrfValueLocked"] &&
           !(bool)ViewState["wTrgValueLocked"] &&
           !(bool)ViewState["wExcValueLocked"]) &&
           (tbWrkVrfDurationFrom.Text != tbWrkVrfDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (WrkTmPlan.VrfDuration BETWEEN @VrfDurationFrom AND @VrfDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("VrfDurationFrom", tbWrkVrfDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("VrfDurationTo", tbWrkVrfDurationTo.Text);
        }
        // The last-plan flags form a second, independent group: one last-plan range can be added
        // alongside one working range, each needing only its own group to have a single flag set.
        if (
           ((bool)ViewState["lTrgValueLocked"] &&
           !(bool)ViewState["lExcValueLocked"] &&
           !(bool)ViewState["lVrfValueLocked"]) &&
           (tbLstTrgDurationFrom.Text != tbLstTrgDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (LstTmPlan.TrgDuration BETWEEN @LstTrgDurationFrom AND @LstTrgDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("LstTrgDurationFrom", tbLstTrgDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("LstTrgDurationTo", tbLstTrgDurationTo.Text);
        }
        // Same rule as the LstTrgDuration block, for the last-plan ExcDuration column.
        if (
           ((bool)ViewState["lExcValueLocked"] &&
           !(bool)ViewState["lTrgValueLocked"] &&
           !(bool)ViewState["lVrfValueLocked"]) &&
           (tbLstExcDurationFrom.Text != tbLstExcDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (LstTmPlan.ExcDuration BETWEEN @LstExcDurationFrom AND @LstExcDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("LstExcDurationFrom", tbLstExcDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("LstExcDurationTo", tbLstExcDurationTo.Text);
        }
        // Same rule for the last-plan VrfDuration column; it ends the range filters, and the
        // session restriction below is appended after them.
        if (
           ((bool)ViewState["lVrfValueLocked"] &&
           !(bool)ViewState["lTrgValueLocked"] &&
           !(bool)ViewState["lExcValueLocked"]) &&
           (tbLstVrfDurationFrom.Text != tbLstVrfDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (LstTmPlan.VrfDuration BETWEEN @LstVrfDurationFrom AND @LstVrfDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("LstVrfDurationFrom", tbLstVrfDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("LstVrfDurationTo", tbLstVrfDurationTo.Text);
        }
        // A missing or non-Boolean AddUser entry gives null from the as cast, which falls back to
        // false, so such sessions also receive the restriction below.
        if (((Session["AddUser"] as Boolean?) ?? false) != true)
        {
            // The rest of this block adds one parenthesised OR group; a row passes if any clause
            // in it holds.
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand + " AND (";
            // Matches a working date equal to SQL Server's zero datetime when the last date is one
            // day earlier; subtracting the integer @iDays from a datetime subtracts days.
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
                @"(WrkTmPlan.TrgDate = Cast(0 as DateTime) AND LstTmPlan.TrgDate = (WrkTmPlan.TrgDate - @iDays)) OR ";
            // Passed as the string "1" and used only by the clause above, as a count of days.
            dtSrcWrkTmPlan.SelectParameters.Add("iDays", "1");
            // Passes rows whose last-plan date equals the working date.
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
                @"(WrkTmPlan.TrgDate IS NOT NULL AND LstTmPlan.TrgDate = WrkTmPlan.TrgDate) OR ";
            // Passes rows that have a working date but no last-plan date.
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
                @"(WrkTmPlan.TrgDate IS NOT NULL AND LstTmPlan.TrgDate IS NULL) OR ";
            // Opens an inner group holding the two remaining clauses; it is closed by the first of
            // the two closing parentheses at the end of this block.
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand + "(";
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
                @"((WrkTmPlan.TrgDate IS NOT NULL AND LstTmPlan.TrgDate IS NULL) AND (NOT (WrkTmPlan.UserCode = @UserCode))) OR ";
            // Session UserCode is read only on this path, when AddUser is not true.
            dtSrcWrkTmPlan.SelectParameters.Add("UserCode", Session["UserCode"].ToString());
            // Rows without any working date always pass.
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
                @"(WrkTmPlan.TrgDate IS NULL)";
            // The two closing parentheses end the inner group and the outer AND group in that
            // order; adding or removing a clause must keep the counts matched.
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand + ")";
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand + ")";
        }
    }
    /// <summary>
    /// Runs after the handlers and just before rendering, so it sees the final box values of this
    /// request.
    /// </summary>
    protected void Page_PreRender(object sender, EventArgs e)
    {
        // Each check hides the unlock image for a range whose From and To boxes hold the same
        // text; for that range the query builders add no BETWEEN filter. No branch here sets an
        // image visible again.
        if (tbWrkTrgDurationFrom.Text == tbWrkTrgDurationTo.Text)
            imgWrkTrgUnlock.Visible = false;
        if (tbWrkExcDurationFrom.Text == tbWrkExcDurationTo.Text)
            imgWrkExcUnlock.Visible = false;
        if (tbWrkVrfDurationFrom.Text == tbWrkVrfDurationTo.Text)
            imgWrkVrfUnlock.Visible = false;
        if (tbLstTrgDurationFrom.Text == tbLstTrgDurationTo.Text)
            imgLstTrgUnlock.Visible = false;
        if (tbLstExcDurationFrom.Text == tbLstExcDurationTo.Text)
            imgLstExcUnlock.Visible = false;
        if (tbLstVrfDurationFrom.Text == tbLstVrfDurationTo.Text)
            imgLstVrfUnlock.Visible = false;
    }
    /// <summary>
    /// Base query shared by every builder; it ends on the TableKey test with no ORDER BY, so the
    /// fragments appended later each begin with " AND".
    /// </summary>
    protected string CommandText
    {
        get
        {
            // Yields a flat list: Id and RecursiveNumber both number the rows by ProcId in
            // descending order, ParentId is always -1, Group is always a false bit and AuditField
            // is always 'Y'. Each CompareTime is 0 when the durations are equal, 1 when the
            // working one is larger, 2 when smaller and NULL when either is NULL; working 30
            // against last 20 gives 1 with CompareInterval 10. Because the WHERE clause tests
            // WrkTmPlan.TableKey, procedures with no matching working plan are left out despite
            // the LEFT JOIN.
            return @"SELECT ROW_NUMBER() OVER(ORDER BY AddProcedures.ProcId DESC) AS Id,
                        ROW_NUMBER() OVER(ORDER BY AddProcedures.ProcId DESC) AS RecursiveNumber,
                        -1 AS ParentId,
                                          AddProcedures.Description,
                        CAST(0 AS BIT) AS [Group],
                        'Y' AS AuditField,
                        ExcUser.UserName AS ExcUser,
                        VrfUser.UserName AS VrfUser,
                        WrkTmPlan.TrgDuration,
                        WrkTmPlan.ExcDuration,
                        WrkTmPlan.VrfDuration,
                        WrkTmPlan.TrgDate,
                        ExcTmPlan.ExcDate,
                        VrfTmPlan.VrfDate,
                        LstTmPlan.TrgDuration AS LstTrgDuration,
                        LstTmPlan.ExcDuration AS LstExcDuration,
                        LstTmPlan.VrfDuration AS LstVrfDuration,
                        LstTmPlan.TrgDate AS LstTrgDate,
                        LstTmPlan.ExcDate AS LstExcDate,
                        LstTmPlan.VrfDate AS LstVrfDate,
                            CASE
                                WHEN WrkTmPlan.TrgDuration = LstTmPlan.TrgDuration THEN 0
                                WHEN WrkTmPlan.TrgDuration - LstTmPlan.TrgDuration > 0 THEN 1
                                WHEN WrkTmPlan.TrgDuration - LstTmPlan.TrgDuration < 0 THEN 2
                                ELSE NULL
                            END AS TrgCompareTime,
                            Abs(WrkTmPlan.TrgDuration - LstTmPlan.TrgDuration) as TrgCompareInterval,
                            CASE
                                WHEN WrkTmPlan.ExcDuration = LstTmPlan.ExcDuration THEN 0
                                WHEN WrkTmPlan.ExcDuration - LstTmPlan.ExcDuration > 0 THEN 1
                                WHEN WrkTmPlan.ExcDuration - LstTmPlan.ExcDuration < 0 THEN 2
                                ELSE NULL
                            END AS ExcCompareTime,
                            Abs(WrkTmPlan.ExcDuration - LstTmPlan.ExcDuration) as ExcCompareInterval,
                            CASE
                                WHEN WrkTmPlan.VrfDuration = LstTmPlan.VrfDuration THEN 0
                                WHEN WrkTmPlan.VrfDuration - LstTmPlan.VrfDuration > 0 THEN 1
                                WHEN WrkTmPlan.VrfDuration - LstTmPlan.VrfDuration < 0 THEN 2
                                ELSE NULL
                            END AS VrfCompareTime,
                            Abs(WrkTmPlan.VrfDuration - LstTmPlan.VrfDuration) as VrfCompareInterval
                        FROM AddProcedures
                        LEFT JOIN AddWrkTmPlan WrkTmPlan ON AddProcedures.ProcId = WrkTmPlan.TableKey2
                        LEFT JOIN AddUsr LstUser ON WrkTmPlan.UserCode = LstUser.UserCode
                        LEFT JOIN AddExcTmPlan ExcTmPlan ON AddProcedures.ProcId = ExcTmPlan.TableKey2
                        LEFT JOIN AddUsr ExcUser ON ExcTmPlan.UserCode = ExcUser.UserCode
                        LEFT JOIN AddVrfTmPlan VrfTmPlan ON AddProcedures.ProcId = VrfTmPlan.TableKey2
                        LEFT JOIN AddUsr VrfUser ON VrfTmPlan.UserCode = VrfUser.UserCode
                        LEFT JOIN AddLstTmPlan LstTmPlan ON AddProcedures.ProcId = LstTmPlan.TableKey2
                        WHERE " +
                        "(WrkTmPlan.TableKey = @TableKey)"
                        ;
        }
    }
    /// <summary>
    /// Handles a date change from any calendar popup wired to it; sender is expected to be a
    /// CalendarPopup.
    /// </summary>
    protected void cldrDate_OnDateChanged(object sender, EventArgs e)
    {
        CalendarPopup currentCalendar = sender as CalendarPopup;
        // Writes the picked date in the short date pattern "d" of the current culture, the same
        // format Page_Load used for the defaults.
        currentCalendar.ControlTextBox.Text = currentCalendar.SelectedDate.ToString("d");
        // Makes the rslt element visible and fills it with a script block that calls the
        // client-side pageLoad function.
        rslt.SetAttribute("style", "display: inline;");
        rslt.InnerHtml =
            String.Format(@"<script type=""text/javascript"">pageLoad();</script>");
    }
    /// <summary>
    /// Adjusts the cells of each data row as the repeater binds it.
    /// </summary>
    protected void rptWrkTmPlan_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header, footer and separator items carry no data item, so only Item and AlternatingItem
        // rows go on to the Eval calls below.
        if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem)
            return;
        // A row flagged as a group widens its description cell to span four columns.
        if ((bool)DataBinder.Eval(e.Item.DataItem, "Group"))
        {
            HtmlTableCell tdDescription = e.Item.FindControl("tdDescription") as HtmlTableCell;
            tdDescription.Attributes.Add("colspan", "4");
        }
        // The save button is looked up inside upWrkTmPlan; while it is hidden, the execution-date
        // and verified cells are hidden in both the working and the last-plan halves of each row.
        if (!(upWrkTmPlan.FindControl("saveButton") as ImageButton).Visible)
        {
            HtmlTableCell tdExcDate = e.Item.FindControl("tdExcDate") as HtmlTableCell;
            HtmlTableCell tdVerified = e.Item.FindControl("tdVerified") as HtmlTableCell;
            tdExcDate.Visible = false;
            tdVerified.Visible = false;
            HtmlTableCell tdLstExcDate = e.Item.FindControl("tdLstExcDate") as HtmlTableCell;
            HtmlTableCell tdLstVerified = e.Item.FindControl("tdLstVerified") as HtmlTableCell;
            tdLstExcDate.Visible = false;
            tdLstVerified.Visible = false;
        }
    }
    /// <summary>
    /// Stores the ascending sort key, then rebuilds the same filtered query as Page_Load, so filter
    /// changes must be made in all three copies alike.
    /// </summary>
    protected void sortAscending_OnClick(object sender, EventArgs e)
    {
        // The key is the DataField attribute of the clicked image button, used as given.
        ViewState["Sort_EXPRESSION"] = (sender as ImageButton).Attributes["DataField"];
        // Needed because Page_Load already filled the parameters on this postback; adding TableKey
        // again without clearing would repeat a parameter name.
        dtSrcWrkTmPlan.SelectParameters.Clear();
        dtSrcWrkTmPlan.SelectCommand = CommandText;
        dtSrcWrkTmPlan.SelectParameters.Add("TableKey", ddlTable.SelectedValue);
        // Same exclusive-flag rule as in Page_Load: a working range applies only when its flag
        // alone is set in its group and From differs from To.
        if (
           ((bool)ViewState["wTrgValueLocked"] &&
           !(bool)ViewState["wExcValueLocked"] &&
           !(bool)ViewState["wVrfValueLocked"]) &&
           (tbWrkTrgDurationFrom.Text != tbWrkTrgDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (WrkTmPlan.TrgDuration BETWEEN @TrgDurationFrom AND @TrgDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("TrgDurationFrom", tbWrkTrgDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("TrgDurationTo", tbWrkTrgDurationTo.Text);
        }
        if (
           ((bool)ViewState["wExcValueLocked"] &&
           !(bool)ViewState["wTrgValueLocked"] &&
           !(bool)ViewState["wVrfValueLocked"]) &&
           (tbWrkExcDurationFrom.Text != tbWrkExcDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (WrkTmPlan.ExcDuration BETWEEN @ExcDurationFrom AND @ExcDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("ExcDurationFrom", tbWrkExcDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("ExcDurationTo", tbWrkExcDurationTo.Text);
        }
        if (
           ((bool)ViewState["wVrfValueLocked"] &&
           !(bool)ViewState["wTrgValueLocked"] &&
           !(bool)ViewState["wExcValueLocked"]) &&
           (tbWrkVrfDurationFrom.Text != tbWrkVrfDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (WrkTmPlan.VrfDuration BETWEEN @VrfDurationFrom AND @VrfDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("VrfDurationFrom", tbWrkVrfDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("VrfDurationTo", tbWrkVrfDurationTo.Text);
        }
        // The last-plan ranges again form their own group, independent of the working ranges
        // above.
        if (
           ((bool)ViewState["lTrgValueLocked"] &&
           !(bool)ViewState["lExcValueLocked"] &&
           !(bool)ViewState["lVrfValueLocked"]) &&
           (tbLstTrgDurationFrom.Text != tbLstTrgDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (LstTmPlan.TrgDuration BETWEEN @LstTrgDurationFrom AND @LstTrgDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("LstTrgDurationFrom", tbLstTrgDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("LstTrgDurationTo", tbLstTrgDurationTo.Text);
        }
        if (
           ((bool)ViewState["lExcValueLocked"] &&
           !(bool)ViewState["lTrgValueLocked"] &&
           !(bool)ViewState["lVrfValueLocked"]) &&
           (tbLstExcDurationFrom.Text != tbLstExcDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (LstTmPlan.ExcDuration BETWEEN @LstExcDurationFrom AND @LstExcDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("LstExcDurationFrom", tbLstExcDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("LstExcDurationTo", tbLstExcDurationTo.Text);
        }
        if (
           ((bool)ViewState["lVrfValueLocked"] &&
           !(bool)ViewState["lTrgValueLocked"] &&
           !(bool)ViewState["lExcValueLocked"]) &&
           (tbLstVrfDurationFrom.Text != tbLstVrfDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (LstTmPlan.VrfDuration BETWEEN @LstVrfDurationFrom AND @LstVrfDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("LstVrfDurationFrom", tbLstVrfDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("LstVrfDurationTo", tbLstVrfDurationTo.Text);
        }
        // Same session restriction as in Page_Load, with identical clauses, parameters and
        // parenthesis balance.
        if (((Session["AddUser"] as Boolean?) ?? false) != true)
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand + " AND (";
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
                @"(WrkTmPlan.TrgDate = Cast(0 as DateTime) AND LstTmPlan.TrgDate = (WrkTmPlan.TrgDate - @iDays)) OR ";
            dtSrcWrkTmPlan.SelectParameters.Add("iDays", "1");
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
                @"(WrkTmPlan.TrgDate IS NOT NULL AND LstTmPlan.TrgDate = WrkTmPlan.TrgDate) OR ";
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
                @"(WrkTmPlan.TrgDate IS NOT NULL AND LstTmPlan.TrgDate IS NULL) OR ";
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand + "(";
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
                @"((WrkTmPlan.TrgDate IS NOT NULL AND LstTmPlan.TrgDate IS NULL) AND (NOT (WrkTmPlan.UserCode = @UserCode))) OR ";
            dtSrcWrkTmPlan.SelectParameters.Add("UserCode", Session["UserCode"].ToString());
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
                @"(WrkTmPlan.TrgDate IS NULL)";
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand + ")";
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand + ")";
        }
    }
    /// <summary>
    /// Same as sortAscending_OnClick except for the stored sort direction; the query is rebuilt
    /// identically.
    /// </summary>
    protected void sortDescending_OnClick(object sender, EventArgs e)
    {
        // Appends " DESC" to the column taken from DataField; a DataField of "TrgDuration" is
        // stored as "TrgDuration DESC".
        ViewState["Sort_EXPRESSION"] = String.Format("{0} DESC", (sender as ImageButton).Attributes["DataField"]);
        dtSrcWrkTmPlan.SelectParameters.Clear();
        dtSrcWrkTmPlan.SelectCommand = CommandText;
        // TableKey again comes from ddlTable's current selection, so a sort click always uses the
        // table chosen at that moment.
        dtSrcWrkTmPlan.SelectParameters.Add("TableKey", ddlTable.SelectedValue);
        // Same exclusive-flag range filters as in Page_Load, checked in the same order: three
        // working ranges, then three last-plan ranges.
        if (
           ((bool)ViewState["wTrgValueLocked"] &&
           !(bool)ViewState["wExcValueLocked"] &&
           !(bool)ViewState["wVrfValueLocked"]) &&
           (tbWrkTrgDurationFrom.Text != tbWrkTrgDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (WrkTmPlan.TrgDuration BETWEEN @TrgDurationFrom AND @TrgDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("TrgDurationFrom", tbWrkTrgDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("TrgDurationTo", tbWrkTrgDurationTo.Text);
        }
        if (
           ((bool)ViewState["wExcValueLocked"] &&
           !(bool)ViewState["wTrgValueLocked"] &&
           !(bool)ViewState["wVrfValueLocked"]) &&
           (tbWrkExcDurationFrom.Text != tbWrkExcDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (WrkTmPlan.ExcDuration BETWEEN @ExcDurationFrom AND @ExcDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("ExcDurationFrom", tbWrkExcDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("ExcDurationTo", tbWrkExcDurationTo.Text);
        }
        if (
           ((bool)ViewState["wVrfValueLocked"] &&
           !(bool)ViewState["wTrgValueLocked"] &&
           !(bool)ViewState["wExcValueLocked"]) &&
           (tbWrkVrfDurationFrom.Text != tbWrkVrfDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (WrkTmPlan.VrfDuration BETWEEN @VrfDurationFrom AND @VrfDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("VrfDurationFrom", tbWrkVrfDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("VrfDurationTo", tbWrkVrfDurationTo.Text);
        }
        if (
           ((bool)ViewState["lTrgValueLocked"] &&
           !(bool)ViewState["lExcValueLocked"] &&
           !(bool)ViewState["lVrfValueLocked"]) &&
           (tbLstTrgDurationFrom.Text != tbLstTrgDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (LstTmPlan.TrgDuration BETWEEN @LstTrgDurationFrom AND @LstTrgDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("LstTrgDurationFrom", tbLstTrgDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("LstTrgDurationTo", tbLstTrgDurationTo.Text);
        }
        if (
           ((bool)ViewState["lExcValueLocked"] &&
           !(bool)ViewState["lTrgValueLocked"] &&
           !(bool)ViewState["lVrfValueLocked"]) &&
           (tbLstExcDurationFrom.Text != tbLstExcDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (LstTmPlan.ExcDuration BETWEEN @LstExcDurationFrom AND @LstExcDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("LstExcDurationFrom", tbLstExcDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("LstExcDurationTo", tbLstExcDurationTo.Text);
        }
        if (
           ((bool)ViewState["lVrfValueLocked"] &&
           !(bool)ViewState["lTrgValueLocked"] &&
           !(bool)ViewState["lExcValueLocked"]) &&
           (tbLstVrfDurationFrom.Text != tbLstVrfDurationTo.Text)
           )
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
            @" AND (LstTmPlan.VrfDuration BETWEEN @LstVrfDurationFrom AND @LstVrfDurationTo)";
            dtSrcWrkTmPlan.SelectParameters.Add("LstVrfDurationFrom", tbLstVrfDurationFrom.Text);
            dtSrcWrkTmPlan.SelectParameters.Add("LstVrfDurationTo", tbLstVrfDurationTo.Text);
        }
        // Same restriction as in Page_Load for sessions whose AddUser flag is missing or false.
        if (((Session["AddUser"] as Boolean?) ?? false) != true)
        {
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand + " AND (";
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
                @"(WrkTmPlan.TrgDate = Cast(0 as DateTime) AND LstTmPlan.TrgDate = (WrkTmPlan.TrgDate - @iDays)) OR ";
            dtSrcWrkTmPlan.SelectParameters.Add("iDays", "1");
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
                @"(WrkTmPlan.TrgDate IS NOT NULL AND LstTmPlan.TrgDate = WrkTmPlan.TrgDate) OR ";
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
                @"(WrkTmPlan.TrgDate IS NOT NULL AND LstTmPlan.TrgDate IS NULL) OR ";
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand + "(";
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
                @"((WrkTmPlan.TrgDate IS NOT NULL AND LstTmPlan.TrgDate IS NULL) AND (NOT (WrkTmPlan.UserCode = @UserCode))) OR ";
            dtSrcWrkTmPlan.SelectParameters.Add("UserCode", Session["UserCode"].ToString());
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand +
                @"(WrkTmPlan.TrgDate IS NULL)";
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand + ")";
            dtSrcWrkTmPlan.SelectCommand = dtSrcWrkTmPlan.SelectCommand + ")";
        }
    }
}
