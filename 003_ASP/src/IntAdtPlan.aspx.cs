/*
 * Shows a tree of audit procedures with planned, executed and verified durations and dates. The
 * grid can be filtered by parent procedure, executor and verifier. The filter choices sit in a
 * session object, `IntAdtPlanFilterData`, and `SqlMain` builds the grid's SQL from them, from the
 * user's role and from the session-held `Tree` of expanded nodes. That `Tree` limits how deep the
 * hierarchy is returned. `Page_Load` and the filter-click handler both rewrite the filter and
 * reset the data source SQL. `rptIntAdtPlan_ItemDataBound` maps user IDs to names, switches group
 * and leaf layouts, sets editability by role, and fills footer totals from a separate query.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Collections.Generic;
using LantaVio;
using Expander;

public partial class IntAdtPlan : AddPage, IExpandablePage
{
    /// <summary>
    /// Created when the header binds, so `users` is ready before the data rows that read it.
    /// </summary>
    SelectService selectSrv;
    /// <summary>
    /// The full list from `getList("users")`, used to show names for the executor and verifier IDs.
    /// </summary>
    List<SelectRow> users;
    /// <summary>
    /// Session key for `ExpandedNodes`; it is set in `Page_Load`, so the tree is reached only after
    /// that.
    /// </summary>
    string treeSessionKey;
    
    #region Stuff for filter

    /// <summary>
    /// The literal string "null" stands for "no filter", and `SqlMain` checks for it.
    /// </summary>
    public class IntAdtPlanFilterData
    {
        public string AdtProcedure = "null";
        public string ExcUser = "null";
        public string VrfUser = "null";
    }

    Dictionary<string, IFilterControl> filterControls;

    /// <summary>
    /// Stored in Session under the page type's full name and kept across requests. A missing entry,
    /// or one of another type, is replaced by a fresh default object.
    /// </summary>
    private IntAdtPlanFilterData IntAdtPlanFilter
    {
        get
        {
            if (Session[GetType().FullName] == null || !(Session[GetType().FullName] is IntAdtPlanFilterData))
                Session[GetType().FullName] = new IntAdtPlanFilterData();
            return (IntAdtPlanFilterData)Session[GetType().FullName];
        }
    }

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        filter.onFilterClick += IntAdtPlan_onFilterClick;
        filterControls = filter.FilterControls;
		treeSessionKey = "Tree IntAdtPlan";

        // Users whose `RoleId` is not 1 lose the executor and verifier filter rows, so the
        // procedure row is restyled as the last row.
        if (RoleId != 1)
        {
            Helpers.findControl("excUseRow", filter).Visible = false;
            Helpers.findControl("vrfUseRow", filter).Visible = false;
            HtmlTableRow li = (HtmlTableRow)Helpers.findControl("adtProcedureRow", filter);
            li.Cells[0].Attributes["class"] = "label lastCell";
            li.Cells[1].Attributes["class"] = "input lastCell";
        }

        // On first load the expanded tree is cleared and the SQL is set before the filter fields
        // are copied, so that query uses the filter state already in the session. If any step
        // throws, the SQL is set again.
        if (!IsPostBack)
        {
            try
            {                
                ExpandedNodes.RemoveAll();
                dtSrcIntAdtPlan.SetSql(SqlMain());
                IntAdtPlanFilter.AdtProcedure = filterControls["ddlAdtProcedures"].IsEmpty ? "null" : filterControls["ddlAdtProcedures"].Value;
                IntAdtPlanFilter.ExcUser = filterControls["ddlExcUser"].IsEmpty ? "null" : filterControls["ddlExcUser"].Value;
                IntAdtPlanFilter.VrfUser = filterControls["ddlVrfUser"].IsEmpty ? "null" : filterControls["ddlVrfUser"].Value;
            }
            catch
            {
                dtSrcIntAdtPlan.SetSql(SqlMain());
            }

            dtSrcAdtProcedures.SetSql(SQLAdtProcedures());
            dtSrcUsers.SetSql(SQLUsers());
            updAdtProcedures.Update();
        }
    }        

    /// <summary>
    /// Copies the three filter values into the session object first, because `SqlMain` reads them
    /// from there, and then rebuilds the query.
    /// </summary>
    private void IntAdtPlan_onFilterClick(Dictionary<string, IFilterControl> filterControls)
    {
        IntAdtPlanFilter.AdtProcedure = filterControls["ddlAdtProcedures"].IsEmpty ? "null" : filterControls["ddlAdtProcedures"].Value;
        IntAdtPlanFilter.ExcUser = filterControls["ddlExcUser"].IsEmpty ? "null" : filterControls["ddlExcUser"].Value;
        IntAdtPlanFilter.VrfUser = filterControls["ddlVrfUser"].IsEmpty ? "null" : filterControls["ddlVrfUser"].Value;
        dtSrcIntAdtPlan.SetSql(SqlMain());
        updAdtProcedures.Update();
    }       

    /// <summary>
    /// Relies on the header binding before any row, because rows use `users` from the header step.
    /// </summary>
    protected void rptIntAdtPlan_ItemDataBound(Object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Header)
        {
            selectSrv = new SelectService();
            users = selectSrv.getList("users");          
        }
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {

            String recursionNumber = (e.Item.DataItem as DataRowView).Row["RecursiveNumber"].ToString();
            // `Group` tells summary (group) rows from single procedures and picks which body is
            // visible.
            Boolean group = Boolean.Parse((e.Item.DataItem as DataRowView).Row["Group"].ToString());

            Cell fcVrfUserId = (Cell)e.Item.FindControl("fcVrfUserId");
            Cell fcExcUserId = (Cell)e.Item.FindControl("fcExcUserId");

            fcVrfUserId.Text = SelectRowSelector.getSelectedRowText(users, fcVrfUserId.Value);
            fcExcUserId.Text = SelectRowSelector.getSelectedRowText(users, fcExcUserId.Value);

            e.Item.FindControl("adtProcedureSumBody").Visible = group;
            e.Item.FindControl("adtProcedureBody").Visible = !group;

            // Only `RoleId` 1 may edit the executor and verifier cells.
            if (RoleId == 1)
            {
                (fcExcUserId.Parent as HtmlTableCell).Attributes["class"] = (fcVrfUserId.Parent as HtmlTableCell).Attributes["class"] = "tableEditableText";
                fcVrfUserId.Editable = fcExcUserId.Editable = true;
            }
            else
            {
                (fcExcUserId.Parent as HtmlTableCell).Attributes["class"] = "tableText";
                (fcVrfUserId.Parent as HtmlTableCell).Attributes["class"] = "tableText";
                fcVrfUserId.Editable = fcExcUserId.Editable = false;
            }
        }
        if (e.Item.ItemType == ListItemType.Footer)
        {
            Cell fcTotalTrgDuration = e.Item.FindControl("fcTotalTrgDuration") as Cell;
            Cell fcTotalTrgDate = e.Item.FindControl("fcTotalTrgDate") as Cell;
            Cell fcTotalExcDuration = e.Item.FindControl("fcTotalExcDuration") as Cell;
            Cell fcTotalExcDate = e.Item.FindControl("fcTotalExcDate") as Cell;
            Cell fcTotalVrfDuration = e.Item.FindControl("fcTotalVrfDuration") as Cell;
            Cell fcTotalVrfDate = e.Item.FindControl("fcTotalVrfDate") as Cell;
            
            System.Web.UI.WebControls.Image TotalExecuted = e.Item.FindControl("TotalExecuted") as System.Web.UI.WebControls.Image;
            System.Web.UI.WebControls.Image TotalVerified = e.Item.FindControl("TotalVerified") as System.Web.UI.WebControls.Image;
            // Totals come from `SQLFooter`, which adds up the whole `AdtProcedures` table with no
            // filter.
            if (fcTotalTrgDuration != null && fcTotalTrgDate != null && fcTotalExcDuration != null && fcTotalExcDate != null && fcTotalVrfDuration != null && fcTotalVrfDate != null)
            {
                DataTable dt = DbServer.Main.GetDataTable(SQLFooter());
                DataRow dr = dt.Rows[0];
                fcTotalTrgDuration.Text = string.Format(fcTotalTrgDuration.FormatExpression, dr["TotalTrgDuration"]);
                fcTotalTrgDate.Text = string.Format(fcTotalTrgDate.FormatExpression, dr["TotalTrgDate"] as DateTime?);
                fcTotalExcDuration.Text = string.Format(fcTotalExcDuration.FormatExpression, dr["TotalExcDuration"]);
                fcTotalExcDate.Text = string.Format(fcTotalExcDate.FormatExpression, dr["TotalExcDate"] as DateTime?);
                fcTotalVrfDuration.Text = string.Format(fcTotalVrfDuration.FormatExpression, dr["TotalVrfDuration"]);
                fcTotalVrfDate.Text = string.Format(fcTotalVrfDate.FormatExpression, dr["TotalVrfDate"] as DateTime?);
                // The minimum of `Executed`/`Verified` is 1 only when every row is 1, and only
                // then is the filled check mark shown.
                TotalExecuted.ImageUrl = dr["TotalExecuted"].ToString() == "1" ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png";
                TotalVerified.ImageUrl = dr["TotalVerified"].ToString() == "1" ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png";

            }
        }
    }   

    private string SQLFooter()
    {
        string SQL = @"
                select -1 as Id, -1 as ParentId, '-1' as RecursiveNumber,1 as [Group],'' as Description, sum(TrgDuration) as TotalTrgDuration,
                    max(TrgDate) as TotalTrgDate, min(Executed) as TotalExecuted, sum(ExcDuration) as TotalExcDuration, max(ExcDate) as TotalExcDate,
                    min(Verified) as TotalVerified, sum(VrfDuration) as TotalVrfDuration, max(VrfDate) as TotalVrfDate
                from AdtProcedures
            ";
        return SQL;
    }

    /// <summary>
    /// Feeds the procedure filter list: a blank first option, then group procedures only. Each
    /// label is the procedure number plus up to 60 characters of description, with "..." added when
    /// it is longer.
    /// </summary>
    private string SQLAdtProcedures()
    {
        string SQL = @"
                select '' value, '' text, '' Sort

                union all

                select convert(varchar(max), Id), RecursiveNumber + ' - ' + left(Description, 60) + case when len(Description) > 60 then '...' else '' end, Sort
                from vwAllAdtProcedures
                where [Group] = 1
                order by Sort
            ";
        return SQL;
    }

    /// <summary>
    /// Lists users for the drop-downs, starting with a blank option.
    /// </summary>
    internal static string SQLUsers()
    {
        string SQL = @"
            select '' value, '' text

            union all

            select Id, FllName
            from Users
            order by value
            ";
        return SQL;
    }

  
	/// <summary>
	/// Fills placeholders {0}, {1} and {2} with the user filter, the procedure Id and the expansion
	/// condition.
	/// </summary>
	public string SqlMain()
	{
        string adtProcedure = IntAdtPlanFilter.AdtProcedure;
        long adtProcedureId;
        // The procedure value must parse as a long, or it becomes null in the
        // `SubAdtProcedures(...)` call.
        if (!long.TryParse(adtProcedure, out adtProcedureId))
            adtProcedure = "null";
        string excUser = IntAdtPlanFilter.ExcUser;
        string vrfUser = IntAdtPlanFilter.VrfUser;
        // Doubles single quotes, because the user IDs go inside quoted SQL literals.
        if (excUser != null && excUser != "null")
            excUser = excUser.Replace("'", "''");
        if (vrfUser != null && vrfUser != "null")
            vrfUser = vrfUser.Replace("'", "''");
        string filterCondition = "";
        // Users whose `RoleId` is not 1 see only procedures where their login (`suser_sname()`) is
        // the executor or verifier. For `RoleId` 1 the filter uses whichever IDs are set, and none
        // when both are "null".
        if (RoleId != 1)
            filterCondition = "and (ExcUserId = suser_sname() or VrfUserId = suser_sname())";
        else
        {
            if (excUser != "null" && vrfUser != "null")
                filterCondition = string.Format("and T1.ExcUserId = '{0}' and T1.VrfUserId = '{1}'", excUser, vrfUser);
            if (excUser != "null" && vrfUser == "null")
                filterCondition = string.Format("and T1.ExcUserId = '{0}'", excUser);
            if (excUser == "null" && vrfUser != "null")
                filterCondition = string.Format("and T1.VrfUserId = '{0}'", vrfUser);
        }
        string rootIdCondition = "";
        // Unless the whole tree is expanded, the recursive `Procedures` step descends only into
        // children of expanded Ids. With none expanded, 1=2 stops the recursion, so only roots
        // come back.
        if (!ExpandedNodes.AllExpanded)
        {
            string ids = ExpandedNodes.IdList;
            if (ids != "")
                rootIdCondition = "where /*T1.ParentId is null or*/ T1.ParentId in ({0})".Arguments(ids);
            else
                rootIdCondition = "where /*T1.ParentId is null*/1=2";
        }
		// `RA` starts from leaf procedures under the chosen procedure that pass the user filter,
		// then climbs to every ancestor; `R` removes the duplicates. `Aggregates` adds up each
		// procedure's sub-procedures, and group rows count as 0 in the `Executed`/`Verified`
		// minimum. `Sort` zero-pads each level to 3 digits: No 2 with child 3 gives "002.003",
		// which orders correctly while numbers stay below 1000.
		string SQL = @"
				with RA (Id, ParentId) as
				(
					select T1.Id, T1.ParentId
					from AdtProcedures T1
						join SubAdtProcedures({1}) T2 on T2.Id = T1.Id
					where T1.[Group] = 0		
					{0}
					union all

					select T.Id, T.ParentId
					from RA
						join AdtProcedures T on T.Id = RA.ParentId
              	),
				R (Id, ParentId) as
				(
					select distinct Id, ParentId from RA
              	),
				Aggregates(Id,SumTrgDuration,MaxTrgDate,MinExecuted,SumExcDuration,MaxExcDate,MinVerified,SumVrfDuration,MaxVrfDate) as(
					SELECT	 T1.Id,
							 sum(T2.TrgDuration) as SumTrgDuration,
							 max(T2.TrgDate) as MaxTrgDate,
							 min(CASE WHEN T2.[Group]=0  THEN T2.Executed  ELSE 0 END) as MinExecuted,
							 sum(T2.ExcDuration) as SumExcDuration,
							 max(T2.ExcDate) as MaxExcDate,
							 min(CASE WHEN T2.[Group]=0  THEN T2.Verified ELSE 0 END ) as MinVerified,
							 sum(T2.VrfDuration) as SumVrfDuration,
							 max(T2.VrfDate) as MaxVrfDate
					FROM AdtProcedures AS T1
						CROSS APPLY SubAdtProcedures(T1.Id) AS T3
						join AdtProcedures T2 on T3.Id = T2.Id
					group by T1.Id
				),
				Procedures(Id, ParentId, RecursiveNumber, Sort)
				as
				(
					select Id, ParentId, convert(varchar (max), No) as RecursiveNumber, 
						convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) as Sort
					from AdtProcedures
					where ParentId is null
                    
					union all

					select T1.Id, T1.ParentId, T2.RecursiveNumber + '.' + convert(varchar (max), T1.No), 
						convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
					from AdtProcedures as T1
						inner join Procedures as T2 on T2.Id = T1.ParentId
					{2}
				)
				select T1.Id, T1.ParentId, T0.RecursiveNumber, T1.[Group], T1.Description, T1.MtdReference, T5.Id as ExcUserId, T5.FllName as ExcUser,
					T6.Id as VrfUserId, T6.Fllname as VrfUser, T1.TrgDuration, T1.TrgDate, T1.ExcDuration, T1.ExcDate, T1.VrfDuration, T1.VrfDate,
					T1.Comment, T1.Sum, T1.Conclusion, Executed, Verified, T7.Description as AuditField,
					T3.DocCode + ' - ' + T3.Description as Document, T3.WebFrmFlName, T4.Description as Assertion,
					T8.*
				from Procedures T0 
					join AdtProcedures T1 on T0.Id = T1.Id
					join R T2 on T1.Id = T2.Id
					join Aggregates T8 on T8.Id = T1.Id 
					left join AdtFields  T7 on T1.AdtFieldId = T7.Id
					left join vwAllDocuments  T3 on T1.DocumentId = T3.Id
					left join Assertions T4 on T1.AssertionId = T4.Id
					left join Users T5 on T1.ExcUserId = T5.Id
					left join Users T6 on T1.VrfUserId = T6.Id
              order by T0.Sort
			".Arguments(filterCondition, adtProcedure, rootIdCondition);
        return SQL;
	}

	/// <summary>
	/// Created on first access and kept in Session, so expanded nodes stay the same across
	/// postbacks until `Page_Load` clears them on a first load.
	/// </summary>
	public Tree ExpandedNodes
	{
		get
		{
			if (Session[treeSessionKey] == null)
				Session[treeSessionKey] = new Tree();
			return Session[treeSessionKey] as Tree;
		}
	}

	/// <summary>
	/// Exposes the repeater and its data source through `IExpandablePage`.
	/// </summary>
	public Repeater MainRepeater
	{
		get { return rptIntAdtPlan; }
	}

	public SqlDataSource MainDataSource
	{
		get { return dtSrcIntAdtPlan; }
	}

}
