/*
 * Lists the Id and Description rows of AdtPrgSmmTypes in a repeater and lets a row be deleted.
 * Page_Load points the data source at the select on every request. DeleteClicked takes the id from
 * the clicked button's CommandArgument, runs the delete and rebinds the repeater. Any exception
 * message is shown in the error cell.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Profile;
using static LantaVio.DbServer;
using LantaVio;

public class DataManagement_AdtFieldsControlQuestionsView : DtMngPage, IRequiresSessionState
{
    protected HyperLink hlView;
    protected Repeater rAdtFieldsControlQuestions;
    protected System.Web.UI.HtmlControls.HtmlGenericControl tdError;
    protected SqlDataSource dtSrcAdtFieldsControlQuestions;
    protected UpdatePanel updAdtFieldsControlQuestions;

    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Hidden on each request; only a failed delete makes it visible.
        tdError.Visible = false;
        dtSrcAdtFieldsControlQuestions.SetSql(SQLMain());
    }

    protected void DeleteClicked(object sender, EventArgs e)
    {
        try
        {
            var id = (sender as ImageButton).CommandArgument;
            LantaVio.DbServer.Main.Execute(SQLDelete(id));
            // Rebinding re-runs the select so the removed row disappears from the list.
            rAdtFieldsControlQuestions.DataBind();
        }
        catch (Exception ex)
        {
            tdError.Visible = true;
            tdError.InnerText = ex.Message;
        }
    }

    private string SQLMain()
    {
        return @"
            select Id,  Description
            from AdtPrgSmmTypes        
        ";
    }

    private string SQLDelete(string id)
    {
        // long.Parse throws on an empty or non-numeric id, and DeleteClicked's catch then shows
        // the message; "12" gives "delete AdtPrgSmmTypes where Id = 12".
        return string.Format("delete AdtPrgSmmTypes where Id = {0}", long.Parse(id));
    }
}
