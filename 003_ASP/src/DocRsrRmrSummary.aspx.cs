/*
 * Shows a summary of reservations and remarks for each non-group document that has them, together
 * with a list of audit conclusions. Page_Load hides the master page's grid on every request and
 * sets the two top-level queries only on the first load. Each bound document row gives its nested
 * data source a query for that document's Id. That query turns three comment columns into three
 * rows, one each for the auditor's conclusion, the audit report and the letter to management, each
 * labelled with its source column name. When a row's comment is missing, a fixed text is shown in
 * its place.
 */
using LantaVio;
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

public partial class DocRsrRmrSummary : AddPage
{
    #region Page
    protected void Page_Load(object sender, EventArgs e)
    {
        (Master as Master_MasterPage).SetGrdDocRsrRmrVisibility(false);

        if (!IsPostBack)
        {
            dtSrcRptDocuments.SetSql(SQLMainDocuments());
            dtSrcRptAdtConclusions.SetSql(SQLMainAdtConclusions());
        }
    }
    #endregion

    #region Repeater
    protected void rptDocuments_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item
            || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            DataRow rw = (e.Item.DataItem as DataRowView).Row;
            // The Id must be an int, or the cast throws. Each document row fills its own nested
            // SqlDataSource, so each document shows its own three items.
            Int32 docId = (int)(e.Item.DataItem as DataRowView).Row["Id"];
            SqlDataSource dtSrcRptDocumentsItems = e.Item.FindControl("dtSrcRptDocumentsItems") as SqlDataSource;
            dtSrcRptDocumentsItems.SetSql(SQLMainDocumentsItems(docId));
        }
    }

    protected void rptDocRsrRmr_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item
            || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            DataRow rw = (e.Item.DataItem as DataRowView).Row;
            Literal ltrComment = (Literal)e.Item.FindControl("ltrComment");
            // NULL and empty comments are treated alike. The fixed text is set only if the
            // template has ltrComment; otherwise the literal is left unchanged.
            string comment = rw["Comment"] is DBNull ? "" : rw["Comment"].ToString();
            if (comment == "" && ltrComment != null)
            {
                ltrComment.Text = "Išvados nėra";
            }
        }
    }
    #endregion

    #region SQL
    private string SQLMainDocuments()
    {
        return @"
                select Id, DocCode + ' - ' + Description Description, DocCode, WebFrmFlName
                from vwAllDocuments
                where HasRsrRmr = 1
	                and [Group] = 0
                order by Sort
            ";
    }

    private string SQLMainDocumentsItems(Int32 id)
    {
        // The three union branches each return one row per document, so filtering on DocId gives
        // at most three rows. The Int32 parameter means only digits go into the SQL text.
        return string.Format(@"
                    with X(DocId, Description, Comment, ColumName) as
                    (
                        select Id, 'Auditoriaus išvadoje', RsrRmrAdtConclusion, 'RsrRmrAdtConclusion'
                        from vwAllDocuments 
                        where [Group] = 0

                        union all
                    	
                        select Id, 'Audito ataskaitoje', RsrRmrAdtReport, 'RsrRmrAdtReport'
                        from vwAllDocuments 
                        where [Group] = 0
                    	
                        union all

                        select Id, 'Laiške vadovybei', RsrRmrLtrDirection, 'RsrRmrLtrDirection'
                        from vwAllDocuments 
                        where [Group] = 0
                    )
                    select *
                    from X
                    where DocId = {0}
                ", id);
    }

    private string SQLMainAdtConclusions()
    {
        // Conclusions are listed in order of their number, and no filter is applied.
        return @"
                select Id, No, Description, Comment
                from AdtConclusions
                order by No
            ";
    }
    #endregion
}
