/*
 * Shows SgnDstEvlItems as an expandable tree limited to one SgnDstEvaluations entry chosen in a
 * filter dropdown. The chosen entry and the set of expanded nodes are both kept in session, so
 * filter clicks, deletes and expand postbacks rebuild the main query through SqlMain from that
 * session state. The first load restores the dropdown from session and clears every expansion
 * before building the query. The IExpandablePage members give the Expander code the tree state,
 * the repeater and the data source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using LantaVio;
using static LantaVio.DbServer;

public partial class DataManagement_SgnDstEvlItemsView : DtMngPage, System.Web.SessionState.IRequiresSessionState, Expander.IExpandablePage
{
    /// <summary>
    /// Set in each Page_Load before ExpandedNodes is read. The value is fixed, so one tree per
    /// session serves this page.
    /// </summary>
    private string treeSessionKey;
    private Dictionary<string, LantaVio.IFilterControl> filterControls;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The handler is attached on every request, postbacks included, because event
        // subscriptions are not kept between requests.
        filter.onFilterClick += new Filter.FilterClick(DataManagement_SgnDstEvlItemsView_onFilterClick);

        filterControls = filter.FilterControls;
        treeSessionKey = "Tree SgnDstEvlItemsView";

        tdError.Visible = false;

        if (!IsPostBack)
        {
            // The dropdown query is set first so that the DataBind below has rows to select from.
            dtSrcSgnDstEvlItemsFilter.SetSql(SQLFilter());

            // The saved value is restored only when nothing is chosen yet and the session holds a
            // real value, not empty and not the "null" marker that QuestionariesFilter writes.
            if (filterControls["ddlFilter"].IsEmpty && !string.IsNullOrEmpty(Session["SgnDstEvlItemsFilterSelectedValue"] as string)
                                                    && (string)Session["SgnDstEvlItemsFilterSelectedValue"] != "null")
            {
                Helpers.findControl("ddlFilter", filter).DataBind();
                filterControls["ddlFilter"].Value = (string)Session["SgnDstEvlItemsFilterSelectedValue"];
            }

            ExpandedNodes.RemoveAll();
            dtSrcSgnDstEvlItems.SetSql(SqlMain());
        }
    }

    private void DataManagement_SgnDstEvlItemsView_onFilterClick(Dictionary<string, LantaVio.IFilterControl> filterControls)
    {
        dtSrcSgnDstEvlItems.SetSql(SqlMain());
        updSgnDstEvlItems.Update();
    }

    private string QuestionariesFilter
    {
        get
        {
            // Reading this property also writes to session. Each read stores the current dropdown
            // value, or "null" when the dropdown is empty, and a later first load reads that value
            // back.
            Session["SgnDstEvlItemsFilterSelectedValue"] = filterControls["ddlFilter"].IsEmpty ? "null" : filterControls["ddlFilter"].Value;

            return (string)Session["SgnDstEvlItemsFilterSelectedValue"];
        }
    }

    protected void DeleteClicked(object sender, EventArgs e)
    {
        try
        {
            // CommandArgument carries the row Id, which is passed as a parameter rather than put
            // into the SQL text.
            string id = (sender as ImageButton).CommandArgument;
            Main.Execute(SQLDelete(), new System.Data.SqlClient.SqlParameter("@Id", id));
            // The query is reset after the delete so that the repeater rebinds without the removed
            // row.
            dtSrcSgnDstEvlItems.SetSql(SqlMain());
        }
        catch (Exception ex)
        {
            tdError.Visible = true;
            tdError.InnerText = ex.Message;            
        }
    }

    private string SQLDelete()
    {
        return "execute spSgnDstEvlItemsDel @Id";
    }

    private string SQLFilter()
    {
        // Each No is left-padded to three digits to build the sort key. For example, parent 2 with
        // child 10 gives No "2.10" and Sort "002.010", so sorting the text follows numeric order
        // at each level. The blank row with Sort '0' comes first as the empty choice. Names longer
        // than 60 characters are cut and get '...' appended.
        return @"
                with SgnDstEvaluationsTmp (Id, ParentId, Name, No, Sort)
                as
                (
                    select Id, ParentId, Name, convert(varchar(max), No) as No,
                    convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) as Sort
                    from SgnDstEvaluations
                    where ParentId is null

                    union all

                    select T1.Id, T1.ParentId, T1.Name, T2.No + '.' + convert(varchar(max), T1.No),
                    convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
                    from SgnDstEvaluations as T1
                        inner join SgnDstEvaluationsTmp as T2 on T2.Id = T1.ParentId

                )
                select '' as Value, '' as Text, '0' as Sort

                union all

                select convert(varchar(max), Id) as Value, (No + ' - ' + left(Name, 60) + case when len(Name) > 60 then '...' else '' end) as Text, Sort
                from SgnDstEvaluationsTmp as T1
                order by Sort
            ";
    }

    public string SqlMain()
    {
        string filter = "";

        // The filter goes only into the recursive part, so top-level rows always appear and
        // children appear only under parents listed in IdList. For example, "5,7" gives " where
        // T1.ParentId in (5,7)". An empty list gives "1 = 2", which shows no children.
        if (!ExpandedNodes.AllExpanded)
        {
            string notAll = ExpandedNodes.IdList;

            if (notAll != "")
            {
                filter = " where T1.ParentId in ({0})".Arguments(notAll);
            }
            else
            {
                filter = " where 1 = 2";
            }
        }

        // The value is placed into the SQL as text, so only a string that parses as an integer is
        // kept. Anything else, including "null", becomes a literal null. Under default ANSI null
        // handling, "SgnDstEvaluationId = null" matches no rows, and the tree is empty.
        string evaluationId = QuestionariesFilter;
        int parsedEvaluationId;
        if (!int.TryParse(evaluationId, out parsedEvaluationId))
        {
            evaluationId = "null";
        }

        // Uses the same padding scheme as SQLFilter, with ReqNo holding the dotted path. {0}
        // receives evaluationId and {1} receives the expansion filter.
        return @"
               with SgnDstEvlItmTmp (Id, ParentId, SgnDstEvaluationId, No, ReqNo, [Group], Description, Sort)
                    as
                    (
	                    select Id, ParentId, SgnDstEvaluationId, No, convert(varchar(max), No) as ReqNo, [Group], Description,
	                    convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) as Sort
	                    from SgnDstEvlItems
	                    where ParentId is null
		                    and SgnDstEvaluationId = {0}

	                    union all

	                    select T1.Id, T1.ParentId, T1.SgnDstEvaluationId, T1.No, T2.ReqNo + '.' + convert(varchar(max), T1.No), T1.[Group], T1.Description,
	                    convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	                    from SgnDstEvlItems as T1
		                    inner join SgnDstEvlItmTmp as T2 on T2.Id = T1.ParentId
                        {1}

                    )
                    select T1.Id, T1.ParentId, T1.No, T1.ReqNo, T1.[Group], T1.Description, 
	                    (select Name from SgnDstEvaluations where Id = T1.SgnDstEvaluationId) as SgnDstEvaluationsName, T1.SgnDstEvaluationId
                    from SgnDstEvlItmTmp as T1
                    order by Sort 
            ".Arguments(evaluationId, filter);
    }
    #region IExpandablePage Members

    public Expander.Tree ExpandedNodes
    {
        get
        {
            // The tree is created on first use and kept in session, so it lasts across postbacks
            // until RemoveAll clears it or the session ends.
            if (Session[treeSessionKey] == null)
            {
                Session[treeSessionKey] = new Expander.Tree();
            }

            return Session[treeSessionKey] as Expander.Tree;
        }
    }

    public Repeater MainRepeater
    {
        get { return rSgnDstEvlItems; }
    }

    public SqlDataSource MainDataSource
    {
        get { return dtSrcSgnDstEvlItems; }
    }

    #endregion
}
