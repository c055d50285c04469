/*
 * Lists comments on documents, grouped by document, table column and row, with a filter for user,
 * date range and form. Page_Load copies the filter's control dictionary first, because the filter
 * properties read it while the SQL strings are built. The result goes into a repeater whose item
 * handler compares each row with the previous one to decide which header rows to show. The
 * repeater is rebound after a filter click or a delete, and the user who wrote a comment can
 * delete it.
 */
using LantaVio;
using static LantaVio.DbServer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;

public partial class Add_CommentsSummary : AddPage, IRequiresSessionState
{
    /// <summary>
    /// These fields hold the keys of the previously bound repeater row; the starting values of -1
    /// and "" make the first row differ from the previous one.
    /// </summary>
    int documentId = -1;
    string columnId = "";
    int rowId = -1;
    string tableId = "";

    protected new DefaultProfile Profile
    { get { return (DefaultProfile)Context.Profile; } }
    protected new ASP.global_asax ApplicationInstance
    { get { return (ASP.global_asax)Context.ApplicationInstance; } }

    protected void Page_Load(object sender, EventArgs e)
    {
        filter.onFilterClick += LogSummary_onFilterClick;
        // Must run before SetSql, because SQLDocuments reads filterControls through the filter
        // properties.
        filterControls = filter.FilterControls;
        
        dtSrcCommentsSummary.SetSql(SQLDocuments());
        dtSrcCommentsSummary.Selected += dtSrcCommentsSummary_Selected;
        
        dtSrcUsers.SetSql(SQLUsers());

        dtForms.SetSql(SQlForms());
    }

