/*
 * Lists document groups as a numbered tree whose open branches are kept in session, and deletes a
 * group on request. Page_Load sets the session key and, on a first request, clears the open set
 * and loads SqlMain's query. DeleteClicked runs a stored procedure, then rebinds with a rebuilt
 * query. The repeater and data source exposed at the end serve the expand handling behind
 * IExpandablePage.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Torbeto;
using LantaVio;
using Expander;

public class DataManagement_DocGroupsView : DtMngPage, System.Web.SessionState.IRequiresSessionState, IExpandablePage
{
    protected HyperLink hlView;
    protected Repeater rDocGroups;
    protected HtmlGenericControl tdError;
    protected SqlDataSource dtSrcDocGroups;
    protected UpdatePanel updDocGroups;
    private string treeSessionKey;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Assigned on every request before ExpandedNodes is read, since that property uses it as
        // the session key.
        treeSessionKey = "Tree DocGroupsView";
        tdError.Visible = false;
        if (!Page.IsPostBack)
        {
            // A fresh visit starts with every branch closed.
            ExpandedNodes.RemoveAll();
            dtSrcDocGroups.SetSql(SqlMain());
        }
    }
    protected void DeleteClicked(Object sender, EventArgs e)
    {
        try
        {
            // CommandArgument carries the row Id; a non-numeric value makes int.Parse in SQLDelete
            // throw, which the catch below shows in tdError.
            string id = (sender as ImageButton).CommandArgument;
            DbServer.Main.Execute(SQLDelete(id));
            dtSrcDocGroups.SetSql(SqlMain());
            rDocGroups.DataBind();
        }
        catch (Exception ex)
        {
            tdError.Visible = true;
            tdError.InnerText = ex.Message;
        }
    }
    private string SQLDelete(string id)
    {
        string sqlDelete = String.Format("execute spDocGroupsDel {0}", int.Parse(id));
        return sqlDelete;
    }
    public string SqlMain()
    {
        string sWhere = "";
        // Root rows are always returned, because the filter only limits the recursive part; with
        // no ids, "1 = 2" drops all children.
        if (!ExpandedNodes.AllExpanded)
        {
            string ids = ExpandedNodes.IdList;
            if (ids != "")
            {
                sWhere = ExtensionMethods.Arguments(" where T1.ParentId in ({0})", ids);
            }
            else
            {
                sWhere = " where 1 = 2";
            }
        }
        // Sort pads each No to three digits per level, e.g. No 7 under root 12 gives Sort
        // "012.007" and ReqNo "12.7". Group is 1 when the row has children; InGroup counts
        // children, or every DocGroups row for a root.
        string Sql = ExtensionMethods.Arguments(
        @"
               with DocGroupsTmp (Id, ParentId, ReqNo, No, Description, Sort)
            as
            (
	            select Id, ParentId, convert(varchar(max), No) as ReqNo, No, Description,
		            convert(varchar (100), replicate('0', 3 - len(convert(varchar(100), No))) + convert(varchar (100), No)) as Sort
	            from DocGroups
	            where ParentId is null

	            union all
            	
	            select T1.Id, T1.ParentId, convert(varchar(max),T2.ReqNo) + '.' + convert(varchar(max),T1.No), T1.No, T1.Description,
		            convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	            from DocGroups as T1
		            inner join DocGroupsTmp as T2 on T2.Id = T1.ParentId
                {0}
            )
            select Id, ParentId,
             (select cast(sign(count(Id)) as bit) from DocGroups where DocGroupsTmp.Id=ParentId) as [Group],
            ReqNo, No, Description,
            (select count(*) from DocGroups where DocGroupsTmp.Id = DocGroups.ParentId or DocGroupsTmp.ParentId is null  ) as InGroup
            from DocGroupsTmp
            order by Sort 
            ", sWhere);
        return Sql;
    }
    public Tree ExpandedNodes
    {
        get
        {
            // Created on first use, so one Tree lives in each session under this key.
            if (Session[treeSessionKey] == null)
            {
                Session[treeSessionKey] = new Tree();
            }
            return Session[treeSessionKey] as Tree;
        }
    }
    public Repeater MainRepeater { get { return rDocGroups; } }
    public SqlDataSource MainDataSource { get { return dtSrcDocGroups; } }
}
