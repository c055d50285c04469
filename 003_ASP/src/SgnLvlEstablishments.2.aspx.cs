/*
 * Drives a page with two repeaters of establishment rows and a button that collects credit-risk
 * data. Page_Load hides the button from users outside the Administrators role. As each repeater
 * binds, rows whose IntRateNotVariable is null or false get a CallFunction name on some cells, and
 * other rows get some cells set not Editable. A successful collect shows a green message and
 * rebinds both repeaters, and a failed one shows a red message.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using LowLevel;
using System.Data;
using LantaVio;

public partial class SgnLvlEstablishments : Page
{
    /// <summary>
    /// Runs on every request, postbacks included, so the button is hidden again each time for
    /// non-administrators.
    /// </summary>
    protected void Page_Load()
    {
        if (!User.IsInRole("Administrators"))
        {
            btnCollectData.Visible = false;
        }
    }

    protected void rptSgnLvlEstablishments_ItemDataBound(Object Sender, RepeaterItemEventArgs e)
    {
        ListItemType itemType = e.Item.ItemType;
        // Header, footer and separator items have no data row, so only data items are handled.
        if (itemType == ListItemType.Item || itemType == ListItemType.AlternatingItem)
        {
            DataRow row = ((DataRowView)e.Item.DataItem).Row;

            if (row != null)
            {
                // A null flag counts as false, so rows with no value take the same branch as rows
                // where the flag is false; control index 3 is set in both branches.
                if (row["IntRateNotVariable"] is DBNull || ! Convert.ToBoolean(row["IntRateNotVariable"], System.Globalization.CultureInfo.CurrentCulture))
                    ((Cell)e.Item.Controls[3]).CallFunction = "WriteDataFirstTable";
                else
                    ((Cell)e.Item.Controls[3]).Editable = false;
            }
        }
    }

    protected void SgnLvlEstablishments2_ItemDataBound(Object Sender, RepeaterItemEventArgs e)
    {
        ListItemType itemType = e.Item.ItemType;

        if( itemType == ListItemType.Item  || itemType == ListItemType.AlternatingItem)
        {
            DataRow row = ((DataRowView)e.Item.DataItem).Row;

            if (row != null)
            {
                // Rows on this branch get CallFunction on indexes 2 through 10, while the other
                // branch locks only indexes 1 to 3.
                if (row["IntRateNotVariable"] is DBNull || ! Convert.ToBoolean(row["IntRateNotVariable"],System.Globalization.CultureInfo.CurrentCulture))
                {
                    ((Cell)e.Item.Controls[2]).CallFunction = "WriteData";
                    ((Cell)e.Item.Controls[3]).CallFunction = "WriteData";
                    ((Cell)e.Item.Controls[4]).CallFunction = "WriteData";
                    ((Cell)e.Item.Controls[5]).CallFunction = "WriteData";
                    ((Cell)e.Item.Controls[6]).CallFunction = "WriteData";
                    ((Cell)e.Item.Controls[7]).CallFunction = "WriteData";
                    ((Cell)e.Item.Controls[8]).CallFunction = "WriteData";
                    ((Cell)e.Item.Controls[9]).CallFunction = "WriteData";
                    ((Cell)e.Item.Controls[10]).CallFunction = "WriteData";
                }
                else
                {
                    ((Cell)e.Item.Controls[1]).Editable = false;
                    ((Cell)e.Item.Controls[2]).Editable = false;
                    ((Cell)e.Item.Controls[3]).Editable = false;
                }        
            }                
        }
    }

    protected void btnCollectData_Click(Object Sender,EventArgs e)
    {
        string outMessage;
        if ( Integration.CollectCreditRisk(out outMessage) )
        {
            errorMessage.SetMessage(Message.GreenStatusName, outMessage);
            // Rebinding runs both ItemDataBound handlers again, so the new rows get the same cell
            // setup.
            rptSgnLvlEstablishments.DataBind();
            rptSgnLvlEstablishments2.DataBind();
        }
        else
        {
            errorMessage.SetMessage(Message.RedStatusName, outMessage);
        }
    }
}
