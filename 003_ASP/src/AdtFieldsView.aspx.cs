/*
 * Lists audit fields with their linked documents and document-group path, and deletes one on
 * request. Page_Load gives the data source its listing query on every request. The delete handler
 * then runs a stored procedure for the clicked row and rebinds the repeater, or shows the
 * exception text in the error cell.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LantaVio;
using System.Data.SqlClient;

public class DataManagement_AdtFieldsView : DtMngPage, System.Web.SessionState.IRequiresSessionState
{
    protected HyperLink hlView;
    protected Repeater rAdtFields;
    protected SqlDataSource dtSrcAdtFields;
    protected HtmlGenericControl tdError;
    protected UpdatePanel updGrdAdtFields;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Hidden on each request so an earlier delete error does not linger; only a failing delete
        // shows it again.
        tdError.Visible = false;

        // Set on postbacks too, since Page_Load runs before DeleteClicked, which rebinds the
        // repeater using this query.
        dtSrcAdtFields.SetSql(SQLMain());
    }

    protected void DeleteClicked(object sender, EventArgs e)
    {
        try
        {
            // The row id arrives in the button's CommandArgument and is turned into a number or
            // null by SQLDelete.
            string id = (sender as ImageButton).CommandArgument;

            DbServer.Main.Execute(SQLDelete(id));

            // Rebinding reruns the listing query so the deleted row disappears; a throwing delete
            // skips it.
            rAdtFields.DataBind();
        }        
        catch (Exception ex)
        {
            tdError.Visible = true;

            tdError.InnerText = ex.Message;
        }
    }

    /// <summary>
    /// The recursive CTE builds dotted group paths: a root with No 7 gets '7' and Sort '007', its
    /// child No 12 gets '7.12' and '007.012'. Inner joins drop fields lacking a program or result
    /// document; left-joined documents give null columns when absent.
    /// </summary>
    private string SQLMain()
    {
        return @"
                with DocGroupsTree (Id, ParentId, ReqursiveNo, No, Description, Sort)
                as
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
                )
                select T1.Id, T1.No, T1.Description, T1.GntDescription, 
                    T2.DocCode + ' - ' + T2.Description as AdtPrgDocument, 
                    T3.DocCode + ' - ' + T3.Description as AdtRslGnrDocument,
                    T4.DocCode + ' - ' + T4.Description as AdtPrgSmrDocument,
                    T5.DocCode + ' - ' + T5.Description as AcnTrnDocument,
                    T6.DocCode + ' - ' + T6.Description as AcnAnlDtDocument,
                    T7.DocCode + ' - ' + T7.Description as AcnSlcClcDocument,
                    T8.ReqursiveNo + ' - ' + T8.Description as DocGroupDescription, T8.Id as DocGroupId, T1.RslSummary
                from AdtFields T1
                    join vwAllDocuments T2 on T2.Id = T1.AdtPrgDocumentId
                    join vwAllDocuments T3 on T3.Id = T1.AdtRslGnrDocumentId
                    left join vwAllDocuments T4 on T4.Id = T1.AdtPrgSmrDocumentId
                    left join vwAllDocuments T5 on T5.Id = T1.AcnTrnDocumentId
                    left join vwAllDocuments T6 on T6.Id = T1.AcnAnlDtDocumentId
                    left join vwAllDocuments T7 on T7.Id = T1.AcnSlcClcDocumentId
                    join DocGroupsTree T8 on T8.Id = T2.DocGroupId
                order by No
            ";
    }

    private string SQLDelete(string id)
    {
        long value;

        // Id '42' gives 'execute spAdtFieldsDel 42'; empty, non-numeric or out-of-range text gives
        // 'execute spAdtFieldsDel null'.
        return string.Format(@"execute spAdtFieldsDel {0}", long.TryParse(id, out value) ? value.ToString(CultureInfo.InvariantCulture) : @"null");
    }
}