    void dtSrcCommentsSummary_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
        // When the query returns no rows, the placeholder table replaces the repeater.
        if (e.AffectedRows == 0)
        {
            noDataTable.Visible = true;
            rDocuments.Visible = false;
        }
        else
        {
            noDataTable.Visible = false;
            rDocuments.Visible = true;
        }
    }

    protected void DeleteComment(object sender, EventArgs e)
    {
        // CommandArgument is expected to hold four ';'-separated parts in the order
        // SQLDeleteComments takes them: time, table, column, row.
        string[] parameters = (sender as ImageButton).CommandArgument.Split(';');
        Main.Execute(SQLDeleteComments(parameters[0], parameters[1], parameters[2], parameters[3]));
        // Rebinding reruns the query, so the deleted comment disappears.
        rDocuments.DataBind();
    }
    protected void rDocuments_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {
            int iRDocumentId = (int)(e.Item.DataItem as DataRowView).Row["Id"];
            string iRTableId = (string)(e.Item.DataItem as DataRowView).Row["TableId"];
            string iRColumnId = (string)(e.Item.DataItem as DataRowView).Row["ColumnId"];
            int iRRowId = (int)(e.Item.DataItem as DataRowView).Row["RowId"];

            // Rows come ordered by Sort, ColumnId, RowId and DtTime, so a change of Id marks the
            // first comment of a new document and that item shows the document header.
            if (iRDocumentId != documentId)
            {
                var trHeader = (HtmlTableRow)e.Item.FindControl("trDocumentHeader");
                trHeader.Visible = true;
            }

            if (iRDocumentId != documentId || iRTableId != tableId || iRColumnId != columnId)
            {
                var trHeader = (HtmlTableRow)e.Item.FindControl("trColumnHeader");
                trHeader.Visible = true;
            }

            if (iRDocumentId != documentId || iRTableId != tableId ||
                iRColumnId != columnId || iRRowId != rowId)
            {
                // Because rowId starts at -1, the first bound item gets no separator and later
                // group changes do.
                if (rowId != -1)
                {
                    var trHeader = (HtmlTableRow)e.Item.FindControl("trRowSeperator");
                    trHeader.Visible = true;
                }
            }

            // Remembers this row's keys so the next item can compare against them.
            documentId = iRDocumentId;
            tableId = iRTableId;
            columnId = iRColumnId;
            rowId = iRRowId;
        }
    }

    void LogSummary_onFilterClick(Dictionary<string, IFilterControl> filterControls)
    {
        rDocuments.DataBind();
        // The update panel is refreshed explicitly so the rebound repeater reaches the page.
        upCommentsSummaries.Update();
    }
    
    #region Filter properties
    public DateTime? DateFrom
    {
        get
        {
            DateTime dtTime;
            // The getter also rewrites the box as a short date, or clears it when the text does
            // not parse. This happens on every read.
            if (DateTime.TryParse(filterControls["dtFrom"].Value, out dtTime))
            {
                filterControls["dtFrom"].Value = string.Format("{0:d}", dtTime);
                return dtTime;
            }
            else
            {
                filterControls["dtFrom"].Value = "";
                return null;
            }
        }
    }
    public DateTime? DateTo
    {
        get
        {
            DateTime dtTime;
            if (DateTime.TryParse(filterControls["dtTo"].Value, out dtTime))
            {
                filterControls["dtTo"].Value = string.Format("{0:d}", dtTime);
                // Moves the bound to the last second of the chosen day so comments from that whole
                // day pass the <= test; a midnight value becomes 23:59:59.
                dtTime = dtTime.AddHours(23);
                return dtTime.AddMinutes(59).AddSeconds(59);
            }
            else
            {
                filterControls["dtTo"].Value = "";
                return null;
            }
        }
    }
    public int? DocId
    {
        get
        {
            int docId;
            // -1 is the value of the blank entry added in SQlForms, so it means no form was
            // chosen.
            if (int.TryParse(filterControls["ddlForms"].Value, out docId) && docId != -1)
            {
                return docId;
            }
            else
            {
                return null;
            }
        }
    }
    public string UserId {
        get
        {
            // The empty value comes from the blank row added in SQLUsers.
            if (!string.IsNullOrEmpty(filterControls["ddlVrfUser"].Value))
            {
                return filterControls["ddlVrfUser"].Value;
            }
            else
            {
                return null;
            }
        }
    }
    #endregion

    #region SQL call functions
    private string SQLDocuments()
    {
        string where = "";

        // Each condition starts with " and "; the Substring(5) below cuts the first five
        // characters. For example, " and T1.UserId = x" becomes " where T1.UserId = x".
        if (UserId != null)
        {
            where += " and T1.UserId = {0}".Arguments(UserId.ToSql());
        }
        if (DateFrom != null)
        {
            where += " and T1.DtTime >= {0}".Arguments(DateFrom.ToSql());
        }
        if (DateTo != null)
        {
            where += " and T1.DtTime <= {0}".Arguments(DateTo.ToSql());
        }
        if (DocId != null)
        {
            where += " and T1.DocumentId = {0}".Arguments(DocId.ToSql());
        }
        if (where != "")
        {
            where = " where " + where.Substring(5);
        }

        // EnableDelete is 1 only for comments whose UserId equals suser_sname(), the current login
        // name. The join to vwAvlUsrDocuments keeps only documents listed in that view.
        return @"
                select T2.Id, DocCode + ' - ' + Description Description, WebFrmFlName,
                T1.TableId, T1.ColumnId, T1.RowId, T1.DtTime, T1.Comment,
                T4.FllName,
                case
                    when T1.UserId = suser_sname() then 1
                    else 0
                end EnableDelete,
                Sort
                from Comments T1 
                    join vwAllDocuments T2 on T2.Id = T1.DocumentId
                    join vwAvlUsrDocuments T3 on T3.DocumentId = T1.DocumentId
                    join Users T4 on T1.UserId = T4.Id
                {0}
                order by Sort, T1.ColumnId, T1.RowId, T1.DtTime
            "
            .Arguments(where);
    }
    private string SQLUsers()
    {
        return
            @"
            select '' value, '' text

            union all

            select Id, FllName
            from Users
            order by value
            ";
            
    }
    private string SQlForms()
    {
        // The blank entry with value -1 and Sort '0' is placed in the list by ordering on Sort
        // along with the forms.
        return "\tselect * from(\r\n" +
               "\t\t\t\t\t    select T1.Id as value, DocCode + ' - ' + Description as text, Sort\r\n" +
               "\t\t\t\t\t    from vwAllDocuments T1\r\n" +
               "\t\t\t\t\t\t     join vwAvlUsrDocuments T3 on T3.DocumentId = T1.Id\r\n" +
               "\t\t\t\t\t    union all\r\n" +
               "    \t\t\t\t    select -1 value, '' text, '0' as Sort\r\n" +
               "                    ) as T1  order by T1.Sort";
    }
    private string SQLDeleteComments(string dateTime, string tableId, string columnId, string rowId)
    {
        // Style 120 turns DtTime into 'yyyy-mm-dd hh:mi:ss' text, and LIKE with a trailing %
        // matches every comment whose time starts with the given text.
        return "delete Comments where convert(varchar (21), DtTime, 120) like '{0}%' and TableId = {1} and ColumnId = {2} and RowId = {3}"
            .Arguments(dateTime.Replace("'", "''"), tableId.ToSql(), columnId.ToSql(), rowId.ToInt().ToSql());
    }
    #endregion

    #region UI Elements
    protected Filter filter;
    protected Repeater rDocuments;
    protected HtmlTable noDataTable;
    protected UpdatePanel upCommentsSummaries;
    protected SqlDataSource dtSrcCommentsSummary;
    protected SqlDataSource dtSrcUsers;
    protected SqlDataSource dtForms;
    #endregion
    #region Parameters
    private Dictionary<string, IFilterControl> filterControls;
    #endregion
}
