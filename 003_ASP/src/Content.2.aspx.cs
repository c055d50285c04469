/*
 * On the first request, the page reads procId from the query string and points the sdsContent data
 * source at a query for the matching function documents; postbacks skip this setup. The script
 * timeout is set from configuration on every request.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Sql;
using System.Data.SqlClient;
using ADAPI;
using ADAPP;
using ADAPP.Admin;
using ADAPP.Private;
using ADAPP.Audit;
using ADAPP.Protection;
using ADAPI.ADAPPWebRef;
using ADAPP.Placement;
using ADAPP.AmountCalculation;
using ADAPP.Audit.Documents;

public partial class Content : System.Web.UI.Page
{
    #region Events

    protected void Page_Load(object sender, EventArgs e)
    {
        // ScriptTimeout is in seconds, so the configured "seviceTimeout" value must be a whole
        // number of seconds.
        Server.ScriptTimeout = Convert.ToInt32(ADAPD.ProtectionPath.GetKeyFromConfig("seviceTimeout"));
        Page.MaintainScrollPositionOnPostBack = true;

        if (!IsPostBack)
        {
            //-----------------------------------------------------------------------------------------
            // Jei URL yra parametrų – juos reikia panaudoti ir nuskaityti visą atitinkamą informaciją.
            //-----------------------------------------------------------------------------------------
            ParseURLParams();
        }
    }

    public void rptDocuments_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
    }

    #endregion

    #region Procedures

    /// <summary>
    /// Nuskaito URL parametrus ir, jeigu jie gauti, surenka ataskaitos duomenis.
    /// </summary>
    void ParseURLParams()
    {
        var procId = Request.QueryString["procId"];

        // Without procId, the data source keeps no connection string or query.
        if (procId == null)
            return;

        sdsContent.ConnectionString = Base.connstr;
        // Rows with a null or zero T.Cnt are dropped. The StsResult filter and ORDER BY follow
        // "--", so SQL treats them as comment and they do not apply.
        sdsContent.SelectCommand = @"

            select * FROM FunctionDocuments 
           
           left join functions on functions.FncId = FunctionDocuments.procId
           inner JOIN uFNC_SqlText(null, 'FunctionDocuments', 't_') T on t_FncId = functions.FncId 
            WHERE functions.procId=@procId and isnull(T.Cnt,0)<>0 --and isnull(t_StsResult,0) <> 0   ORDER BY [order] asc";
        // Clearing first means only one "procId" parameter is ever bound.
        sdsContent.SelectParameters.Clear();
        sdsContent.SelectParameters.Add("procId", procId);
    }

    #endregion
}
