/*
 * Code-behind for the questionnaire document list, handling the delete button in each repeater
 * row.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LantaVio.Extenders;
using LantaVio;
using LantaVio.DbServer;

public partial class DataManagement_MngGnrQstDocuments : DtMngPage
{
    protected void DeleteClicked(object sender, ImageClickEventArgs e)
    {
        try
        {
            // CommandArgument holds the row's Id, bound per item. After the delete, the repeater
            // rebinds so the list reloads from its data source.
            Main.Execute(SQLDelete(((ImageButton)sender).CommandArgument));
            rQstDocuments.DataBind();
        }
        catch (Exception ex)
        {
            tdError.Visible = true;
            tdError.InnerText = ex.Message;
        }
    }
}
