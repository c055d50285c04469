/*
 * Handles the server side of the log summary page. Page_Init assigns the SQL queries of the user
 * and form data sources and wires the two OK buttons to refresh the results panel.
 * rDocuments_ItemDataBound shows or hides the per-item header rows when the footer is bound and
 * rebuilds each document link with query-string parameters. GetParameter supplies those
 * parameters, and GetDateTime and ResolveUrl are helpers for reading filter dates and choosing a
 * form URL.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Torbeto.Components.WebMessanger;
using LantaVio;

public partial class LogSummary : System.Web.UI.Page
{
    /// <summary>
    /// Runs after the control tree exists, so the data sources, btnOk and filter are already
    /// assigned when the queries are set and the handlers are attached.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        InitDataSource();
        btnOk.Click += new EventHandler(btnOk_Click);
        filter.BtnOkClick += new EventHandler(filter_BtnOkClick);

    }

    protected void Page_Load(object sender, EventArgs e)
    {
    }

    #region Control init

    /// <summary>
    /// Sets the select commands of dtForms and dtSrcUsers. Both return a "value" and a "text"
    /// column, matching the dropdowns' DataValueField and DataTextField.
    /// </summary>
    private void InitDataSource()
    {
        // Forms
        string sSql = @"
            SELECT DISTINCT CAST(WebFrm.WebFrmID as varchar(10)) AS value, 
                Description AS text
            FROM WebDcmntQuerySetting
            JOIN WebFrmQuerySetting ON(WebFrmQuerySetting.WebFrmID = WebDcmntQuerySetting.WebFrmID)
            JOIN WebFrm ON(WebFrm.WebFrmID = WebFrmQuerySetting.WebFrmID)
            WHERE WebFrm.WebUrlForm IS NOT NULL AND 
                WebDcmntQuerySetting.CmpnNm = @CmpnNm AND
                WebDcmntQuerySetting.WebFileID = @WebFileID";

        dtForms.SelectCommand = sSql;

        // Users
        sSql = @"
            SELECT DISTINCT CAST(WebUsr.WebUsrID as varchar(10)) AS value, 
                  lgn.value AS text
            FROM WebLogEvents 
            JOIN lgn ON(lgn.value = WebLogEvents.WEBPRFL) 
            JOIN WebUsr ON(WebUsr.WEBPRFL = lgn.value) 
            WHERE LgnLng=dbo.WebCurLanguage() AND Href=dbo.WebCurModule()+'/'+BaseName AND DeleteDate IS NULL
            and CAST(WEBEVENTTIME as date) >= cast(@dtFrom as date)
            and CAST(WEBEVENTTIME as date) <= cast(@dtTo as date)";

        // The user query compares only the date parts of WEBEVENTTIME with @dtFrom and @dtTo, so
        // both ends of the range are included for the whole day.
        dtSrcUsers.SelectCommand = sSql;
    }

    #endregion

    protected void filter_BtnOkClick(object sender, EventArgs e)
    {
        upCommentsSummaries.Update();
    }

    /// <summary>
    /// Returns the parsed value of the date picker named sName for "&lt;=" or "&gt;=". Any other
    /// compareExpr, a picker that is not found, or a null or empty value gives DateTime.Now.
    /// </summary>
    protected DateTime GetDateTime(string sName, string compareExpr)
    {
        Control parent = this.Page; 
        if (parent != null)
        {
            if (parent.FindControl(sName) != null)
            {
                if (((LantaVio.FDatePicker)parent.FindControl(sName)).Value != null)
                {
                    if (((LantaVio.FDatePicker)parent.FindControl(sName)).Value != string.Empty)
                    {

                    DateTime? tmp = DateTime.Parse(((LantaVio.FDatePicker)parent.FindControl(sName)).Value);
                    switch (compareExpr)
                    {
                        case "<=":
                            return tmp.Value;
                        case ">=":
                            return tmp.Value;
                        default:
                            return DateTime.Now;
                    }
                    }
                }
            }
        }
        return DateTime.Now;
    }

    /// <summary>
    /// Returns "?name=value" for a key present in the query string, with the value URL-encoded, or
    /// an empty string otherwise. For example, key "id" with value "a b" gives "?id=a+b".
    /// </summary>
    protected string GetParameter(string sName)
    {
        if (Request.QueryString.AllKeys.Contains(sName))
        {
            return "?" + sName + "=" + HttpUtility.UrlEncode(Request.QueryString[sName]);
        }
        return String.Empty;
    }

    protected void btnOk_Click(object sender, EventArgs e)
    {
        upCommentsSummaries.Update();
    }

    /// <summary>
    /// Picks the form URL: the user's session setting if it is non-empty, else the default session
    /// setting, else a path built from the encoded menu and form names.
    /// </summary>
    protected string ResolveUrl(string requestedPage, string menuName, string formName)
    {
        return
            (Convert.ToString(Session["WebUsrVwFrmSmplSrt"]) != string.Empty) ?
                Convert.ToString(Session["WebUsrVwFrmSmplSrt"]) :
            (Convert.ToString(Session["WebDfltVwFrmSmplSrt"]) != string.Empty) ?
                Convert.ToString(Session["WebDfltVwFrmSmplSrt"]) :
            "/General/Forms/" + Server.UrlEncode(menuName) + "/" + Server.UrlEncode(formName);
    }

    protected void rDocuments_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        switch (e.Item.ItemType)
        {
            case ListItemType.Footer:
                {
                    // The three header rows start hidden in markup. They are shown only when the
                    // repeater already holds items at the moment the footer is bound.
                    if (((Repeater)(sender)).Items.Count > 0)
                    {
                        trColumnHeader.Visible = true;
                        trDocumentHeader.Visible = true;
                        trRowSeperator.Visible = true;
                    }
                    else
                    {
                        trColumnHeader.Visible = false;
                        trDocumentHeader.Visible = false;
                        trRowSeperator.Visible = false;
                    }
                    break;
                }
            case ListItemType.AlternatingItem:
            case ListItemType.Item:
                {
                    DataRowView row = (DataRowView)e.Item.DataItem;

                    if (row["FrmName"].ToString() != string.Empty)
                    {
                        if (((HyperLink)(e.Item.FindControl("hlDocument"))) != null)
                        {
                            // Each returned row names one query-string key. GetParameter gives
                            // every present key a leading "?", and every present key after the
                            // first has that "?" replaced by "&". With keys A=1, B missing and
                            // C=2, the result is "?A=1&C=2".
                            DataSet ds = new LogSummaryResolver(Request.QueryString).ReturnWebFrmFlNmDataSet(row["FrmName"].ToString());
                            string parameters = String.Empty;
                            foreach (DataRow _row in ds.Tables[0].Rows)
                            {
                                string parameter = this.GetParameter(_row["WebFileEntityWhClm"].ToString());
                                if (parameters != String.Empty && parameter != String.Empty)
                                {
                                    parameter = "&" + parameter.Substring(1);
                                }
                                parameters += parameter;
                            }

                            (((HyperLink)(e.Item.FindControl("hlDocument")))).NavigateUrl = row["WebFrmFlName"].ToString() + parameters;
                        }
                    }
                    break;
                }
            // Header, separator and other item types need no work here.
            default:
                {
                    break;
                }
        }
    }
}
