/*
 * Lists a hierarchy of estimation rows, fetching child rows only for expanded nodes. Which nodes
 * are expanded is kept in the session under a fixed key and read through ExpandedNodes. Page_Load
 * must set that key before anything reads the tree. On the first request it clears the tree and
 * gives SqlMain's query to the data source. The page exposes its repeater and data source through
 * the expandable-page interface.
 */
using System;
using System.Web.UI.WebControls;
using LantaVio;

public partial class PsbDoAdtEstimations : AddPage, Expander.IExpandablePage
{
    /// <summary>
    /// Assigned at the start of every Page_Load; ExpandedNodes uses it as the session key, so it
    /// must be set before the tree is read.
    /// </summary>
    private string treeSessionKey;

    #region On load

    protected void Page_Load(object sender, EventArgs e)
    {
        treeSessionKey = "Tree PsbDoAdtEstimations";

        if (!IsPostBack)
        {
            // Expansion is reset only on the first request, so a new visit starts from the filter
            // SqlMain builds for a cleared tree.
            ExpandedNodes.RemoveAll();
            dtSrcPsbDoAdtEstimations.SetSql(SqlMain());
        }
    }

    #endregion

    #region Sql

    public string SqlMain()
    {
        // Left empty when all nodes are expanded, so every level of the hierarchy is returned.
        string SqlWhere = "";

        if (!ExpandedNodes.AllExpanded)
        {
            string Ids = ExpandedNodes.IdList;
            // The filter goes into the recursive member only: root rows always appear, and child
            // rows only when their ParentId is in the id list. With no ids, "1 = 2" leaves just
            // the roots.
            if (Ids != "") { SqlWhere = " where T1.ParentId in ({0})".Arguments(Ids); }
            else { SqlWhere = " where 1 = 2"; }
        }

        // Sort pads each level's No to three digits and joins the levels with dots, so siblings
        // order numerically: No 2 and 10 become "002" and "010", and a child 10 of parent 2 gets
        // "002.010". ReqNo builds the unpadded label "2.10".
        return @"
                with PsbDoAdtEstimationsTmp (Id, ParentId, Estimation, [Group], Description, ReqNo, Sort)
                as
                (
	                select Id, ParentId, Estimation, [Group], Description, convert(varchar(max), No) as ReqNo,
	                convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) as Sort
	                from PsbDoAdtEstimations
	                where ParentId is null
                	
	                union all

	                select T1.Id, T1.ParentId, T1.Estimation, T1.[Group], T1.Description, T2.ReqNo + '.' + convert(varchar(max), T1.No) as ReqNo, 
	                convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	                from PsbDoAdtEstimations as T1
		                inner join PsbDoAdtEstimationsTmp as T2 on T2.Id = T1.ParentId
                	{0}
                )
                select Id, ParentId, ReqNo as No, [Group], Description, Estimation
                from PsbDoAdtEstimationsTmp as T1
                order by Sort
            ".Arguments(SqlWhere);
    }

    #endregion

    #region Tree

    public Expander.Tree ExpandedNodes
    {
        get
        {
            // Creates the tree on first access, so a missing session entry never comes back as
            // null.
            if (Session[treeSessionKey] == null) { Session[treeSessionKey] = new Expander.Tree(); }
            return Session[treeSessionKey] as Expander.Tree;
        }
    }

    #endregion

    public Repeater MainRepeater
    {
        get { return rptPsbDoAdtEstimations; }
    }

    public SqlDataSource MainDataSource
    {
        get { return dtSrcPsbDoAdtEstimations; }
    }

}
