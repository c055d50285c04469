/*
 * Shows the estimation records as a tree in a repeater, with the set of expanded nodes kept per
 * user in session state. Page_Load must set treeSessionKey before ExpandedNodes is read, since
 * that property uses the key to find the session Tree. SqlMain builds a recursive query from the
 * expanded node ids. DeleteClicked runs a stored procedure, then rebuilds that query and rebinds
 * the repeater.
 */
using System;
using LantaVio;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Expander;


public partial class DataManagement_PsbDoAdtEstimationsView : DtMngPage, System.Web.SessionState.IRequiresSessionState, IExpandablePage
{
    string treeSessionKey;

    protected System.Web.Profile.DefaultProfile Profile => (System.Web.Profile.DefaultProfile)Context.Profile;
    protected ASP.global_asax ApplicationInstance => (ASP.global_asax)Context.ApplicationInstance;

    #region Page Events

    protected void Page_Load(object sender, EventArgs e)
    {
        // The field is not kept between requests, so it is set again on every load.
        treeSessionKey = "Tree PsbDoAdtEstimationsView";
        tdError.Visible = false;

        if (!IsPostBack)
        {
            // A first visit clears the expansion state, so the query returns only root rows.
            ExpandedNodes.RemoveAll();
            dtSrcPsbDoAdtEstimations.SetSql(SqlMain());
        }
    }
    
    protected void DeleteClicked(object sender, EventArgs e)
    {
        try
        {
            // CommandArgument holds the row id; a non-numeric value makes int.Parse in SQLDelete
            // throw, and the catch shows the message in tdError.
            string id = (sender as ImageButton).CommandArgument;
            DbServer.Main.Execute(SQLDelete(id));
            dtSrcPsbDoAdtEstimations.SetSql(SqlMain());
            rPsbDoAdtEstimations.DataBind();
        }
        catch (Exception ex)
        {
            tdError.Visible = true;
            tdError.InnerText = ex.Message;
        }
    }
    string SQLDelete(string id)
    {
        return $"execute spPsbDoAdtEstimationsDel {int.Parse(id)}";
    }
    #endregion

    #region Sql Controls

    public string SqlMain()
    {
        string where = "";
        // With IdList "4,7", the recursive part adds only children of nodes 4 and 7; "1 = 2" stops
        // the recursion and leaves only roots.
        if (!ExpandedNodes.AllExpanded)
        {
            string idList = ExpandedNodes.IdList;
            if (idList != "")
                where = " where T1.ParentId in ({0})".Arguments(idList);
            else
                where = " where 1 = 2";
        }
        // Sort pads each No to three digits (root 2, child 10 gives "002.010", ReqNo "2.10"), so
        // text ordering matches numeric ordering up to 999.
        return
            @"
            
            with PsbDoAdtEstimationsTmp (Id, ParentId, No, [Group], Description, Memorandum, ReqNo, Sort)
            as
            (
	            select Id, ParentId, No, [Group], Description, Memorandum, convert(varchar(max), No) as ReqNo,
	            convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) as Sort
	            from PsbDoAdtEstimations
	            where ParentId is null
            	
	            union all

	            select T1.Id, T1.ParentId, T1.No, T1.[Group], T1.Description, T1.Memorandum, T2.ReqNo + '.' + convert(varchar(max), T1.No) as ReqNo, 
	            convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	            from PsbDoAdtEstimations as T1
		            inner join PsbDoAdtEstimationsTmp as T2 on T2.Id = T1.ParentId
            	{0}
            )
            select Id, ParentId, No, [Group], Description, ReqNo, Memorandum
            from PsbDoAdtEstimationsTmp
            order by Sort   
            ".Arguments(where);
    }
    #endregion

    #region Interface Members

    public Tree ExpandedNodes
    {
        get
        {
            // The Tree is created on first access and reused for the rest of the session.
            if (Session[treeSessionKey] == null)
                Session[treeSessionKey] = new Tree();
            return Session[treeSessionKey] as Tree;
        }
    }
    public Repeater MainRepeater => rPsbDoAdtEstimations;
    public SqlDataSource MainDataSource => dtSrcPsbDoAdtEstimations;
    #endregion

}
