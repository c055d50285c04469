/*
 * Lists SgnLvlGroups rows ordered by No and deletes one through spSgnLvlGroupsDel when its image
 * button is clicked. Each load hides the error cell and gives the data source its query. Any
 * exception from a delete shows its message in the error cell.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LantaVio;

public class DataManagement_SgnLvlGroupsView : DtMngPage, System.Web.SessionState.IRequiresSessionState
{
    protected HyperLink hlView;
    protected Repeater rSgnLvlGroups;
    protected HtmlGenericControl tdError;
    protected UpdatePanel upSgnLvlGroups;
    protected SqlDataSource dtSrcSgnLvlGroups;

    protected void Page_Load(object sender, EventArgs e)
    {
        tdError.Visible = false;
        dtSrcSgnLvlGroups.SetSql(SQLMain());
    }

    protected void DeleteClicked(object sender, EventArgs e)
    {
        try
        {
            string id = (sender as ImageButton).CommandArgument;
            DbServer.Main.Execute(SQLDelete(id));
            // The repeater is rebound after the delete so the list is read again in the same
            // postback.
            rSgnLvlGroups.DataBind();
        }
        catch (Exception x)
        {
            tdError.Visible = true;
            tdError.InnerText = x.Message;
        }
    }


    string SQLMain()
    {
        return @"
                select Id, No, Description, MinRate, MaxRate, RtIncrement
                from SgnLvlGroups
                order by No
            ";
    }
    string SQLDelete(string id)
    {
        // The Id is parsed as an integer and passed as the procedure's only argument. A
        // non-integer CommandArgument throws here, and DeleteClicked's catch reports it.
        return string.Format("execute spSgnLvlGroupsDel {0}", int.Parse(id, System.Globalization.CultureInfo.InvariantCulture));

    }
    protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }
}
