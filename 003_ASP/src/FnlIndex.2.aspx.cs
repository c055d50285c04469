/*
 * Renders, for the AdtFieldId in the query string, a repeater of assertions that have at least one
 * filled procedure, each with a nested list of those procedures, plus a summary source fed by a
 * stored procedure. BindData runs on the first request and sets the main source's SQL only when
 * that query returns rows, otherwise it hides the repeater. ItemDataBound points each item's
 * nested source at that assertion's procedures. The nested ItemDataBound replaces empty fields
 * with noAddData. RowSpan returns a row-span string built from a count query.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Profile;

using LantaVio;
using System.Linq;
using System.Xml.Serialization;

public partial class AdtRslGeneralizations : AddPage, IRequiresSessionState
{
    /// <summary>
    /// Placeholder text shown in place of any empty or NULL procedure field.
    /// </summary>
    private const string noAddData = "Nužpildytas ADD";

	protected void Page_Load(object sender, EventArgs e) 
	{     
		if (!IsPostBack)
		{
            BindData();       
		}
	}

	private void BindData()
	{
        // The main query runs here only to count rows; when there are any, the same query text is
        // built again and handed to the data source.
        if (DbServer.Main.GetDataTable(SQLMainAdtRslGeneralizations()).Rows.Count > 0)
        {
            dtSrcAdtRslGeneralizations.SetSql(SQLMainAdtRslGeneralizations());
        }
        else
        {
            rptAdtRslGeneralizations.Visible = false;
        }

        // The summaries source is set whether or not any generalization rows exist.
        dtSrcAdtPrgSummaries.SetSql(SQLAdtRslSummaries());
    }

    /// <summary>
    /// Starts at 1 on each request, since a new page instance serves every request.
    /// </summary>
    protected int rowNo = 1;

    /// <summary>
    /// lentelė pildoma detalėmis, žiūrėti: problema dėl įdėtų ASP Repeateriu
    /// http://forums.asp.net/t/1147380.aspx
    /// </summary>
    protected void rptAdtRslGeneralizations_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {
            // Reads AssertionId from the bound row and expects the nested SqlDataSource inside the
            // item's first control; each item gets its own query for its assertion.
            int AssertionId = (int)(e.Item.DataItem as DataRowView).Row["AssertionId"];
            SqlDataSource sqlItems = e.Item.Controls[0].FindControl("dtSrcAdtProcedures") as SqlDataSource;
            sqlItems.SetSql(SQLMainItemsAdtProcedures(AssertionId));
        }
    }

    protected void rptAdtRslGnrPrgProcedures_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            // Values are read through ToString, so a DBNull becomes an empty string; the literal
            // text NULL in any letter case is also treated as missing.
            string comment = (e.Item.DataItem as DataRowView).Row["Comment"].ToString();
            string document = (e.Item.DataItem as DataRowView).Row["DocDescription"].ToString();
            string summ = (e.Item.DataItem as DataRowView).Row["Sum"].ToString();
            string conclusion = (e.Item.DataItem as DataRowView).Row["Conclusion"].ToString();

            if (comment == "" || comment.ToUpper() == "NULL")
                (e.Item.FindControl("ltrComment") as Label).Text = noAddData;

            // A missing document also disables the link, so the placeholder cannot be clicked.
            if (document == "" || document.ToUpper() == "NULL")
            {
                HyperLink hlDocument = (e.Item.FindControl("hlDocument") as HyperLink);
                hlDocument.Text = noAddData;
                hlDocument.Enabled = false;
            }

            if (summ == "" || summ.ToUpper() == "NULL")
                (e.Item.FindControl("ltrSum") as Label).Text = noAddData;

            if (conclusion == "" || conclusion.ToUpper() == "NULL")
                (e.Item.FindControl("ltrConclusion") as Label).Text = noAddData;
        }
    }

    /// <summary>
    /// Parses the value as an assertion id (0 if it is not an integer), counts that assertion's
    /// filled procedures and adds 2; for example, 3 procedures give "5". An empty or NULL count
    /// returns the empty string.
    /// </summary>
    public string RowSpan(Object value)
    {
        int AssertionId = 0;
        int.TryParse(value.ToString(), out AssertionId);

        DataTable dtResults = DbServer.Main.GetDataTable(SQLRowSpan(AssertionId));
        if (dtResults.Rows[0]["RowSpan"].ToString().ToUpper() != "NULL" && dtResults.Rows[0]["RowSpan"].ToString() != "")
            return (int.Parse(dtResults.Rows[0]["RowSpan"].ToString()) + 2).ToString();
        else
            return "";
    }

    private int AdtFieldId
    {
        // Convert.ToInt32 returns 0 for a missing key, so the queries then look for AdtFieldId 0;
        // a non-numeric value throws FormatException.
        get { return Convert.ToInt32(Request.QueryString["AdtFieldId"]); }
    }

    private string SQLMainAdtRslGeneralizations()
    {
        // The join with AdtProcedures can repeat rows, and distinct collapses them to one per
        // AdtFldAssertions row. The filter keeps only assertions that have a procedure with any of
        // Sum, Comment, Conclusion or DocumentId set.
        return string.Format(@"
            select distinct T2.Id, T1.Id AssertionId, T1.Description, T2.Conclusion
            from Assertions T1
	            join AdtFldAssertions T2 on T1.Id = T2.AssertionId
	            join AdtFields T3 on T3.Id = T2.AdtFieldId
	            join AdtProcedures T4 on T4.AdtFieldId = T3.Id and T4.AssertionId = T1.Id
            where T3.Id = {0}
	            and (T4.Sum is not null
	            or T4.Comment is not null
	            or T4.Conclusion is not null
	            or T4.DocumentId is not null)
            order by Description
            ", AdtFieldId);
    }

    private string SQLMainItemsAdtProcedures(int AssertionId)
    {
        // The left join keeps procedures without a document; their DocDescription is then NULL,
        // which the item handler shows as noAddData. Rows follow the No column.
        return string.Format(@"
                select T1.Id, T1.Comment, T1.Sum, T1.Conclusion, T1.AssertionId, 
	                T2.DocCode + ' - ' + T2.Description as DocDescription, T2.WebFrmFlName as DocWebFrmFlName
                from AdtProcedures T1
	                left outer join vwAllDocuments T2 on T1.DocumentId = T2.Id
                where T1.AdtFieldId = {0}
                    and T1.AssertionId = {1}
	                and (T1.Sum is not null
	                or T1.Comment is not null
	                or T1.Conclusion is not null
	                or T1.DocumentId is not null)
                order by T1.No
            ", AdtFieldId, AssertionId);
    }

    private string SQLRowSpan(int AssertionId)
    {
        // Uses the same filter as SQLMainItemsAdtProcedures, so the count matches the number of
        // nested rows for the assertion.
        return string.Format(@"
            select count(*) as RowSpan
            from AdtProcedures T1
	            left outer join vwAllDocuments T2 on T1.DocumentId = T2.Id
            where T1.AdtFieldId = {0}
	            and AssertionId = {1}
	            and (T1.Sum is not null
	            or T1.Comment is not null
	            or T1.Conclusion is not null
	            or T1.DocumentId is not null)
            ", AdtFieldId, AssertionId);
    }

    private string SQLAdtRslSummaries()
    {
        // Builds an execute statement for the stored procedure with AdtFieldId as its only
        // argument.
        return string.Format(@"
            execute spAdtPrgSummariesGet {0}
            ", AdtFieldId);
    }
}
