/*
 * Lists documents whose form file name contains Questionaries.aspx and deletes one by id when its
 * image button is clicked, showing any error in tdError.
 */
using System;
using System.Globalization;
using System.Web.UI.WebControls;
using LantaVio;

public class DataManagement_MngGnrQstDocuments : DtMngPage
{
    protected HyperLink hlView;
    protected Repeater rQstDocuments;
    protected System.Web.UI.HtmlControls.HtmlGenericControl tdError;
    protected SqlDataSource dtSrcQstDocuments;
    protected System.Web.UI.UpdatePanel updGrdDocuments;

    /// <summary> Global profile.</summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    /// <summary> Current global application instance.</summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Hidden on every load so that an earlier error message does not reappear on a later
        // request.
        tdError.Visible = false;
        dtSrcQstDocuments.SetSql(SQLMain());
    }
    protected void DeleteClicked(object sender, EventArgs e)
    {
        try
        {
            // CommandArgument carries the document id; a sender that is not an ImageButton throws
            // here, and the catch shows that message.
            string strId = ((sender as ImageButton).CommandArgument);
            DbServer.Main.Execute(SQLDelete(strId));
            rQstDocuments.DataBind();
        }
        catch (Exception exc)
        {
            tdError.Visible = true;
            tdError.InnerText = exc.Message;
        }
    }

    #region SQL

    string SQLMain()
    {
        return @"
            select vwAllDocuments.Id, vwAllDocuments.DocCode, vwAllDocuments.Description, vwAllDocuments.DocGroupId, Documents.No No
            from vwAllDocuments
	            join Documents on Documents.Id = vwAllDocuments.Id
            where (PATINDEX('%Questionaries.aspx%', vwAllDocuments.WebFrmFlName) > 0)
            order by Sort
        ";
    }

    /// <summary>
    /// Parses the id as an invariant long: "42" gives "delete Documents WHERE Id = 42", while "abc"
    /// gives a WHERE 1 = 0 statement that deletes no row.
    /// </summary>
    string SQLDelete(string id)
    {
        long numericId;
        if (!long.TryParse(id, NumberStyles.Integer, CultureInfo.InvariantCulture, out numericId))
            return "delete Documents WHERE 1 = 0";
        return String.Format(CultureInfo.InvariantCulture, "delete Documents WHERE Id = {0}", numericId);
    }
    #endregion SQL
}
