/*
 * Shows BlnProfit rows as an expandable tree in a repeater and lets a row be deleted. On first
 * load, Page_Load clears the expansion state and binds the data source to SqlMain's query;
 * DeleteClicked deletes a row, rebuilds the query and rebinds. The set of expanded nodes lives in
 * session under treeSessionKey, so it survives postbacks, and Page_Load must set that key before
 * ExpandedNodes is read.
 */
using LantaVio;
using Expander;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class DataManagement_BlnProfitView : DtMngPage, System.Web.SessionState.IRequiresSessionState, IExpandablePage
{
    /// <summary>
    /// Assigned at the start of Page_Load; ExpandedNodes reads it as the session key.
    /// </summary>
    private string treeSessionKey;

    protected void Page_Load(object sender, EventArgs e)
    {
        treeSessionKey = "Tree BlnProfitView";

        tdError.Visible = false;

        if (!IsPostBack)
        {
            ExpandedNodes.RemoveAll();
            dtSrcBlnProfit.SetSql(SqlMain());
        }
    }

    protected void DeleteClicked(object sender, EventArgs e)
    {
        try
        {
            // CommandArgument carries the Id of the row whose delete button was clicked.
            string id = (sender as ImageButton).CommandArgument;
            DbServer.Main.Execute(SQLDelete(id));
            // The query is rebuilt and the repeater rebound so the deleted row drops out of the
            // list.
            dtSrcBlnProfit.SetSql(SqlMain());
            rBlnProfit.DataBind();
        }
        catch (Exception exc)
        {
            // Page_Load hides tdError on every request, so the message shows only for the postback
            // that failed.
            tdError.Visible = true;
            tdError.InnerText = exc.Message;
        }
    }

    private string SQLDelete(string id)
    {
        // Single quotes are doubled and null becomes an empty string, so an id of a'b yields where
        // Id = 'a''b'.
        return String.Format(@"delete from BlnProfit where Id = '{0}'", (id ?? "").Replace("'", "''"));
    }

    public string SqlMain()
    {
        string condition = "";
        // The condition filters only the recursive member, so root rows always appear; an empty
        // expanded list gives 1 = 2, which leaves only the roots.
        if (!ExpandedNodes.AllExpanded)
        {
            string idList = ExpandedNodes.IdList;
            if (idList != "")
                condition = " where T1.ParentId in ({0})".Arguments(idList);
            else
                condition = String.Format(" where 1 = 2");
        }

        // Each Sort segment is Type, then 1000 + No * 10, plus 1 when SortType is 1: a root of
        // Type 0 with No 3 gets 0$1030, and a child with No 2 gets 0$1030$1020. Children extend
        // the parent's SortTmp, which never adds the 1. Group is 1 when any row has this Id as
        // ParentId.
        return @"
                 with BlnProfitTree(Id, ParentId, SgnLvlGroupId, [Level], Code, Sort, SortTmp)
            as
            (
                select Id, ParentId, SgnLvlGroupId, 0, convert(nvarchar(20), Code), 
                    case BlnProfit.SortType when 0 then convert(nvarchar(100), convert(nvarchar(100), Type) + '$' + convert(nvarchar(100), 1000 + No * 10))
						                        else convert(nvarchar(100), convert(nvarchar(100), Type) + '$' + convert(nvarchar(100), 1001 + No * 10)) end, 
                    convert(nvarchar(100), convert(nvarchar(100), Type) + '$' + convert(nvarchar(100), 1000 + No * 10))
                from BlnProfit
                where ParentId is null
            	
                union all
            		
                select T1.Id, T1.ParentId, T1.SgnLvlGroupId, T2.[Level] + 1, 
                    case T1.CodeType when 0 then convert(nvarchar(20), T2.Code + '.' + T1.Code) else T1.Code end,
                    case T1.SortType when 0 then convert(nvarchar(100), T2.SortTmp + '$' + convert(nvarchar(100), 1000 + No * 10))
						                        else convert(nvarchar(100), T2.SortTmp + '$' + convert(nvarchar(100), 1001 + No * 10)) end,
                convert(nvarchar(100), T2.SortTmp + '$' + convert(nvarchar(100), 1000 + No * 10))
                from BlnProfit T1
                    join BlnProfitTree T2 on T1.ParentId = T2.Id
                {0}
            )
            select T1.Id, T1.ParentId,
                (select cast(sign(count(Id)) as bit)  from BlnProfit where T1.Id=ParentId) as [Group],
                T1.Code FllCode, T2.No, T2.Name, T1.Code + ' - ' + T2.Name FllName, 
	            case T2.Type
		            when 0 then 'Turtas'
		            when 1 then 'Nuosavybė'
		            when 2 then 'Pelnas'
	            end Type,
	            case T2.CodeType
		            when 0 then 'Dinaminis'
		            when 1 then 'Statinis' 
	            end CodeType,
	            case T2.SortType
		            when 0 then 'Prieš suminę'
		            when 1 then 'Po suminės' 
	            end SortType, T2.Debit, T2.Accumulative, T2.AdtPrgSmrGroup, T3.Description SgnLvlGrpDescription
            from BlnProfitTree T1
                join BlnProfit T2 on T2.Id = T1.Id
                left join SgnLvlGroups T3 on T3.Id = T1.SgnLvlGroupId
            order by T1.Sort
            ".Arguments(condition);
    }

    #region IExpandablePage Members

    public Tree ExpandedNodes
    {
        get
        {
            // The Tree is created lazily on first read and then reused from session.
            if (Session[treeSessionKey] == null)
            {
                Session[treeSessionKey] = new Tree();
            }

            return Session[treeSessionKey] as Tree;
        }
    }

    public Repeater MainRepeater
    {
        get
        {
            return rBlnProfit;
        }
    }

    public SqlDataSource MainDataSource
    {
        get
        {
            return dtSrcBlnProfit;
        }
    }

    #endregion
}
