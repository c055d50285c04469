/*
 * Shows change-log entries, filtered by user, date range and document, grouped under document,
 * column and row headers. Page_Load wires the filter's click event, sets a default start date on
 * the first load, and builds the SQL for the log, user list and form list from the current filter
 * values. A filter click rebinds the repeater and refreshes its update panel. ItemDataBound
 * compares each row's keys with those of the previous row, kept in fields, so grouping depends on
 * rows with equal keys arriving next to each other.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

using LantaVio;


public partial class LogSummary : AddPage
{
	/// <summary>
	/// These four fields hold the previous bound row's keys. Their starting values of -1 and ""
	/// mean no row has been bound yet.
	/// </summary>
	int documentId = -1; 
	string columnId = "";
	int rowId = -1;
	string tableId = "";
	Dictionary<string, IFilterControl> filterControls;

	protected void Page_Load(object sender, EventArgs e)
	{
		// Event subscriptions are not kept across requests, so the handler is attached on every
		// load.
		filter.onFilterClick += new Filter.FilterClick(LogSummary_onFilterClick);
		filterControls = filter.FilterControls;

		if (!IsPostBack)
		{
			// The start date only defaults to today on the first load, so a value the user changed
			// survives postbacks.
			filterControls["dtFrom"].Value = string.Format("{0:d}", DateTime.Today);
		}

		// The SQL is rebuilt from the filter values on every load. Reading the date properties
		// here also rewrites their filter text.
		dtSrcLogSummary.SetSql(SQLDocuments());
		dtSrcUsers.SetSql(SQLUsers());
		dtForms.SetSql(SQlForms());

		// Attached on each request, so the no-data toggle runs whenever the log query executes.
		dtSrcLogSummary.Selected += new SqlDataSourceStatusEventHandler(dtSrcLogSummary_Selected);
	}

    void dtSrcLogSummary_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
		// An empty result hides the repeater and shows the no-data table instead.
		if (e.AffectedRows == 0)
		{
			noDataTable.Visible = true;
			rDocuments.Visible = false;
			return;
		}
		noDataTable.Visible = false;
		rDocuments.Visible = true;
    }

	protected void rDocuments_ItemDataBound(object sender, RepeaterItemEventArgs e)
	{
		if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
		{
			int _documentId = (int)(e.Item.DataItem as DataRowView).Row["Id"];
			string _tableId = (string)(e.Item.DataItem as DataRowView).Row["TableId"];
			string _columnId = (string)(e.Item.DataItem as DataRowView).Row["ColumnId"];
			int _rowId = (int)(e.Item.DataItem as DataRowView).Row["RowId"];

			// A new document id shows the document header on this item.
			if (_documentId != documentId)
			{
				HtmlTableRow trDocumentHeader = (HtmlTableRow)e.Item.FindControl("trDocumentHeader");
				trDocumentHeader.Visible = true;
			}
			// A column header appears whenever the document, table or column changes.
			if (_documentId != documentId || _tableId != tableId || _columnId != columnId)
			{
				HtmlTableRow trColumnHeader = (HtmlTableRow)e.Item.FindControl("trColumnHeader");
				trColumnHeader.Visible = true;
			}
			if (_documentId != documentId || _tableId != tableId || _columnId != columnId || _rowId != rowId)
			{
				// rowId is still -1 only for the first bound row, so no separator appears above
				// it.
				if (rowId != -1)
				{
					HtmlTableRow trRowSeperator = (HtmlTableRow)e.Item.FindControl("trRowSeperator");
					trRowSeperator.Visible = true;
				}
			}

			// The current keys are stored for comparison with the next item.
			documentId = _documentId;
			tableId = _tableId;
			columnId = _columnId;
			rowId = _rowId;
		}
	}

	/// <summary>
	/// Rebinding re-runs the log query with the SQL set during this request's Page_Load.
	/// </summary>
	void LogSummary_onFilterClick(Dictionary<string, IFilterControl> filterControls)
	{
		rDocuments.DataBind();
		upCommentsSummaries.Update();
	}

	/// <summary>
	/// On a successful parse, the filter text is rewritten in short-date form; unparsable text is
	/// cleared and gives no lower bound.
	/// </summary>
	public DateTime? DateFrom
	{
		get
		{
			DateTime dtFrom;
			if (DateTime.TryParse(filterControls["dtFrom"].Value, out dtFrom))
			{
				filterControls["dtFrom"].Value = string.Format("{0:d}", dtFrom);
				return dtFrom;
			}
			filterControls["dtFrom"].Value = "";
			return null;
		}
	}

	public DateTime? DateTo
	{
		get
		{
			DateTime dtTo;
			if (DateTime.TryParse(filterControls["dtTo"].Value, out dtTo))
			{
				filterControls["dtTo"].Value = string.Format("{0:d}", dtTo);
				// Adding 23:59:59 makes the <= comparison include the whole end day rather than
				// just its midnight.
				dtTo = dtTo.AddHours(23);
				return dtTo.AddMinutes(59).AddSeconds(59);
			}
			filterControls["dtTo"].Value = "";
			return null;
		}
	}

	public int? DocId
	{
		get
		{
			int formId;
			// -1 is the blank entry that SQlForms adds, so choosing it removes the document
			// filter.
			if (int.TryParse(filterControls["ddlForms"].Value, out formId) && formId != -1)
			{
				return formId;
			}
			return null;
		}
	}

	public string UserId
	{
		get
		{
			// The empty value comes from the blank first entry of SQLUsers and means no user
			// filter.
			if (string.IsNullOrEmpty(filterControls["ddlVrfUser"].Value))
			{
				return null;
			}
			return filterControls["ddlVrfUser"].Value;
		}
	}

	private string SQLDocuments()
	{
		string where = "";
		
		if (UserId !=null)	
			where += " and T1.UserId = {0}".Arguments(UserId.ToSql());

		if(DateFrom != null)
			where += " and T1.DtTime >= {0}".Arguments(DateFrom.ToSql());

		if (DateTo != null)
			where += " and T1.DtTime <= {0}".Arguments(DateTo.ToSql());

		if(DocId != null)
			where += " and T1.DocumentId = {0}".Arguments(DocId.ToSql());

		// Each condition starts with " and ", so Substring(5) drops the first one. For example, "
		// and T1.UserId = 3" becomes "T1.UserId = 3".
		if (where != "")
			where = " where " + where.Substring(5);

		return
			@"
                select T2.Id, T2.DocCode + ' - ' + T2.Description Description, T2.WebFrmFlName, T1.TableId, T1.ColumnId, T1.RowId,
                    T1.DtTime, T1.Value, T4.FllName
                from Log T1
                    join vwAllDocuments T2 on T2.Id = T1.DocumentId
                    join vwAvlUsrDocuments T3 on T3.DocumentId = T1.DocumentId
                    join Users T4 on T4.Id = T1.UserId
                {0}
                order by T2.Sort, T1.ColumnId, T1.RowId, T1.DtTime
            ".Arguments(where);
	}

	/// <summary>
	/// Adds an empty value/text pair to the user list, which UserId reads as no filter.
	/// </summary>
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

	/// <summary>
	/// Adds a -1 entry with Sort '0' to the documents the user has access to; DocId treats -1 as no
	/// filter.
	/// </summary>
	private string SQlForms()
	{
		return
			@"
                select *
                from
                    (
				        select T1.Id value, DocCode + ' - ' + Description text, Sort
				        from vwAllDocuments T1
					         join vwAvlUsrDocuments T3 on T3.DocumentId = T1.Id
				        union all
				        select -1 value, '' text, '0' Sort
                    ) T1
                order by T1.Sort
            ";
	}
}
