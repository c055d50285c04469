/*
 * Shows the Questionaries rows of one document, chosen in a dropdown filter, as an expandable
 * tree. Page_Load wires the filter's click event and builds the dropdown query. On first load it
 * restores the last chosen document from Session before building the tree query, so SqlMain sees
 * the restored choice. Reading QuestionariesFilter writes the current choice back to Session.
 * Filter clicks and deletions rebuild the tree query and refresh the update panel
 * updQuestionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Expander;
using LantaVio;

public partial class DataManagement_QuestionariesView : DtMngPage, IExpandablePage
{
    private string treeSessionKey;
    /// <summary>
    /// Filter controls by name, taken from the filter control on each load; ddlFilter holds the
    /// chosen document id.
    /// </summary>
    private Dictionary<string, IFilterControl> filterControls;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Subscribed on every request, because the page object and its event wiring are recreated
        // for each postback.
        filter.onFilterClick += new Filter.FilterClick(this.DataManagement_QuestionariesView_onFilterClick);
        filterControls = filter.FilterControls;

        treeSessionKey = "Tree QuestionariesView";
        tdError.Visible = false;
        if (!IsPostBack)
        {
            dtSrcQuestionariesFilter.SetSql(SQLQuestionarie());

            // Restores only when the dropdown is empty and Session holds a real id, not empty and
            // not the "null" marker. DataBind runs first so the dropdown has its items before
            // Value is set.
            if (filterControls["ddlFilter"].IsEmpty && !string.IsNullOrEmpty((Session["QuestionariesFilterSelectedValue"] as string)) && (string)Session["QuestionariesFilterSelectedValue"] != "null")
            {
                Helpers.findControl("ddlFilter", this.filter).DataBind();
                filterControls["ddlFilter"].Value = (string)Session["QuestionariesFilterSelectedValue"];
            }           

            ExpandedNodes.RemoveAll();
            dtSrcQuestionaries.SetSql(SqlMain());
        }
    }

    void DataManagement_QuestionariesView_onFilterClick(Dictionary<string, IFilterControl> filterControls)
    {
        dtSrcQuestionaries.SetSql(SqlMain());
        updQuestionaries.Update();
    }    

    private string QuestionariesFilter
    {
        get
        {
            // Every read stores the choice in Session, using the text "null" when nothing is
            // chosen; the restore in Page_Load skips that marker.
            Session["QuestionariesFilterSelectedValue"] = filterControls["ddlFilter"].IsEmpty ? "null" : filterControls["ddlFilter"].Value;
            return (string)Session["QuestionariesFilterSelectedValue"];
        }
    }

    protected void DeleteClicked(object sender, EventArgs e)
    {
        try
        {
            string id = (sender as ImageButton).CommandArgument;
            DbServer.Main.Execute(SQLDelete(id));

            dtSrcQuestionaries.SetSql(SqlMain());
            // The dropdown query is rebuilt along with the tree query after a deletion.
            dtSrcQuestionariesFilter.SetSql(SQLQuestionarie());
            updQuestionaries.Update();
        }
        catch (Exception ex)
        {
            tdError.Visible = true;
            tdError.InnerText = ex.Message;
        }
    }

    private string SQLDelete(string id)
    {
        return string.Format("execute spQuestionariesDel {0}", SqlLiteral(id));
    }

    private static string SqlLiteral(string value)
    {
        // Both a real null and the "null" marker from QuestionariesFilter become the SQL null
        // literal. Any other value is quoted with its single quotes doubled, so a'b gives 'a''b'.
        if (value == null || value == "null")
            return "null";
        return "'" + value.Replace("'", "''") + "'";
    }

    private string SQLQuestionarie()
    {
        // The first row, with empty Value and Text, is the blank choice. Each document row shows
        // DocCode, a dash and at most 60 characters of Description, with ... added when it is
        // longer. Only documents with [Group] = 0 whose WebFrmFlName contains Questionaries.aspx
        // are listed.
        return @"
               with DocGroupsTree(Id, ParentId, No, Description, Level, Sort)
                as
                (	
	                select Id, ParentId, convert(varchar(max), [No]), Description, 0 as Level,
	                convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) Sort
	                from DocGroups
	                where ParentId is null
                	
	                union all

	                select T1.Id, T1.ParentId, convert(varchar(max), T2.No) + '.' + convert(varchar(max), T1.No), T1.Description, T2.Level + 1,
	                convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	                from DocGroups T1
		                inner join DocGroupsTree T2 on T2.Id = T1.ParentId
                )
                select '' as Value, '' as Text, '0' as Sort, '0' as DocCode

                union all

                select convert(varchar(max), Id), DocCode + ' - ' + left(Description, 60) + case when len(Description) > 60 then '...' else '' end, Sort, DocCode
                from vwAllDocuments
                where [Group] = 0
                      and (PATINDEX('%Questionaries.aspx%', WebFrmFlName) > 0)
                order by Sort
            ";
    }

    public string SqlMain()
    {
        string filter = "";
        if (!ExpandedNodes.AllExpanded)
        {
            string expandedList = ExpandedNodes.IdList;
            // An empty expanded list becomes an always-false condition, so only root rows are
            // returned.
            if (expandedList != "")
            {
                filter = " where T1.ParentId in ({0})".Arguments(expandedList);
            }
            else
            {
                filter = " where 1 = 2";
            }
        }
        // Roots are parentless rows of the chosen document; with no choice they are compared with
        // null, which matches nothing, so the tree is empty. FllCode pads No per level, so 2 then
        // 15 gives 002.015 and RecursiveNo gives 2.15.
        return @"
               with QuestionariesTree(Id, ParentId, DocumentId, [RecursiveNo], [No], Question, [Group], MtdReference, Answer, Level, FllCode)
                    as
                    (
	                    select Id, ParentId, DocumentId, convert(varchar(max), [No]), [No], Question, [Group], MtdReference, Answer, 0 Level,
		                    convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) FllCode
	                    from Questionaries
	                    where ParentId is null and DocumentId = {0}

	                    union all
                    	
	                    select T1.Id, T1.ParentId, T1.DocumentId, (convert(varchar(max), T2.[RecursiveNo]) + '.' + convert(varchar(max), T1.[No])) as [RecursiveNo], T1.[No], T1.Question, T1.[Group], T1.MtdReference, T1.Answer, T2.Level + 1,
	                    convert(varchar (100), T2.FllCode + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	                    from Questionaries as T1
		                    inner join QuestionariesTree as T2 on T2.Id = T1.ParentId
                        {1}
                    )
                    select Id, ParentId, DocumentId, RecursiveNo, [No], Question,  [Group], MtdReference
                    from  QuestionariesTree as T1
                    order by FllCode
            ".Arguments(SqlLiteral(QuestionariesFilter), filter);
    }

    #region IExpandablePage Members

    public Tree ExpandedNodes
    {
        get
        {
            // Created on first use, so a new session starts from an empty Tree.
            if (Session[treeSessionKey] == null)
                Session[treeSessionKey] = new Tree(); 
            return Session[treeSessionKey] as Tree;
        }
    }

    public Repeater MainRepeater
    {
        get { return rQuestionaries; }
    }

    public SqlDataSource MainDataSource
    {
        get { return dtSrcQuestionaries; }
    }
    #endregion
}
