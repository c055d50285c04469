/*
 * Deletes the account for the clicked row in a transaction, then rebinds the account list and
 * refreshes its update panel. On any exception, it shows the message in the error cell and rolls
 * back.
 */
#region Using
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using LantaVio;
using Expander;
#endregion Using

public partial class AccountsView
{

    protected void DeleteClicked(object sender, ImageClickEventArgs e)
        {
            // The sender is the clicked ImageButton, whose CommandArgument carries the account id
            // as text.
            Int32 id = Convert.ToInt32(((ImageButton)sender).CommandArgument);

            AccountBll bll = new AccountBll(txConn());

            try
            {
                bll.DeleteAccount(id);
                // Commit, then rebind before Update, so the refreshed tree no longer shows the
                // deleted row.
                commitTransaction();
                // Resets the data source query from SqlMain before the repeater rebinds.
                dtSrcAccounts.SetSql(SqlMain());
                rAccounts.DataBind();
                updGrdAccounts.Update();
            }
            catch (Exception ex)
            {
                tdError.InnerText = ex.Message;
                tdError.Visible = true;
                // Undoes work begun on the txConn connection, whether the delete or the commit
                // failed.
                rollback();
            }
        }

}
