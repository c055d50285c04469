/*
 * Backs a field-audit page that shows one BlnProfit record, chosen by the RegId query-string
 * value, in the footer row of a repeater. Page_Init resets the message and checks the user, and
 * Page_Load makes sure a record exists for that RegId, adding one when the controller reports
 * none. The two ItemDataBound handlers each reload the record by the same RegId and write its five
 * amounts and its summary comment into the footer cells. They differ in the comment cell's
 * Verification flag and in how each cell's CSS class is chosen: ColumnVerifiedFormat takes only
 * the column name, while ColumnFormat also takes the record and its VerColumnNames list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Data.SqlClient;
using Models;
using Controllers;
using Constants;
using Services;

public partial class FldAudit : System.Web.UI.Page
{
    /// <summary>
    /// One controller per page instance, shared by Page_Load and both binding handlers; ASP.NET
    /// builds a new page object on every request, so this field does not carry over between
    /// requests.
    /// </summary>
    BlnProfitController blnProfitController = new BlnProfitController();

    #region Page EventHandlers

    /// <summary>
    /// Runs on every request, so a message from the previous request is never shown again. The user
    /// is checked on every request too; the master-page setup below runs only on the first GET.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        ErrorMsg.MsgText = "";
        AppSessionStateService.ValidateUser();
        if (!Page.IsPostBack)
        {
            ((MasterPage)Master).SetPageTitle((string)GetLocalResourceObject("Title"));
            ((MasterPage)Master).SetTabs(new string[] { Literals.AdditionalInformation, Literals.FieldAudit });
            ((MasterPage)Master).ClearCellContextMenu();
            ((MasterPage)Master).EnableCellContextMenu(true);
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Exists and Add receive the raw query-string text, whereas the binding handlers parse it
        // with Convert.ToInt32 before looking the record up.
        if (!blnProfitController.Exists(Request.QueryString["RegId"]))
        {
            blnProfitController.Add(Request.QueryString["RegId"]);
        }
        // Hidden on every load, after Page_Init has already emptied its text.
        ErrorMsg.Visible = false;
    }
    #endregion


    protected void rptBlnProfitItems_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {

        // Only the footer row carries the summary cells; header, item and separator rows pass
        // through untouched.
        if (e.Item.ItemType == ListItemType.Footer)
        {
            HtmlTableCell tdAcnData = (HtmlTableCell)e.Item.FindControl("tdAcnData");
            HtmlTableCell tdAdtResults = (HtmlTableCell)e.Item.FindControl("tdAdtResults");
            HtmlTableCell tdDfr = (HtmlTableCell)e.Item.FindControl("tdDfr");
            HtmlTableCell tdVrfAmount = (HtmlTableCell)e.Item.FindControl("tdVrfAmount");
            HtmlTableCell tdVrfPercents = (HtmlTableCell)e.Item.FindControl("tdVrfPercents");
            LantaVio.Cell fcAdtPrgSmrComment = (LantaVio.Cell)e.Item.FindControl("fcAdtPrgSmrComment");
            // Verification is on here and off in rptBlnProfit_ItemDataBound, which is how the two
            // repeaters render the same comment cell differently.
            fcAdtPrgSmrComment.Verification = true;

            // Convert.ToInt32 returns 0 when RegId is missing and throws FormatException when it
            // is not numeric.
            int regId = Convert.ToInt32(Request.QueryString["RegId"]);
            BlnProfit blnProfit = blnProfitController.GetByDecFormId(regId);
            fcAdtPrgSmrComment.Text = blnProfit.AdtPrgSmrComment;
            fcAdtPrgSmrComment.DecimalPlaces = -1;

            // Each amount is nullable: a null leaves the cell's markup text unchanged, but the
            // class attribute below is added either way.
            if (blnProfit.AcnData != null)
                tdAcnData.InnerText = ((decimal) blnProfit.AcnData).ToString(Format.Acounting);
            tdAcnData.Attributes.Add("class", ColumnVerifiedFormat("AcnData"));

            if (blnProfit.AdtResults != null)
                tdAdtResults.InnerText = ((decimal)blnProfit.AdtResults).ToString(Format.Acounting);
            tdAdtResults.Attributes.Add("class", ColumnVerifiedFormat("AdtResults"));

            if (blnProfit.Dfr != null)
                tdDfr.InnerText = ((decimal)blnProfit.Dfr).ToString(Format.Acounting);
            tdDfr.Attributes.Add("class", ColumnVerifiedFormat("Dfr"));

            if (blnProfit.VrfAmount != null)
                tdVrfAmount.InnerText = ((decimal)blnProfit.VrfAmount).ToString(Format.Acounting);
            tdVrfAmount.Attributes.Add("class", ColumnVerifiedFormat("VrfAmount"));

            if (blnProfit.VrfPercents != null)
                tdVrfPercents.InnerText = ((decimal)blnProfit.VrfPercents).ToString(Format.Acounting);
            tdVrfPercents.Attributes.Add("class", ColumnVerifiedFormat("VrfPercents"));
        }
    }

    protected void rptBlnProfit_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Also requires the comment control, so a footer that lacks fcAdtPrgSmrComment is skipped
        // instead of being filled.
        if (e.Item.ItemType == ListItemType.Footer && e.Item.FindControl("fcAdtPrgSmrComment") != null)
        {
            HtmlTableCell tdAcnData = (HtmlTableCell)e.Item.FindControl("tdAcnData");
            HtmlTableCell tdAdtResults = (HtmlTableCell)e.Item.FindControl("tdAdtResults");
            HtmlTableCell tdDfr = (HtmlTableCell)e.Item.FindControl("tdDfr");
            HtmlTableCell tdVrfAmount = (HtmlTableCell)e.Item.FindControl("tdVrfAmount");
            HtmlTableCell tdVrfPercents = (HtmlTableCell)e.Item.FindControl("tdVrfPercents");
            LantaVio.Cell fcAdtPrgSmrComment = (LantaVio.Cell)e.Item.FindControl("fcAdtPrgSmrComment");

            fcAdtPrgSmrComment.Verification = false;
            int regId = Convert.ToInt32(Request.QueryString["RegId"]);

            // Fetched once per footer; VerColumnNames is then called again for each of the five
            // cells below.
            BlnProfit blnProfit = blnProfitController.GetByDecFormId(regId);
            fcAdtPrgSmrComment.Text = blnProfit.AdtPrgSmrComment;
            fcAdtPrgSmrComment.DecimalPlaces = -1;

            if (blnProfit.AcnData != null)
                tdAcnData.InnerText = ((decimal)blnProfit.AcnData).ToString(Format.Acounting);
            // ColumnFormat receives the record's verified-column list, the column name and the
            // record itself to choose this cell's class.
            tdAcnData.Attributes.Add("class", ColumnFormat(blnProfit.VerColumnNames(), "AcnData", blnProfit));

            if (blnProfit.AdtResults != null)
                tdAdtResults.InnerText = ((decimal)blnProfit.AdtResults).ToString(Format.Acounting);
            tdAdtResults.Attributes.Add("class", ColumnFormat(blnProfit.VerColumnNames(), "AdtResults", blnProfit));

            if (blnProfit.Dfr != null)
                tdDfr.InnerText = ((decimal)blnProfit.Dfr).ToString(Format.Acounting);
            tdDfr.Attributes.Add("class", ColumnFormat(blnProfit.VerColumnNames(), "Dfr", blnProfit));

            if (blnProfit.VrfAmount != null)
                tdVrfAmount.InnerText = ((decimal)blnProfit.VrfAmount).ToString(Format.Acounting);
            tdVrfAmount.Attributes.Add("class", ColumnFormat(blnProfit.VerColumnNames(), "VrfAmount", blnProfit));

            if (blnProfit.VrfPercents != null)
                tdVrfPercents.InnerText = ((decimal)blnProfit.VrfPercents).ToString(Format.Acounting);
            tdVrfPercents.Attributes.Add("class", ColumnFormat(blnProfit.VerColumnNames(), "VrfPercents", blnProfit));
        }
    }

}
