/*
 * Lists a document's questionnaire rows as a tree whose visible depth follows the set of expanded
 * nodes kept in session for that document. Page_Load sets the session key first, so ExpandedNodes
 * must not be read before it runs. On the first request the page clears that set and gives the
 * data source the query from SqlMain. SqlMain turns the expansion state into a filter on child
 * rows of a recursive query.
 */
using LantaVio;
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using global::LantaVio;
using Expander;
using ASP;

public partial class Add_Questionaries : AddPage, IExpandablePage
{
    /// <summary>
    /// Built from DocumentId so each document keeps its own expansion state in session.
    /// </summary>
    string treeSessionKey;

    protected Repeater mainRepeater;
    protected UpdatePanel upMainRepeater;
    protected SqlDataSource mainDataSource;

    protected void Page_Load(object sender, EventArgs e)
    {
        treeSessionKey = "Tree" + Request["DocumentId"];
        if (!IsPostBack)
        {
            // Expansion left over from an earlier visit to the same document is dropped before the
            // query is built from it.
            ExpandedNodes.RemoveAll();
            mainDataSource.SetSql(SqlMain());
        }
    }

    public string SqlMain()
    {
        string expandedWhere = "";
        // When not every node is expanded, only children of expanded ids are returned; an empty id
        // list gives "where 1 = 2", so only root rows come back.
        if (!this.ExpandedNodes.AllExpanded)
        {
            string idList = this.ExpandedNodes.IdList;
            if (idList != "")
                expandedWhere = " where T1.ParentId in ({0})".Arguments(idList);
            else
                expandedWhere = " where 1 = 2";
        }

        int documentId;
        // A missing or non-numeric DocumentId parses to 0.
        int.TryParse(Page.Request.QueryString["DocumentId"], out documentId);

        // FllCode pads each No to three digits and joins levels with dots, so root 2 with child 15
        // gives "002.015" and sorting by it puts children right after their parent; RecursiveNo
        // gives "2.15" for display.
        return @"
                with QuestionariesTree(Id, ParentId, DocumentId, [RecursiveNo], [No], Question, [Group], MtdReference, Answer, Level, FllCode)
                as
                (
                    select Id, ParentId, DocumentId, convert(varchar(max), [No]), [No], Question, [Group], MtdReference, Answer, 0 Level,
	                    convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) FllCode
                    from Questionaries
                    where ParentId is null
                        and DocumentId = {0}

                    union all
                	
                    select T1.Id, T1.ParentId, T1.DocumentId, (convert(varchar(max), T2.[RecursiveNo]) + '.' + convert(varchar(max), T1.[No])) as [RecursiveNo], T1.[No], T1.Question, T1.[Group], T1.MtdReference, T1.Answer, T2.Level + 1,
                    convert(varchar (100), T2.FllCode + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
                    from Questionaries T1
	                    inner join QuestionariesTree as T2 on T2.Id = T1.ParentId
                    {1}
                )
                select Id, ParentId, DocumentId, RecursiveNo, [No], Question,  [Group], MtdReference, Answer
                from QuestionariesTree
                order by FllCode
            ".Arguments(documentId, expandedWhere);
    }

    public Tree ExpandedNodes
    {
        get
        {
            // The Tree is created on first access and reused for later requests in the session.
            if (Session[treeSessionKey] == null)
                Session[treeSessionKey] = new Tree();
            return Session[treeSessionKey] as Tree;
        }
    }

    public Repeater MainRepeater
    {
        get
        {
            return mainRepeater;
        }
    }
    public SqlDataSource MainDataSource
    {
        get
        {
            return mainDataSource;
        }
    }

    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected new global_asax ApplicationInstance
    {
        get
        {
            return (global_asax)Context.ApplicationInstance;
        }
    }
}
