/*
 * Lists signature-distribution evaluations and their items as one tree that expands and collapses
 * in a repeater. The page builds its SQL from the set of expanded nodes. That set is a Tree kept
 * in session state under a fixed key and cleared on each first load. SqlMain turns the set into
 * filters on a recursive query, and itemBound styles each row according to whether it is a group,
 * an evaluation or a leaf item.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LantaVio;
using Expander;
using System.Linq;

public partial class SgnDstEvlItems : AddPage, IExpandablePage
{
    /// <summary>
    /// Set in Page_Load, so ExpandedNodes reads the right session entry only after Page_Load has
    /// run.
    /// </summary>
    private string treeSessionKey;

    protected void Page_Load(object sender, EventArgs e)
    {
        treeSessionKey = "Tree SgnDstEvlItems";
        // On a fresh visit the tree starts with nothing expanded, and the query is built from that
        // empty state.
        if (!IsPostBack)
        {
            ExpandedNodes.RemoveAll();
            dtSrcSgnDstEvaluations.SetSql(SqlMain());
        }
    }

    protected void itemBound(object sender, RepeaterItemEventArgs e)
    {
        // Header and footer rows carry no data row, so only item rows are styled.
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            HtmlTableCell tdNo = e.Item.FindControl("tdNo") as HtmlTableCell;
            HtmlTableCell tdName = e.Item.FindControl("tdName") as HtmlTableCell;
            HtmlTableCell tdComment = e.Item.FindControl("tdComment") as HtmlTableCell;
            HtmlTableCell tdExt = e.Item.FindControl("tdExt") as HtmlTableCell;
            DataRowView drvRow = e.Item.DataItem as DataRowView;
            bool @group = (bool)drvRow["Group"];
            int evlType = int.Parse(drvRow["EvlType"].ToString());
            tdExt.Attributes["class"] = "tableImage";

            // Group and evaluation rows widen the name across the comment column and hide the
            // comment; leaf items keep a separate cell styled as editable.
            if (@group || evlType == (int)EvaluationItemType.SgnDstEvaluation)
            {
                tdNo.Attributes["class"] = "tableText em0";
                tdName.Attributes["class"] = "tableText em0";
                tdComment.Attributes["class"] = "tableText";
                tdName.ColSpan = 2;
                tdComment.Visible = false;
            }
            else
            {
                tdNo.Attributes["class"] = "tableText";
                tdName.Attributes["class"] = "tableText";
                tdComment.Attributes["class"] = "tableEditableText";
                tdName.ColSpan = 1;
                tdComment.Visible = true;
            }
        }
    }

    #region IExpandablePage Members

    /// <summary>
    /// Created lazily, so the session holds one Tree per key for the whole session.
    /// </summary>
    public Tree ExpandedNodes
    {
        get
        {
            if (Session[treeSessionKey] == null)
            {
                Session[treeSessionKey] = new Tree();
            }
            return Session[treeSessionKey] as Tree;
        }
    }

    public Repeater MainRepeater
    {
        get { return rptSgnDstEvaluations; }
    }

    public SqlDataSource MainDataSource
    {
        get { return dtSrcSgnDstEvaluations; }

    }

    public string SqlMain()
    {
        string parentCnd = "";
        string nodeCnd = "";
        string nodeCnd1 = "";

        // When every node is expanded, all three filters stay empty and the query returns the full
        // tree.
        if (!ExpandedNodes.AllExpanded)
        {
            string nodeList = ExpandedNodes.IdList;

            // The three filters fill the {0}, {1} and {2} slots of the query below. parentCnd
            // limits the evaluation recursion to children of expanded ids. nodeCnd limits
            // top-level items to expanded evaluations. nodeCnd1 matches nested items through their
            // negated parent id, because item ids appear negated in the list.
            if (nodeList != String.Empty)
            {
                parentCnd = " where T2.ParentId in ({0})".Arguments(nodeList);
                nodeCnd = "and T2.Id in ({0})".Arguments(nodeList);
                nodeCnd1 = " where -T1.ParentId in ({0})".Arguments(nodeList);
            }
            else
            {
                // With nothing expanded, the filter keeps only root evaluations, and only
                // first-level items are allowed under them.
                parentCnd = " where 1 = 2";
                nodeCnd1 = " where 1 = 2";
            }
        }

        // Q walks the evaluations from the root groups and builds a dotted No plus a Sort key of
        // numbers padded to three digits, for example 1 then 2 gives "1.2" and "001.002". Q1 adds
        // the items below each evaluation with negated ids, so they cannot collide with evaluation
        // ids in the same result. Q2 merges both sets with EvlType 0 for evaluations and 1 for
        // items. It marks an evaluation as a group when it has any items.
        return @"
				  		   	with Q (Id, ParentId, No, Sort)
					as
					(
						select Id, ParentId, convert(varchar(max), No),
							convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No))
						from SgnDstEvaluations 
						where ParentId is null and [Group] = 1

						union all 
						
						select T2.Id, T2.ParentId, convert(varchar(max), T1.No) + '.' + convert(varchar(max), T2.No),
							convert(varchar (100), T1.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T2.No))) + convert(varchar (100), T2.No))
						from Q T1
							join SgnDstEvaluations T2 on T1.Id = T2.ParentId
						 {0}
					),
					Q1 (Id, ParentId, SgnDstEvaluationId, No, Sort, QParent)
					as
					(
						select -T1.Id, T2.Id as ParentId, T1.SgnDstEvaluationId, T2.No + '.' + convert(varchar(max), T1.No),
							convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No)),
						1 as QParent
						from SgnDstEvlItems T1
							join Q T2 on T1.SgnDstEvaluationId = T2.Id
						where T1.ParentId is null 
							and T1.SgnDstEvaluationId in (select Id from Q)
						{1}

						union all

						select -T1.Id, -T1.ParentId, T1.SgnDstEvaluationId, T2.No + '.' + convert(varchar(max), T1.No),
							convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No)),
						0 as QParent
						from SgnDstEvlItems T1
							join Q1 T2 on -T1.ParentId = T2.Id
						 {2} 
					),
					Q2 (Id, ParentId, SgnDstEvaluationId, [No], [Group], [Name], InbComment, InbConclusion, CntComment, CntConclusion, Comment, EvlType, ExtId, Sort) as
					(
						select T1.Id, T1.ParentId, T1.Id, T1.No, 

isnull(cast((select 1 from SgnDstEvlItems T3 where T3.SgnDstEvaluationId=T1.Id having count(T3.Id) > 0) as bit),T2.[Group]) as [Group], T2.Name, InbComment, InbConclusion, CntComment, CntConclusion, null, 0, T1.No, T1.Sort
						from Q T1
							join SgnDstEvaluations T2 on T1.Id = T2.Id
						
					 
						union all

						select T1.Id, T1.ParentId, T2.SgnDstEvaluationId, T1.No, T2.[Group], T2.Description, null, null, null, null, Comment, 1, T1.No, T1.Sort
						from Q1 T1
							join SgnDstEvlItems T2 on -T1.Id = T2.Id
						
						
					)
					select *
					from Q2
					order by Sort".Arguments(parentCnd, nodeCnd, nodeCnd1);
    }


    #endregion
}
