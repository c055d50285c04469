/*
 * Shows a page of document groups and documents as a tree whose expanded branches are kept in
 * session. On first load, SqlMain builds one recursive SQL query from the expanded node ids and
 * gives it to the main data source. The same query is then run once directly, only to decide
 * whether to show the empty-data message. While the repeater binds, group rows are reshaped into
 * single wide cells. Document rows get two nested data sources that list their executor and
 * verifier users.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using LantaVio;
using Expander;

public partial class Content : AddPage, IExpandablePage
{ 
    #region Session variables
    /// <summary>
    /// Session key under which ExpandedNodes keeps its Tree; Page_Load must set it before
    /// ExpandedNodes is read.
    /// </summary>
    private string treeSessionKey;

    #endregion Session variables

    #region IExpandablePage implementation
    public Tree ExpandedNodes
    {
        // Creates the Tree lazily on first read, so every later read in the same session returns
        // that same stored instance.
        get
        {
            if (Session[treeSessionKey] == null)
            {
                Session[treeSessionKey] = new Tree();
            }
            return Session[treeSessionKey] as Tree;
        }
    }

    public Repeater MainRepeater { get { return rptContent; } }

    public SqlDataSource MainDataSource { get { return sdsContent; } }
    #endregion IExpandablePage implementation

    #region Events
    protected void Page_Load(object sender, EventArgs e)
	{
        treeSessionKey = "Tree Content";			
        // Builds the SQL only on the first request; on postbacks the data source keeps its query
        // from the earlier load.
        if (!IsPostBack)
        {
            sdsContent.SetSql(SqlMain());

            SqlDataSource s = new SqlDataSource();
            // Runs the same query a second time just to count rows; with zero rows the emptyData
            // control is made visible.
            DataTable dt = DbServer.Main.GetDataTable(SqlMain());

            if (dt.Rows.Count == 0)
            {
                emptyData.Visible = true;
            }
        }
    }

    protected void rptDocuments_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header, footer and separator items have no DataRowView, so only data rows are handled.
        if ((e.Item.ItemType == ListItemType.Item) || (e.Item.ItemType == ListItemType.AlternatingItem))
        {
            DataRow R = (e.Item.DataItem as DataRowView).Row;

            HtmlTableCell tdDescription = (HtmlTableCell)e.Item.FindControl("tdDescription");
            HtmlTableCell tdDocCode = (HtmlTableCell)e.Item.FindControl("tdDocCode");
            HtmlTableCell td1 = (HtmlTableCell)e.Item.FindControl("td1");
            HtmlTableCell td2 = (HtmlTableCell)e.Item.FindControl("td2");
            HtmlTableCell td3 = (HtmlTableCell)e.Item.FindControl("td3");
            HtmlTableCell td4 = (HtmlTableCell)e.Item.FindControl("td4");
            HtmlTableCell td5 = (HtmlTableCell)e.Item.FindControl("td5");
            HtmlTableCell td6 = (HtmlTableCell)e.Item.FindControl("td6");
            Literal ltrGrpNo = (Literal)e.Item.FindControl("ltrGrpNo");
            HyperLink lnkForm = (HyperLink)e.Item.FindControl("lnkForm");
            
            // External documents keep their form link but have it disabled.
            if (R["IsExternal"].ToString() == "1")
            {
                HyperLink t = (HyperLink)e.Item.FindControl("lnkForm");
                t.Enabled = false;
            }

            // Group rows hide the six detail cells and widen the description to 7 columns, so it
            // covers those six plus its own.
            if(R["Group"].ToString() == "1")
            {
                td1.Visible = td2.Visible = td3.Visible = td4.Visible = td5.Visible = td6.Visible = false;
                tdDescription.Attributes.Add("class", "em0");
                tdDescription.ColSpan = 7;
                tdDocCode.Attributes.Add("class", "documentNo em0");
                ltrGrpNo.Visible = true;
                lnkForm.Visible = false;
            }
            else
            {
                // Only document rows bind user lists; group rows carry Id 0 from the query and
                // would find no procedures.
                SqlDataSource sdsExcUsers = (SqlDataSource)e.Item.FindControl("sdsExcUsers");
                SqlDataSource sdsVrfUsers = (SqlDataSource)e.Item.FindControl("sdsVrfUsers");

                sdsExcUsers.SetSql(SQLExcUsers((int)R["Id"]));
                sdsVrfUsers.SetSql(SQLVrfUsers((int)R["Id"]));
            }
        }
    }
    #endregion Events

    #region Methods
    /// <summary>
    /// Lists the distinct executor users named in AdtProcedures for one document; documentId is an
    /// int, so the formatted text holds only digits.
    /// </summary>
    private string SQLExcUsers(int documentId)
    {
        string sql = @"
                with DocumentsTmp(ExcUserId)
                as
                (
                    select distinct ExcUserId
                    from AdtProcedures
                    where DocumentId = {0}
                )
                select Users.FllName UsrFllName
                from DocumentsTmp
                    join Users on DocumentsTmp.ExcUserId = Users.Id
            ";

        return string.Format(sql, documentId);
    }

    /// <summary>
    /// Same shape as SQLExcUsers, but reads verifier user ids.
    /// </summary>
    private string SQLVrfUsers(int documentId)
    {
                string sql = @"
                with DocumentsTmp(VrfUserId)
                as
                (
                    select distinct VrfUserId
                    from AdtProcedures
                    where DocumentId = {0}
                )
                select Users.FllName UsrFllName
                from DocumentsTmp
                    join Users on DocumentsTmp.VrfUserId = Users.Id
            ";

        return string.Format(sql, documentId);        
    }
    public string SqlMain()
    {
        string Where0 = "";
        string Where1 = "";

        // When every node is expanded, both filters stay empty and the whole tree with all
        // documents is returned.
        if (!ExpandedNodes.AllExpanded)
        {
            string ids = ExpandedNodes.IdList;

            if (ids != "")
            {
                // Where0 limits the recursive step to child groups of expanded nodes. Where1
                // limits documents to those whose group is expanded.
                Where0 = " where T1.ParentId in ({0})".Arguments(ids);
                Where1 = "where T2.Id in ({0})".Arguments(ids);
            }
            else
            {
                // With nothing expanded, "1 = 2" stops the recursion and drops every document, so
                // only root groups remain.
                Where0 = " where 1 = 2";
                Where1 = " where 1 = 2";
            }
        }
        
        // Sort pads each No to three digits, so group 5 then child 12 gives "005.012", and text
        // order matches numeric order. DocCode joins the raw numbers as "5.12". The form link gets
        // "&docCode=" when it already contains "?", else "?docCode=", and stays null when
        // WebFrmFlName is null. DocDates keeps the latest ExcDate and VrfDate per document.
        // Documents appear only if they join to the view passed as the third argument, and each
        // shows CntDescription as its description.
        return (
@"
            with DocGroupsTree (Id, ParentId, ReqursiveNo, [No], [Description], Sort) as
			(
				select Id, ParentId, convert(varchar(max), No) as ReqursiveNo, No, Description,
					convert(varchar (max), replicate('0', 3 - len(convert(varchar(max), No))) + convert(varchar (max), No)) as Sort
				from DocGroups
				where ParentId is null

				union all
				
				select T1.Id, T1.ParentId, convert(varchar(max),T2.ReqursiveNo) + '.' + convert(varchar(max),T1.No), T1.No, T1.Description,
					convert(varchar (max), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (max), T1.No))) + convert(varchar (max), T1.No))
				from DocGroups as T1
					inner join DocGroupsTree as T2 on T2.Id = T1.ParentId
				{0}
			)
			,
			Docs(Id,DocGroupId,IdT,ParentIdT,DocCode,[Description],CntDescription,IsExternal,[WebFrmFlName],
				HasRsrRmr, RsrRmrAdtConclusion, RsrRmrAdtReport, RsrRmrLtrDirection, Comment,Conclusion, Sort, [Group]) as
			(
				select 0 Id, Id DocGroupId, Id as IdT,ParentId as ParentIdT, ReqursiveNo DocCode, Description, '' CntDescription,  0 IsExternal, null WebFrmFlName,
					0 HasRsrRmr, null RsrRmrAdtConclusion, null RsrRmrAdtReport, null RsrRmrLtrDirection, null Comment,
					null Conclusion, Sort, 1 [Group]
				from DocGroupsTree
				 
				union all

				select T1.Id, T1.DocGroupId, -T1.Id as IdT,  T2.Id as ParentIdT, convert(varchar(max), T2.ReqursiveNo) + '.' + convert(varchar(max), T1.No), T1.Description, T1.CntDescription,
					T1.IsExternal,
					case 
						when PatIndex('%?%', T1.WebFrmFlName) > 0
							then WebFrmFlName + '&docCode=' + convert(varchar(max), T2.ReqursiveNo) + '.' + convert(varchar(max), T1.No)
						when (PatIndex('%?%', T1.WebFrmFlName)) = 0
							then WebFrmFlName + '?docCode=' + convert(varchar(max), T2.ReqursiveNo) + '.' + convert(varchar(max), T1.No)
					else null
					end,
					T1.HasRsrRmr, T1.RsrRmrAdtConclusion, T1.RsrRmrAdtReport, T1.RsrRmrLtrDirection,
					T1.Comment, T1.Conclusion,
					convert(varchar (max), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (max), T1.No))) + convert(varchar (max), T1.No)), 0
				from Documents as T1
					join DocGroupsTree as T2 on T1.DocGroupId = T2.Id
				{1} 
			)
			,
			DocDates (DocumentId, ExcDate, VrfDate) as 
            (
                select DocumentId, max(ExcDate), max(VrfDate)
                from AdtProcedures
                where DocumentId is not null
                group by DocumentId
            ),
            Q (Id, DocGroupId, IdT, ParentIdT, DocCode, Description, WebFrmFlName, ExcDate, VrfDate, IsExternal, Comment, Conclusion, Sort, [Group]) as
            (
	            select Id, DocGroupId, IdT,  ParentIdT, DocCode, Description, null WebFrmFlName, null as ExcDate, null as VrfDate, 0 IsExternal, null Comment, null Conclusion,
		            Sort, [Group]
	            from Docs
	            where [Group] = 1

	            union all 

	            select T1.Id, T1.DocGroupId, IdT,  ParentIdT, T1.DocCode, T1.CntDescription, T1.WebFrmFlName, T3.ExcDate, T3.VrfDate, T1.IsExternal, T1.Comment, T1.Conclusion,
		            T1.Sort, T1.[Group]
	            from Docs as T1 
		            join {2} T2 on T2.DocumentId = T1.Id and T1.[Group] = 0
		            left join DocDates as T3 on T2.DocumentId = T3.DocumentId
            )
            select *
            from Q
            order by Sort").Arguments(Where0, Where1, "vwAvlUsrDocuments");
	}
    #endregion Methods

    #region Properties

    /// <summary>
    /// Returns a fixed code string for this page.
    /// </summary>
    public override string getDocumentCode()
	{
		return "Turinys";
	}

    #endregion Properties
}
