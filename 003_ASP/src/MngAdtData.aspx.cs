/*
 * Shows audit settings in a form view and links its cells to the same-named cells on the master
 * page. Page_Load sets the query and a new AdtDataCells on every request. After binding, each form
 * cell gets its master cell's client ID appended to RelatedFields.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Torbeto;
using LantaVio;

public class DataManagement_MngAdtData : DtMngPage, System.Web.SessionState.IRequiresSessionState
{
    protected FormView frmAdtData;
    protected SqlDataSource dtSrcAdtData;

    protected void Page_Load(object sender, EventArgs e)
    {
        dtSrcAdtData.SetSql(SQLMain());
        CellsData = new AdtDataCells();
    }
    protected void frmAdtData_DataBound(Object sender, EventArgs e)
    {
        Cell fcClnCmpName = (Cell)Page.Master.FindControl("fcClnCmpName");
        Cell fcAdtTaskId = (Cell)Page.Master.FindControl("fcAdtTaskId");
        Cell fcYear = (Cell)Page.Master.FindControl("fcYear");
        Cell fcFileNo = (Cell)Page.Master.FindControl("fcFileNo");
        Cell fcStatus = (Cell)Page.Master.FindControl("fcStatus");
        Repeater rptUsers = (Repeater)Page.Master.FindControl("rptUsers");
        Cell fcClnCmpNameEdit = (Cell)frmAdtData.FindControl("fcClnCmpName");
        Cell fcAdtTaskIdEdit = (Cell)frmAdtData.FindControl("fcAdtTaskId");
        Cell fcYearEdit = (Cell)frmAdtData.FindControl("fcYear");
        Cell fcFileNoEdit = (Cell)frmAdtData.FindControl("fcFileNo");
        Cell fcStatusEdit = (Cell)frmAdtData.FindControl("fcStatus");
        // Appended, not replaced, so each binding adds the master ID again; if either control is
        // missing, FindControl gives null and this access throws.
        fcClnCmpNameEdit.RelatedFields += fcClnCmpName.FldClientID;
        fcAdtTaskIdEdit.RelatedFields += fcAdtTaskId.FldClientID;
        fcYearEdit.RelatedFields += fcYear.FldClientID;
        fcFileNoEdit.RelatedFields += fcFileNo.FldClientID;
        fcStatusEdit.RelatedFields += fcStatus.FldClientID;
    }
    private string SQLMain()
    {
        // The CASE has no ELSE, so any status other than 0, 1 or 2 gives a NULL StatusName.
        string sql =
            @"
            select Id, AdtCmpName, ClnCmpName, Task, FileNo, Year, Status,
	            case status 
		            when 0 then 'Ruošiama naudojimui' 
		            when 1 then 'Paruošta naudojimui' 
		            when 2 then 'Uždaryta' 
	            end StatusName
            from Settings
        ";
        return sql;
    }
}
