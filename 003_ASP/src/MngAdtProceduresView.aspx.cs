/*
 * Code-behind for a page that lists audit procedures as an expandable tree in a repeater, with a
 * dropdown filter and a delete button on each row. Page_Load wires the filter click and sets the
 * session key for the expanded-node tree. On first load it also fills the group dropdown, restores
 * a filter saved in session and sets the main query. SqlMain builds its SQL from the expanded
 * nodes and the filter value. Filter clicks and deletes rebuild that SQL and refresh the update
 * panel. treeSessionKey must be set before ExpandedNodes is read.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LantaVio;
using System.Collections.Generic;
using Expander;

public partial class DataManagement_MngAdtProceduresView : DtMngPage, System.Web.SessionState.IRequiresSessionState, IExpandablePage
{
    // Filters
    private Dictionary<String, IFilterControl> filterControls;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Filter
        filter.onFilterClick += DataManagement_MngAdtProceduresView_onFilterClick;
        filterControls = filter.FilterControls;
        // Page
        treeSessionKey = "Tree MngAdtProceduresView";
        tdError.Visible = false;
        // Expander
        if (!IsPostBack)
        {
            // Expander
            ExpandedNodes.RemoveAll();
            // SqlDatasource
            dtSrcAdtProceduresGroups.SetSql(SQLProceduresGroup());
            // Filtro (caso exista filtro feito e seja desejado voltar para esta página sem que o filtro deixe de existir)
            if (filterControls["ddlFilter"].IsEmpty && !String.IsNullOrEmpty(Session["AdtProceduresFilterSelectedValue"] as String) && ((String)Session["AdtProceduresFilterSelectedValue"]) != "null")
            {
                // The dropdown is bound to its data first, so the saved value can be selected
                // among its items.
                Helpers.findControl("ddlFilter", filter).DataBind();
                filterControls["ddlFilter"].Value = (String)Session["AdtProceduresFilterSelectedValue"];
            }
            dtSrcAdtProcedures.SetSql(SqlMain());
            updGrdAdtProcedures.Update();
        }
    }
    private string treeSessionKey;
    /// <summary>
    /// Creates the Tree in session on first access, so the expanded nodes survive postbacks. It
    /// depends on treeSessionKey, which Page_Load assigns.
    /// </summary>
    public Tree ExpandedNodes
    {
        get
        {
            if (Session[treeSessionKey] == null)
            {
                Session[treeSessionKey] = new Tree();
            }
            return (Session[treeSessionKey] as Tree);
        }
    }
    private void DataManagement_MngAdtProceduresView_onFilterClick(Dictionary<string, IFilterControl> filterControls)
    {
        dtSrcAdtProcedures.SetSql(SqlMain());
        updGrdAdtProcedures.Update();
    }
    private String FilterSelectedValue
    {
        get
        {
            long selectedId;
            // Reading this property also writes it to session. An empty value, or one that is not
            // a long, is stored as the string "null". On a later first load, Page_Load restores
            // the filter only when the stored value is not "null".
            Session["AdtProceduresFilterSelectedValue"] = filterControls["ddlFilter"].IsEmpty || !long.TryParse(filterControls["ddlFilter"].Value, out selectedId) ? "null" : filterControls["ddlFilter"].Value;
            return (String)Session["AdtProceduresFilterSelectedValue"];
        }
    }
    protected void DeleteClicked(object sender, EventArgs e)
    {
        try
        {
            // The row's CommandArgument carries its Id. A non-numeric Id makes long.Parse in
            // SQLDelete throw, and the catch shows the message in tdError.
            String id = (sender as ImageButton).CommandArgument;
            DbServer.Main.Execute(SQLDelete(id));
            dtSrcAdtProcedures.SetSql(SqlMain());
            // The group dropdown is reloaded as well, because the deleted row may have been one of
            // its group entries.
            dtSrcAdtProceduresGroups.SetSql(SQLProceduresGroup());
            updGrdAdtProcedures.Update();
        }
        catch (Exception ex)
        {
            tdError.Visible = true;
            tdError.InnerText = ex.Message;
        }
    }
    internal static String SQLProceduresGroup()
    {
        // A recursive CTE walks from root rows down through ParentId. Sort pads each level's No to
        // three digits, so text order follows tree order: root No 2 with child No 15 gives Sort
        // "002.015" and RecursiveNumber "2.15". A blank first option with Sort '0' sorts ahead of
        // the rest. Only rows with [Group] = 1 are listed, with descriptions cut to 60 characters
        // plus "...".
        return @"
                with Procedures ( Id, ParentId, RecursiveNumber, No, [Group], Description, Level, Sort)
                as
                (
	                select Id, ParentId, convert(varchar (max), No) as RecursiveNumber, No, [Group], Description,
		                0 as Level, convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) as Sort
	                from AdtProcedures
	                where ParentId is null

	                union all

	                select T1.Id, T1.ParentId, T2.RecursiveNumber + '.' + convert(varchar (max), T1.No), T1.No, T1.[Group], T1.Description, T2.Level + 1,
		                convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	                from AdtProcedures as T1
		                inner join Procedures as T2 on T2.Id = T1.ParentId
                )
                select '' as Value, '' as Text, '0' as Sort

                union all

                select convert(varchar(max), Id), RecursiveNumber + ' - ' + left(Description, 60) + case when len(Description) > 60 then '...' else '' end, Sort
                from Procedures
                where [Group] = 1
                order by Sort
            ";
    }
    private String SQLDelete(String id)
    {
        return String.Format(@"execute spAdtProceduresDel {0}", long.Parse(id));
    }
    public String SqlMain()
    {
        String having = "";
        String and = "";
        // Unless every node is expanded, only root rows and the children of expanded nodes are
        // returned. With IdList "4,7" this gives "where T1.ParentId is null or T1.ParentId in
        // (4,7)". With nothing expanded, -1 keeps the IN list valid. A numeric filter replaces the
        // root test with that single Id.
        if (!ExpandedNodes.AllExpanded)
        {
            String expNodes = ExpandedNodes.IdList;
            if (expNodes != "")
            {
                having = @" or T1.ParentId in ({0})".Arguments(expNodes);
            }
            else
            {
                having = @" or T1.ParentId in (-1)";
            }
            and = " where T1.ParentId is null";
            if (!String.IsNullOrEmpty(FilterSelectedValue) && FilterSelectedValue != "null")
            {
                and = " where T1.Id ={0}".Arguments(FilterSelectedValue);
            }
        }
        // FilterSelectedValue, possibly the literal "null", is passed to SubAdtProcedures. When
        // everything is expanded, both clauses stay empty and every row the join yields is listed.
        return @"
                select T1.Id, T1.ParentId, T1.RecursiveNumber, T1.No, T1.[Group], T1.Description, T1.AdtFieldId, T1.MtdReference, T1.DocumentId, T1.AssertionId,
	                    T1.TrgDuration, T1.TrgDate,	T1.ExcUserId, T1.VrfUserId, T3.Description  as AuditField, T4.Description as Assertion, T5.DocCode + ' - ' + T5.Description as Document,
	                    T6.FllName as ExcUser, T7.FllName as VrfUser
                    from vwAllAdtProcedures as T1
	                    inner join SubAdtProcedures({0}) as T2 on T1.Id = T2.Id
	                    left outer join AdtFields as T3 on T1.AdtFieldId = T3.Id
	                    left outer join Assertions as T4 on T1.AssertionId = T4.Id
	                    left outer join vwAllDocuments as T5 on T1.DocumentId = T5.Id
	                    left outer join Users as T6 on T1.ExcUserId = T6.Id
	                    left outer join Users as T7 on T1.VrfUserId = T7.Id
                    {1} {2}
                    order by T1.Sort
            ".Arguments(FilterSelectedValue, and, having);
    }
    /// <summary>
    /// Exposes the repeater and its data source outside the page.
    /// </summary>
    public Repeater MainRepeater { get { return rAdtProcedures; } }
    public SqlDataSource MainDataSource { get { return dtSrcAdtProcedures; } }
}
