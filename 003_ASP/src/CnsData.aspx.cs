/*
 * Edits the CnsDtLines rows of one type chosen by the CnsDtTypeId query value. Every request gives
 * the data source the select for that type and attaches the delete handler. The new-line button
 * inserts a row holding only the type, and the Delete command removes a row by Id; both rebind the
 * repeater so it shows the change.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;
using ASP;

public partial class CnsData : AddPage
{
    protected Repeater grdCnsDtLines;
    protected Message myErrMsg;
    protected Button newLine;
    protected UpdatePanel updGrdCnsDtLines;
    protected SqlDataSource dtSrcCnsDtLines;

    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected new global_asax ApplicationInstance
    {
        get
        {
            return (global_asax)Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Set on every request, postbacks included, so rebinding after an insert or delete uses
        // the same type filter.
        dtSrcCnsDtLines.SetSql(SQLMain());
        myErrMsg.Text = "";
        // Subscriptions do not survive a postback, so the handler is attached on each load.
        grdCnsDtLines.ItemCommand += new RepeaterCommandEventHandler(grdCnsDtLines_ItemCommand);
    }

    void grdCnsDtLines_ItemCommand(object source, RepeaterCommandEventArgs e)
    {
        if (e.CommandName == "Delete")
        {
            // CommandArgument must hold the row Id; SQLDeleteRow parses it.
            DbServer.Main.Execute(SQLDeleteRow(e.CommandArgument.ToString()));
            grdCnsDtLines.DataBind();
        }
    }

    protected void newLine_Click(object sender, EventArgs e)
    {
        try
        {
            DbServer.Main.Execute(SQLInsert());
        }
        catch (Exception ex)
        {
            // A failed insert is shown as text; finally still rebinds the repeater.
            myErrMsg.Text = ex.Message;
        }
        finally
        {
            grdCnsDtLines.DataBind();
        }
    }

    #region SQLs
    string SQLMain()
    {
        int cnsDtTypeId;
        // A missing or non-numeric value parses to 0, which selects rows with type 0.
        int.TryParse(Page.Request.QueryString["CnsDtTypeId"], out cnsDtTypeId);
        return string.Format(@"
                    select Id, Date, Comment, NoTitle, Note, CnsDtTypeId
                    from CnsDtLines
                    where CnsDtTypeId = {0}
                ", cnsDtTypeId);
    }

    string SQLInsert()
    {
        int cnsDtTypeId;
        int.TryParse(Page.Request.QueryString["CnsDtTypeId"], out cnsDtTypeId);
        return string.Format(@"
                    insert into CnsDtLines(CnsDtTypeId) values ({0})
                ", cnsDtTypeId);
    }

    string SQLDeleteRow(string id)
    {
        int rowId;
        // A non-numeric id parses to 0, so the statement targets Id 0.
        int.TryParse(id, out rowId);
        return string.Format("delete CnsDtLines where Id = {0}", rowId);
    }
    #endregion
}
