/*
 * Shows one audit field's procedures as a tree in a repeater, with aggregate cells on group rows
 * and a totals footer. Page_Load builds the session key for the expansion state from the
 * DocumentId request value. On the first request it clears that state and gives the data source
 * the query built by SqlMain. SqlMain reads ExpandedNodes to choose which child rows come back,
 * and reads AdtField for the field filter. While the repeater binds, ItemDataBound switches group
 * rows to their aggregate cells and fills the footer from a separate query built by SQLFooter.
 */
using LantaVio;
using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Implements Expander.IExpandablePage by exposing ExpandedNodes, MainRepeater and MainDataSource.
/// </summary>
public class AdtPrograms : AddPage, Expander.IExpandablePage
{
    protected System.Web.UI.WebControls.Repeater rptAdtProceduresDocument;
    protected System.Web.UI.UpdatePanel upMainRepeater;
    protected System.Web.UI.WebControls.SqlDataSource dtSrcAdtProcedures;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Must run before anything reads ExpandedNodes, because that property uses this key.
        // Keying by DocumentId gives each document its own expansion state in Session.
        treeSessionKey = "Tree AdtPrograms" + Request["DocumentId"];

        // Only on the first request is the expansion state reset and the SQL assigned. Postbacks
        // keep the state already stored in Session.
        if (!IsPostBack)
        {
            ExpandedNodes.RemoveAll();
            dtSrcAdtProcedures.SetSql(SqlMain());
        }
    }

    public int? AdtField
    {
        get
        {
            // Returns null when AdtFieldId is absent from the query string. Any other value goes
            // through int.Parse, so a non-numeric value throws a FormatException.
            return Request.QueryString["AdtFieldId"] != null ? (int?)int.Parse(Request.QueryString["AdtFieldId"]) : null;
        }
    }

    protected void rptAdtProceduresDocument_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
    {
        // Group and detail rows share one template. The branch below decides which of its cells
        // render.
        if (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem || e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item)
        {
            
            System.Web.UI.HtmlControls.HtmlTableCell tdDescription = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdDescription");
            System.Web.UI.HtmlControls.HtmlTableCell tdhplDocument = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdhplDocument");
            System.Web.UI.HtmlControls.HtmlTableCell tdAssertion = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdAssertion");
            System.Web.UI.HtmlControls.HtmlTableCell tdExcUser = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdExcUser");
            System.Web.UI.HtmlControls.HtmlTableCell tdVrfUser = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdVrfUser");

            System.Web.UI.HtmlControls.HtmlTableCell tdEmpty = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdEmpty");
            System.Web.UI.HtmlControls.HtmlTableCell tdfcComment = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdfcComment");
            System.Web.UI.HtmlControls.HtmlTableCell tdfcSum = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdfcSum");
            System.Web.UI.HtmlControls.HtmlTableCell tdfcConclusion = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdfcConclusion");

            System.Web.UI.HtmlControls.HtmlTableCell tdTrgDuration = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdTrgDuration");
            System.Web.UI.HtmlControls.HtmlTableCell tdTrgDate = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdTrgDate");
            System.Web.UI.HtmlControls.HtmlTableCell tdTrgDurationGroup = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdTrgDurationGroup");
            System.Web.UI.HtmlControls.HtmlTableCell tdTrgDateGroup = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdTrgDateGroup");

            System.Web.UI.HtmlControls.HtmlTableCell tdSumExcDuration = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdSumExcDuration");
            System.Web.UI.HtmlControls.HtmlTableCell tdMaxExcDate = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdMaxExcDate");
            System.Web.UI.HtmlControls.HtmlTableCell tdSumVrfDuration = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdSumVrfDuration");
            System.Web.UI.HtmlControls.HtmlTableCell tdMaxVrfDate = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdMaxVrfDate");

            System.Web.UI.HtmlControls.HtmlTableCell tdfcExcDuration = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdfcExcDuration");
            System.Web.UI.HtmlControls.HtmlTableCell tdfcExcDate = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdfcExcDate");
            System.Web.UI.HtmlControls.HtmlTableCell tdfcVrfDuration = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdfcVrfDuration");
            System.Web.UI.HtmlControls.HtmlTableCell tdfcVrfDate = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdfcVrfDate");

            System.Web.UI.HtmlControls.HtmlTableCell tdimgExecuted = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdimgExecuted");
            System.Web.UI.HtmlControls.HtmlTableCell tdimgGroupExecuted = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdimgGroupExecuted");
            System.Web.UI.HtmlControls.HtmlTableCell tdimgVerified = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdimgVerified");
            System.Web.UI.HtmlControls.HtmlTableCell tdimgGroupVerified = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdimgGroupVerified");

            System.Web.UI.WebControls.HiddenField hdnIsGroup = (System.Web.UI.WebControls.HiddenField)e.Item.FindControl("hdnIsGroup");

            // hdnIsGroup holds the row's Group flag as text, so the comparison is
            // case-insensitive: "True" and "TRUE" both mark a group row.
            if (hdnIsGroup.Value.ToUpper() == "TRUE")
            {
                // With the per-procedure cells hidden, the description widens to five columns so
                // the row keeps the table's column count.
                tdDescription.ColSpan = 5;

                tdfcExcDate.Visible = tdfcExcDuration.Visible = tdfcVrfDuration.Visible = tdfcVrfDate.Visible = tdfcComment.Visible = tdfcConclusion.Visible = tdfcSum.Visible =
                    tdhplDocument.Visible = tdTrgDate.Visible = tdTrgDuration.Visible = tdAssertion.Visible = tdExcUser.Visible = tdVrfUser.Visible = false;

                // Group rows show the aggregate columns instead, such as summed durations and
                // latest dates over the group's sub-procedures.
                tdTrgDurationGroup.Visible = tdTrgDateGroup.Visible = tdEmpty.Visible = tdSumExcDuration.Visible = tdSumVrfDuration.Visible =
                    tdMaxExcDate.Visible = tdMaxVrfDate.Visible = true;

                // Group rows swap the per-row check images for the group ones, which are fed by
                // the MinExecuted and MinVerified aggregates.
                tdimgVerified.Visible = tdimgExecuted.Visible = false;
                tdimgGroupExecuted.Visible = tdimgGroupVerified.Visible = true;
            }
            else
            {
                // Detail rows keep every per-procedure cell and drop only the filler cell that
                // group rows use.
                tdEmpty.Visible = false;
            }
        }

        if (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Footer)
        {
            LantaVio.Cell fcTotalTrgDuration = e.Item.FindControl("fcTotalTrgDuration") as LantaVio.Cell;
            LantaVio.Cell fcTotalTrgDate = e.Item.FindControl("fcTotalTrgDate") as LantaVio.Cell;
            LantaVio.Cell fcTotalExcDuration = e.Item.FindControl("fcTotalExcDuration") as LantaVio.Cell;
            LantaVio.Cell fcTotalExcDate = e.Item.FindControl("fcTotalExcDate") as LantaVio.Cell;
            LantaVio.Cell fcTotalVrfDuration = e.Item.FindControl("fcTotalVrfDuration") as LantaVio.Cell;
            LantaVio.Cell fcTotalVrfDate = e.Item.FindControl("fcTotalVrfDate") as LantaVio.Cell;

            System.Web.UI.WebControls.Image TotalExecuted = e.Item.FindControl("TotalExecuted") as System.Web.UI.WebControls.Image;
            System.Web.UI.WebControls.Image TotalVerified = e.Item.FindControl("TotalVerified") as System.Web.UI.WebControls.Image;

            // Footer totals are filled only when all six LantaVio.Cell controls exist in the
            // footer template. Otherwise the footer query is not run.
            if (fcTotalTrgDuration != null && fcTotalTrgDate != null && fcTotalExcDuration != null && fcTotalExcDate != null && fcTotalVrfDuration != null && fcTotalVrfDate != null)
            {
                // Runs a separate query on every footer bind. The totals therefore cover every
                // procedure of the field, not only the rows that are currently expanded.
                DataRow dr = DbServer.Main.GetDataRow(SQLFooter());

                // Each cell's FormatExpression is a composite format string applied to the value.
                // A null date is passed as a null DateTime?, which string.Format renders as empty
                // text.
                fcTotalTrgDuration.Text = string.Format(fcTotalTrgDuration.FormatExpression, dr["TotalTrgDuration"].ToString());
                fcTotalTrgDate.Text = string.Format(fcTotalTrgDate.FormatExpression, dr["TotalTrgDate"] as DateTime?);
                fcTotalExcDuration.Text = string.Format(fcTotalExcDuration.FormatExpression, dr["TotalExcDuration"].ToString());
                fcTotalExcDate.Text = string.Format(fcTotalExcDate.FormatExpression, dr["TotalExcDate"] as DateTime?);
                fcTotalVrfDuration.Text = string.Format(fcTotalVrfDuration.FormatExpression, dr["TotalVrfDuration"].ToString());
                fcTotalVrfDate.Text = string.Format(fcTotalVrfDate.FormatExpression, dr["TotalVrfDate"] as DateTime?);
                // TotalExecuted is the minimum Executed value across the field, so the filled
                // check mark appears only when that minimum is 1.
                TotalExecuted.ImageUrl = dr["TotalExecuted"].ToString() == "1" ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png";
                TotalVerified.ImageUrl = dr["TotalVerified"].ToString() == "1" ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png";
            }
        }
    }

    private string SQLFooter()
    {
        // Returns one summary row. Sums cover durations, max covers dates, and min covers the
        // Executed and Verified flags, all over every AdtProcedures row whose AdtFieldId equals
        // AdtField. The constant Id, ParentId and Group columns are not read by the footer code.
        return string.Format
        (@"
                    select -1 as Id, -1 as ParentId, '-1' as RecursiveNumber,1 as [Group],'' as Description, sum(TrgDuration) as TotalTrgDuration,
                        max(TrgDate) as TotalTrgDate, min(Executed) as TotalExecuted, sum(ExcDuration) as TotalExcDuration, max(ExcDate) as TotalExcDate,
                        min(Verified) as TotalVerified, sum(VrfDuration) as TotalVrfDuration, max(VrfDate) as TotalVrfDate
                    from AdtProcedures
                    where AdtFieldId = {0}
                ", AdtField);
    }

    public string SqlMain()
    {
        // Stays empty when every node is expanded, so the recursive step then returns the whole
        // tree.
        string strFilter = "";

        if (!ExpandedNodes.AllExpanded)
        {
            string strIdList = ExpandedNodes.IdList;

            if (strIdList != "")
            {
                // Limits the recursive step to children of expanded nodes. A child appears only if
                // its parent was itself reached, so a node under a collapsed ancestor stays hidden
                // even when it is in the list.
                strFilter = " where T1.ParentId in ({0})".Arguments(strIdList);
            }
            else
            {
                // With nothing expanded, the recursive step matches no rows, leaving only the root
                // rows where ParentId is null.
                strFilter = " where 1 = 2";
            }
        }

        // The Procedures CTE walks the tree from the roots. RecursiveNumber joins the No values
        // with dots, for example root No 2 with child No 5 gives "2.5". Sort pads each No to three
        // digits, giving "002.005", so that string order matches numeric order for No values up to
        // 999. R starts from the rows of the chosen field and climbs to every ancestor. Joining on
        // distinct R keeps only those rows plus the groups above them, without duplicates when
        // several rows share an ancestor. Each subquery aggregates over the rows that
        // SubAdtProcedures returns for the row's Id. The min subqueries count only non-group rows.
        return @"
               with Procedures
                    (
	                    Id, ParentId, RecursiveNumber, No, [Group], Description, AdtFieldId, MtdReference, DocumentId, AssertionId, TrgDuration, TrgDate,
	                    ExcUserId, ExcDuration, ExcDate, Executed, VrfUserId, VrfDuration, VrfDate, Verified, Comment,	Sum, Conclusion, Level, Sort
                    )
                    as
                    (
	                    select Id, ParentId, convert(varchar (max), No) as RecursiveNumber, No, [Group], Description, AdtFieldId, MtdReference, DocumentId,
		                    AssertionId, TrgDuration, TrgDate, ExcUserId, ExcDuration, ExcDate, Executed, VrfUserId, VrfDuration, VrfDate, Verified, Comment,
		                    Sum, Conclusion, 0 as Level,
		                    convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) as Sort
	                    from AdtProcedures
	                    where ParentId is null

	                    union all

	                    select T1.Id, T1.ParentId, T2.RecursiveNumber + '.' + convert(varchar (max), T1.No), T1.No, T1.[Group], T1.Description, T1.AdtFieldId,
		                    T1.MtdReference, T1.DocumentId, T1.AssertionId, T1.TrgDuration,	T1.TrgDate,  T1.ExcUserId, T1.ExcDuration, T1.ExcDate, T1.Executed,
		                    T1.VrfUserId, T1.VrfDuration, T1.VrfDate, T1.Verified, T1.Comment, T1.Sum, T1.Conclusion, T2.Level + 1,
		                    convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	                    from AdtProcedures as T1
		                    inner join Procedures as T2 on T2.Id = T1.ParentId
                        {1}
                    )
                    ,R (Id, ParentId) as
                    (
	                    select Id, ParentId
	                    from AdtProcedures
	                    where AdtFieldId = {0}

	                    union all
	                    select T.Id, T.ParentId
	                    from R
		                    join AdtProcedures T on T.Id = R.ParentId
                        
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
			                    and T2.AdtFieldId = {0}
	                    ) as MaxTrgDate,
	                    (
		                    select min(T2.Executed)
		                    from SubAdtProcedures(T1.Id) T, AdtProcedures T2
		                    where T.Id = T2.Id
			                    and T2.AdtFieldId = {0}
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
			                    and T2.AdtFieldId = {0}
	                    ) as MaxExcDate,
	                    (
		                    select min(T2.Verified)
		                    from SubAdtProcedures(T1.Id) T, AdtProcedures T2
		                    where T.Id = T2.Id
			                    and [Group] = 0
			                    and T2.AdtFieldId = {0}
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
			                    and T2.AdtFieldId = {0}
	                    ) as MaxVrfDate
                    from Procedures T1
	                    join (select distinct Id, ParentId from R) T2 on T2.Id = T1.Id
	                    left outer join AdtFields as T7 on T1.AdtFieldId = T7.Id
	                    left outer join vwAllDocuments as T3 on T1.DocumentId = T3.Id
	                    left outer join Assertions as T4 on T1.AssertionId = T4.Id
	                    left outer join Users as T5 on T1.ExcUserId = T5.Id
	                    left outer join Users as T6 on T1.VrfUserId = T6.Id
                    order by T1.Sort
            ".Arguments(AdtField, strFilter);

    }

    #region IExpandablePage Members

    /// <summary>
    /// Set in Page_Load from the DocumentId request value and used as the Session key for the
    /// expansion tree.
    /// </summary>
    private string treeSessionKey;

    public Expander.Tree ExpandedNodes
    {
        get
        {
            // Creates the Tree lazily the first time it is read, so callers always get a stored
            // Tree for this key, and later requests in the same session reuse it.
            if (Session[treeSessionKey] == null) Session[treeSessionKey] = new Expander.Tree();
            return Session[treeSessionKey] as Expander.Tree;
        }
    }

    /// <summary>
    /// Exposes the repeater and data source through the IExpandablePage contract. The data source
    /// receives its SQL from SqlMain.
    /// </summary>
    public System.Web.UI.WebControls.Repeater MainRepeater { get { return rptAdtProceduresDocument; } }

    public System.Web.UI.WebControls.SqlDataSource MainDataSource { get { return dtSrcAdtProcedures; } }
    #endregion
}
