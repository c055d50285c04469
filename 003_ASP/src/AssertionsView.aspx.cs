/*
 * Lists assertions and deletes one when its image button is clicked. Each load hides the error
 * cell and gives the data source its listing query. A delete runs the statement and rebinds the
 * repeater, and any exception's message is shown in the error cell.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LantaVio;

public class DataManagement_AssertionsView : DtMngPage, System.Web.SessionState.IRequiresSessionState
{
    protected HyperLink hlView;
    protected Repeater rAssertions;
    protected HtmlGenericControl tdError;
    protected SqlDataSource dtSrcAssertions;
    protected UpdatePanel updAssertions;

    protected void Page_Load(object sender, EventArgs e)
    {
        tdError.Visible = false;
        dtSrcAssertions.SetSql(SQLMain());
    }
    protected void DeleteClicked(object sender, EventArgs e)
    {
        try
        {
            // CommandArgument carries the row Id; text that is not an integer makes int.Parse
            // throw, which the catch reports.
            string id = (sender as ImageButton).CommandArgument;
            DbServer.Main.Execute(SQLDelete(id));
            rAssertions.DataBind();
        }
        catch (Exception x)
        {
            tdError.Visible = true;
            tdError.InnerText = x.Message;
        }
    }
    string SQLMain()
    {
        // Descriptions over 60 characters are cut to 60 plus "...", so a 75-character one becomes
        // 63 characters; one of 60 or fewer stays whole.
        return @"
            select Id, left(Description, 60) + case when len(Description) > 60 then '...' else '' end as Description, MtdReference
            from Assertions
        ";
    }
    string SQLDelete(string id)
    {
        return string.Format("delete from Assertions where Id = {0}", int.Parse(id, System.Globalization.CultureInfo.InvariantCulture));

    }
    protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }
}
