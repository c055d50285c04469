/*
 * Lists CstBsnInfo rows as a numbered tree in a repeater, fetching only the children of nodes the
 * user has expanded. Expansion state lives in the session under a per-page key. On first load that
 * state is cleared and the SQL is built from it, and each delete runs a stored procedure before
 * the SQL is rebuilt and rebound.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LantaVio;
using Expander;

public partial class DataManagement_CstBsnInfoView : DtMngPage, Expander.IExpandablePage
{
    string treeSessionKey;

    protected void Page_Load(object sender, EventArgs e)
    {
        // ExpandedNodes reads this key, so it must be set before that property is used.
        treeSessionKey = "Tree CstBsnInfoView";
        tdError.Visible = false;

        if (!IsPostBack)
        {
            ExpandedNodes.RemoveAll();
            dtSrcCstBsnInfo.SetSql(SqlMain());
        }
    }

    protected void DeleteClicked(object sender, EventArgs e)
    {
        try
        {
            // A non-numeric argument makes int.Parse in SQLDelete throw, and the catch block shows
            // the message in the error cell.
            string id = (sender as ImageButton).CommandArgument;
            DbServer.Main.Execute(SQLDelete(id));
            // The SQL is rebuilt before rebinding so the repeater drops the deleted row.
            dtSrcCstBsnInfo.SetSql(SqlMain());
            rCstBsnInfo.DataBind();
        }
        catch (Exception eX)
        {
            tdError.Visible = true;
            tdError.InnerText = eX.Message;
        }
    }

    string SQLDelete(string id)
    {
        return string.Format("execute spCstBsnInfoDel {0}", int.Parse(id));
    }

    public string SqlMain()
    {
        string ids = "";

        // With an empty id list, "1 = 2" stops the recursion, so only root rows (ParentId null)
        // are returned.
        if (!ExpandedNodes.AllExpanded)
        {
            string strIds = ExpandedNodes.IdList;
            if (strIds != "")
            {
                ids = " where T1.ParentId in ({0})".Arguments(strIds);
            }
            else
            {
                ids = " where 1 = 2";
            }
        }

        // Sort pads each No to three digits, so root 2 with child 15 gives "002.015" and ReqNo
        // "2.15", keeping siblings in numeric order.
        return @"
            with CstBsnInfoTree (Id, ParentId, ReqNo, No, [Group], Description, Memorandum, Indent, Level, Sort)
            as
            (	
	            select Id, ParentId, convert(varchar(max), No) as ReqNo, No, [Group], Description, Memorandum,  0 Indent, 0 as Level, 
	            convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) Sort
	            from CstBsnInfo
	            where ParentId is null

	            union all

	            select T1.Id, T1.ParentId, convert(varchar(max), T2.ReqNo) + '.' + convert(varchar(max), T1.No), T1.No, T1.[Group], T1.Description,T1.Memorandum, 0 Indent, T2.Level + 1,
	            convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	            from CstBsnInfo as T1
		            inner join CstBsnInfoTree as T2 on T2.Id = T1.ParentId
                {0}
            )
            select Id, ParentId, ReqNo, No, [Group], Description, Memorandum, Indent
            from CstBsnInfoTree
            order by Sort
            ".Arguments(ids);
    }

    #region IExpandablePage Members

    public Expander.Tree ExpandedNodes
    {
        get
        {
            // The tree is created lazily, once per session.
            if (Session[treeSessionKey] == null)
            {
                Session[treeSessionKey] = new Expander.Tree();
            }
            return Session[treeSessionKey] as Expander.Tree;
        }
    }

    public Repeater MainRepeater
    {
        get { return rCstBsnInfo; }
    }

    public SqlDataSource MainDataSource
    {
        get { return dtSrcCstBsnInfo; }
    }

    #endregion
}
