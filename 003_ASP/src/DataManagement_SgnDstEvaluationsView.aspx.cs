/*
 * Shows a tree of evaluation records in a repeater, loading child rows only under the nodes the
 * user has expanded. The expansion state lives in the session as an Expander.Tree under a fixed
 * key. On the first request that state is cleared and the data source gets the query from SqlMain.
 * DeleteClicked runs a stored procedure for the clicked row's id, then resets the query and
 * rebinds, putting any exception message in the error cell. ExpandedNodes, SqlMain, MainRepeater
 * and MainDataSource serve the expandable-page interface.
 */
using LantaVio;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;

using System.Security;




public class DataManagement_SgnDstEvaluationsView : DtMngPage, IRequiresSessionState, Expander.IExpandablePage
{
    #region Controls

    // Title
    protected System.Web.UI.WebControls.HyperLink hlView;

    // Grid
    protected System.Web.UI.WebControls.Repeater rSgnDstEvaluations;

    // Error Controls
    protected System.Web.UI.HtmlControls.HtmlGenericControl tdError;

    // Update Panel
    protected System.Web.UI.UpdatePanel upSgnDstEvaluations;

    // DataSources
    protected System.Web.UI.WebControls.SqlDataSource dtSrcSgnDstEvaluations;
    #endregion

    /// <summary>
    /// Session key for the tree state; it must be set, as Page_Load does first, before
    /// ExpandedNodes is read.
    /// </summary>
    private string treeSessionKey;

    #region Properties

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    #endregion

    #region Events

    protected void Page_Load(object sender, System.EventArgs e)
    {
        treeSessionKey = "Tree SgnDstEvaluationsView";

        // Hidden on each request, so an old error message does not carry over to the next
        // postback.
        tdError.Visible = false;

        if (!this.IsPostBack)
        {
            // On a first visit every node starts collapsed, so SqlMain returns only the root rows.
            ExpandedNodes.RemoveAll();

            dtSrcSgnDstEvaluations.SetSql(SqlMain());
        }

    }

    protected void DeleteClicked(Object sender, EventArgs e)
    {
        try
        {
            // The row id travels in the button's CommandArgument; if the sender is not an
            // ImageButton, the cast yields null and the exception lands in the catch below.
            string id = (sender as ImageButton).CommandArgument;
            DbServer.Main.Execute(SQLDelete(id));

            // The query is reset before DataBind so the repeater shows the tree without the
            // deleted row, with the expansion kept as it was.
            dtSrcSgnDstEvaluations.SetSql(SqlMain());
            rSgnDstEvaluations.DataBind();

        }
        catch (Exception err)
        {
            tdError.Visible = true;
            tdError.InnerText = err.Message;
        }
    }

    #endregion




    #region Data


    private string SQLDelete(string id)
    {
        // Doubles single quotes and turns null into an empty string, e.g. id 1'2 gives execute
        // spSgnDstEvaluationsDel '1''2'.
        return string.Format("execute spSgnDstEvaluationsDel '{0}'", (id ?? "").Replace("'", "''"));
    }




    #endregion

    #region Expander

    /// <summary>
    /// Recursive query: the root rows always come back, while the filter pc limits which children
    /// join in. All expanded gives no filter; an empty IdList gives "where 1 = 2", so roots only;
    /// IdList "5,7" gives the children of 5 and 7. Sort pads each No to three digits, e.g. root 2
    /// with child 15 gives Sort 002.015 and ReqNo 2.15, so siblings order by number.
    /// </summary>
    public string SqlMain()
    {
        string pc = "";
        if (!ExpandedNodes.AllExpanded)
        {
            string idList = ExpandedNodes.IdList;
            if (idList != "")
            {
                pc = LantaVio.ExtensionMethods.Arguments(" where T1.ParentId in ({0})", idList);
            }
            else
            {
                pc = " where 1 = 2";
            }
        }

        return LantaVio.ExtensionMethods.Arguments(
            @"
               with SgnDstEvaluationsTmp (Id, ParentId, Name, ReqNo, No, [Group], HdrDescription, Description, RskLvlEstimated, Sort)
                as
                (
	                select Id, ParentId, Name, convert(varchar(max), No) as ReqNo, No, [Group], HdrDescription, Description, RskLvlEstimated,
	                convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) as Sort
	                from SgnDstEvaluations
	                where ParentId is null

	                union all

	                select T1.Id, T1.ParentId, T1.Name, T2.ReqNo + '.' + convert(varchar(max), T1.No), T1.No, T1.[Group], T1.HdrDescription, T1.Description,
		                T1.RskLvlEstimated, 
		                convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	                from SgnDstEvaluations as T1
		                inner join SgnDstEvaluationsTmp as T2 on T2.Id = T1.ParentId
                    {0}
                )
                select Id, ParentId, Name, ReqNo, No,  [Group], HdrDescription, Description, RskLvlEstimated
                from SgnDstEvaluationsTmp
                order by Sort
            ", pc);
    }

    /// <summary>
    /// Creates the tree in the session on first read; later reads in the same session return that
    /// same object.
    /// </summary>
    public Expander.Tree ExpandedNodes
    {
        get
        {
            if (Session[treeSessionKey] == null)
            {
                Session[treeSessionKey] = new Expander.Tree();
            }
            return Session[treeSessionKey] as Expander.Tree;
        }
    }

    public Repeater MainRepeater
    {
        get { return rSgnDstEvaluations; }
    }

    public SqlDataSource MainDataSource
    {
        get { return dtSrcSgnDstEvaluations; }
    }
    #endregion
}
