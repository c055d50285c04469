/*
 * Lists IntCstData rows as an expandable tree and deletes rows through a stored procedure. On
 * first load, Page_Load clears the expansion state held in Session and gives the data source the
 * recursive query from SqlMain. DeleteClicked runs the delete for the clicked row's id, then
 * rebuilds the query and rebinds the repeater, showing any exception text in tdError.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Expander;
using LantaVio;

public partial class DataManagement_IntCstDataView : DtMngPage, IExpandablePage
{
    /// <summary>
    /// Session key that keeps this page's tree state apart from other pages; it is set on every
    /// load before ExpandedNodes reads it.
    /// </summary>
    private string treeSessionKey;

    protected void Page_Load(object sender, EventArgs e)
    {
        treeSessionKey = "Tree IntCstDataView";
        // Hidden on every request, so a delete error shows only on the postback that raised it.
        tdError.Visible = false;
        if (!IsPostBack)
        {            
            ExpandedNodes.RemoveAll();
            dtSrcIntCstData.SetSql(SqlMain());
        }
    }

    protected void DeleteClicked(object sender, EventArgs e)
    {       
        try
        {
            string id = (sender as ImageButton).CommandArgument;
            DbServer.Main.Execute(SQLDelete(id));

            dtSrcIntCstData.SetSql(SqlMain());
            rIntCstData.DataBind();
        }
        catch (Exception ex)
        {
            tdError.Visible = true;
            tdError.InnerText = ex.Message;
        }
    }

    private string SQLDelete(string id)
    {
        // A null id becomes the SQL null literal; otherwise single quotes are doubled inside the
        // quoted value, so a'b gives 'a''b'.
        return string.Format("execute spIntCstDataDel {0}", id == null ? "null" : "'" + id.Replace("'", "''") + "'");
    }

    public string SqlMain()
    {
        string filter = "";
        if (!ExpandedNodes.AllExpanded)
        {
            string expandedList = ExpandedNodes.IdList;
            if (expandedList != "")
            {
                filter = " where T1.ParentId in ({0})".Arguments(expandedList);
            }
            else
            {
                // With nothing expanded, this always-false condition stops the recursive part, so
                // only root rows come back.
                filter = " where 1 = 2";
            }
        }
        // Sort pads each No to three digits and joins levels with dots, so root 7 with child 12
        // gives 007.012, which sorts before 010; ReqNo is the unpadded 7.12.
        return @"
            with IntCstDataTmp(Id, ParentId, No, [Group], Description, Memorandum, Data, ReqNo,Sort)
            as
            (
                select Id, ParentId, No, [Group], Description, Memorandum, Data, convert(varchar(max), No),
                convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) Sort
                from IntCstData
                where ParentId is null

                union all

                select T1.Id, T1.ParentId, T1.No, T1.[Group], T1.Description, T1.Memorandum, T1.Data,
                convert(varchar(max), T2.ReqNo) + '.' + convert(varchar(max), T1.No),
                convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
                from IntCstData as T1
	                inner join IntCstDataTmp as T2 on T2.Id = T1.ParentId
                {0}
            )
            select Id, ParentId, No, [Group], Description, Data, ReqNo, Memorandum
            from IntCstDataTmp
            order by Sort 
            ".Arguments(filter);
    }
    #region IExpandablePage Members

    public Tree ExpandedNodes
    {
        get
        {
            if (Session[treeSessionKey] == null)
                Session[treeSessionKey] = new Tree();
            return Session[treeSessionKey] as Tree;
        }
    }

    public Repeater MainRepeater
    {
        get { return rIntCstData; }
    }

    public SqlDataSource MainDataSource
    {
        get { return dtSrcIntCstData; }
    }
    #endregion
}
