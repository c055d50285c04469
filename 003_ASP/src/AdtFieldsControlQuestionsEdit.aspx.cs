/*
 * Adds or edits one Description row of AdtPrgSmmTypes through a web form. Page_Load takes the id
 * from the query string and, on the first request only, FillFormWithData fills the text box from
 * the database. SubmitClicked checks that the text is not empty, then inserts when there is no id
 * or updates otherwise, and returns to the list page. SQL text is built in place: ids go through
 * SqlId and descriptions have their quotes doubled.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class DataManagement_AdtFieldsControlQuestionsEdit : DtMngPage, System.Web.SessionState.IRequiresSessionState
{
    #region
    protected Label lblTitle;
    protected TextBox txtDescription;
    protected Button btnSubmit;
    protected Button btnCancel;
    protected Message myErrMsg;
    protected UpdatePanel updAdtFieldsControlQuestionsEdit;
    #endregion 

    /// <summary>
    /// Empty means a new record. The value is not kept between requests, so Page_Load sets it again
    /// before the click handlers run on a postback.
    /// </summary>
    string id = "";  
    protected void Page_Load(object sender, EventArgs e)
    {
        Form.DefaultFocus = txtDescription.ClientID;
        Form.DefaultButton = btnSubmit.UniqueID;

        if (Request.QueryString["id"] != null)
        {
            lblTitle.Text = "Įrašo koregavimas";
            id = Request.QueryString["id"];
            // On postbacks the text box keeps what the user typed, so reloading it here would
            // overwrite those edits.
            if (!IsPostBack)
            {
                FillFormWithData();
            }
        }
    }

    protected void FillFormWithData()
    {
        if (id != "") 
        {
            DataTable dtt = LantaVio.DbServer.Main.GetDataTable(SQLMain(id));
            if (dtt.Rows.Count > 0)
            {
                txtDescription.Text = dtt.Rows[0]["Description"].ToString();
            }
        }
    }
   
    protected void SubmitClicked(object sender, EventArgs e)
    {
        try
        {
            bool er = false;

            // ShowMessage always returns true, so this one line both shows the text and marks the
            // form invalid.
            if (txtDescription.Text == "") { er = ShowMessage("Nenurodytas aprašymas."); }                      

            if (!er)
            {
                if (id == "")
                {
                    LantaVio.DbServer.Main.Execute(SQLInsert(txtDescription.Text));
                }
                else
                {
                    LantaVio.DbServer.Main.Execute(SQLUpdate(id,txtDescription.Text));
                }

                Page.Response.Redirect("AdtFieldsControlQuestionsView.aspx");
            }
        }
        catch (Exception ex)
        {
            // Database errors are shown on the page, and the form stays open.
            myErrMsg.Text = ex.Message;
        }

    }

    protected void CancelClicked(object sender, EventArgs e)
    {
        Page.Response.Redirect("AdtFieldsControlQuestionsView.aspx");
    }
    
    private bool ShowMessage(string msg)
    {
        myErrMsg.Text = msg;
        return true;
    }

    #region SQL strings

    /// <summary>
    /// Lets only a whole number into the SQL. For example, "42" gives 42, and "abc" or an empty id
    /// gives the text NULL.
    /// </summary>
    private static string SqlId(string id)
    {
        long value;
        return long.TryParse(id, out value) ? value.ToString(System.Globalization.CultureInfo.InvariantCulture) : "NULL";
    }

    private string SQLMain(string id)
    {
        return string.Format(@"
                    select Id,  Description
                    from AdtPrgSmmTypes        
                    where Id = {0}
                ", SqlId(id));
    }

    private string SQLInsert(string description)
    {
        // Doubling quotes keeps the text inside the literal, so it's becomes 'it''s'.
        return string.Format("insert into AdtPrgSmmTypes(Description) values ('{0}')", description.Replace("'", "''"));        
    }

    private string SQLUpdate(string id, string description)
    {
        return string.Format("update AdtPrgSmmTypes set Description = '{0}' where Id = {1}", description.Replace("'", "''"), SqlId(id));
    }
    #endregion

    #region ASP.NET properties

    /// <summary>
    /// Typed access to the request's profile and application objects.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
    #endregion
}
