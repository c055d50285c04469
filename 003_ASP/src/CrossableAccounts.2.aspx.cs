/*
 * Manages the cross accounts linked to the primary account held in Session["AccnID"], stored as
 * PrimAccnId and AccnId pairs with an amount in Tr_cross_accounts. On the first request
 * OnPreRender checks access, saves the role and picks the account queries by role, and on every
 * request it rebinds the grid after any postback handler has run. Grid row commands either open
 * the hidden form in edit mode or delete a pair directly, while the Add and Edit buttons insert or
 * update through their own SqlCommands. A disabled ddlAccounts acts as the edit-mode flag across
 * postbacks. Calling reset returns the form to add mode.
 */
using System;
using System.Web.UI;
using LantaVio;
using System.Data.SqlClient;
using System.Data;
using LantaVio.HtmlWrapper;
using System.Web.UI.WebControls;
using ControlsWrapper;

public partial class Add_CrossableAccounts : System.Web.UI.Page
{

    /// <summary>
    /// Only the first request calls ChangeTab with the master page, so postbacks leave the tab as
    /// it is.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
            TorbetoV3.Core.Browsers.ChangeTab(this.Master);

    }
    /// <summary>
    /// In the page lifecycle OnPreRender comes after the postback event handlers, so the final
    /// DataBind shows any insert, update or delete those handlers made.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        if (!this.IsPostBack)
        {
            // CheckAccess must run before the role is read, because it leads to
            // Session["UserRole"], which this method then unboxes.
            UserRole userRole = CheckAccess();
            ViewState["userRole"] = userRole;
            // Both data sources filter on the same Synlink taken from the session, so the grid and
            // the drop-down draw on one account sheet. ToString throws if that session entry is
            // missing.
            dtSrcAccounts.SelectParameters.Add("Synlink", Session["DefaultSheetSynthAccountLink"].ToString());
            dtSrcAccountsList.SelectParameters.Add("Synlink", Session["DefaultSheetSynthAccountLink"].ToString());
            // The Anou role sees accounts with codes starting '+'. Other roles get codes starting
            // '1' with PostsType 1, in the grid source and in their drop-down list alike.
            if (userRole == UserRole.Anou)
            {                
                dtSrcAccounts.SelectCommand = @"SELECT   Acc_plan.Id, Acc_plan.Code, Acc_plan.Code + ' ' + Acc_plan.Name AS FllName
                                                FROM     Acc_plan
                                                WHERE    Acc_plan.Deleted = '0'
                                                and             Acc_plan.Anal = '1' and Acc_plan.Code like '+%'
                                                AND             Acc_plan.Synlink = @Synlink
                                                AND             Acc_plan.PostsGrpType = '0'
                                                ORDER BY Acc_plan.Code ";
                dtSrcAccountsList.SelectCommand = @"SELECT   Acc_plan.Id, Acc_plan.Code, Acc_plan.Code + ' ' + Acc_plan.Name AS FllName
                                                FROM     Acc_plan
                                                WHERE    Acc_plan.Deleted = '0'
                                                and             Acc_plan.Anal = '1' and Acc_plan.Code like '+%'
                                                AND             Acc_plan.Synlink = @Synlink
                                                AND             Acc_plan.PostsGrpType = '0'
                                                ORDER BY Acc_plan.Code ";
            }
            else
            {
                dtSrcAccounts.SelectCommand = @"SELECT   Acc_plan.Id, Acc_plan.Code, Acc_plan.Code + ' ' + Acc_plan.Name AS FllName
                                                FROM     Acc_plan
                                                WHERE    Acc_plan.Deleted = '0'
                                                and             Acc_plan.Anal = '1' and Acc_plan.Code like '1%'
                                                AND             Acc_plan.Synlink = @Synlink
                                                AND             Acc_plan.PostsGrpType = '0'
                                                AND             Acc_plan.PostsType = 1
                                                ORDER BY Acc_plan.Code ";
                dtSrcAccountsList.SelectCommand = @"SELECT   Acc_plan.Id, Acc_plan.Code, Acc_plan.Code + ' ' + Acc_plan.Name AS FllName
                                                FROM     Acc_plan
                                                WHERE    Acc_plan.Deleted = '0'
                                                and             Acc_plan.Anal = '1' and Acc_plan.Code like '1%'
                                                AND             Acc_plan.Synlink = @Synlink
                                                AND             Acc_plan.PostsGrpType = '0'
                                                AND             Acc_plan.PostsType = 1
                                                ORDER BY Acc_plan.Code ";
            }

        }
        // This bind runs on every request, postbacks included.
        grdCrsAccounts.DataSource = dtSrcAccounts;
        grdCrsAccounts.DataBind();
    }

    #region UserRoles
    /// <summary>
    /// ActionAccess is given the query-string action, the AnouOrAis role set and the current URL.
    /// The result is then read back from Session["UserRole"], and unboxing a null entry to the enum
    /// throws.
    /// </summary>
    protected UserRole CheckAccess()
    {
        Core.SessionStateActions.ActionAccess(Session, Request.QueryString["action"], UserRole.AnouOrAis, UserRole.None, FromWhere.CurrentPage, Request.Url);
        return (UserRole)Session["UserRole"];
    }
    #endregion

    #region Anou forms actions
    protected void gridView_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Row values are copied into the amount boxes only while the drop-down is disabled, that
        // is in edit mode, so a plain row select in add mode leaves the boxes untouched.
        if (ddlAccounts.Enabled == false)
        {
            txtCredit.Text = (((GridView)sender).SelectedRow.FindControl("lblAmntCredit") as Label).Text;
            txtDebit.Text = (((GridView)sender).SelectedRow.FindControl("lblAmntDebit") as Label).Text;
        }
    }
    protected void dtSrcAccounts_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {
    }
    protected void grdCrsAccounts_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        // The command argument is the crossable account id. Convert.ToInt32 throws on text that is
        // not a number, and the Session["AccnID"] unbox throws if that entry is empty.
        int primAccnId = (int)Session["AccnID"];
        int crossableAccnId;
        crossableAccnId = Convert.ToInt32(e.CommandArgument);
        if (e.CommandName == "CstEdit")
        {
            ddlAccounts.SelectedValue = crossableAccnId.ToString();
            // Credit is tested first. If it is not positive, the debit box is rewritten through
            // DoubleToStr2 even when it is empty or zero.
            if (DBMethods.DoubleParse(txtCredit.Text) > 0)
            {
                txtCredit.Text = DBMethods.DoubleToStr2(DBMethods.DoubleParse(txtCredit.Text));
            }
            else
            {
                txtDebit.Text = DBMethods.DoubleToStr2(DBMethods.DoubleParse(txtDebit.Text));
            }


            // An empty style removes the display:none that reset sets. The disabled drop-down
            // keeps the edited pair's account fixed, and ViewState holds its id until reset clears
            // it.
            divForms.Attributes["style"] = "";
            updAccAnlData.Attributes["data-visible"] = "true";
            lblfrmAccAnlDataCaption.Text = "Pasirinkto turto koreguojamo turto duomenys";
            btnAdd.Visible = false;
            btnEdit.Visible = true;
            ddlAccounts.Enabled = false;
            ViewState["crossableAccnId"] = crossableAccnId;
        }
        else if (e.CommandName == "CstDelete")
        {
            // The delete goes straight to the table over a connection created from dtSrcAccounts.
            // If no matching pair exists, no rows are affected.
            string txt = "Delete from Tr_cross_accounts WHERE PrimAccnId = @PrimAccnId and AccnId = @AccnId";
            SqlCommand cmd = new SqlCommand(txt, ((SqlDataSource)dtSrcAccounts).CreateConnection());
            cmd.Parameters.AddWithValue("@PrimAccnId", primAccnId);
            cmd.Parameters.AddWithValue("@AccnId", crossableAccnId);

            cmd.Connection.Open();
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
        }
        // Commands other than CstEdit end with reset, which hides the form again. CstEdit keeps
        // the form open with the values set earlier in this handler.
        if (e.CommandName != "CstEdit")
            reset();
        grdCrsAccounts.DataBind();
    }
    protected void grdCrsAccounts_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only the footer row gets totals, and cells 1 to 3 must line up with the grid's columns.
        if (e.Row.RowType == DataControlRowType.Footer)
        {
            e.Row.Cells[1].Text = "Suma";
            // The footer cells split the SUM of SumByDocs by sign, as the row columns do, with
            // positive values shown under Debetas and negative ones under Kreditas.
            e.Row.Cells[2].Text = DBMethods.DoubleToStr2(DBMethods.DoubleParse(((DataTable)(((SqlDataSource)dtSrcAccounts).Select(new DataSourceSelectArguments()))).Compute("SUM(SumByDocs)", "SumByDocs > 0").ToString()));
            // Each footer cell calls Select on the data source on its own and sums a different
            // sign of SumByDocs from the result.
            e.Row.Cells[3].Text = DBMethods.DoubleToStr2(DBMethods.DoubleParse(((DataTable)(((SqlDataSource)dtSrcAccounts).Select(new DataSourceSelectArguments()))).Compute("SUM(SumByDocs)", "SumByDocs < 0").ToString()));
        }
    }
    #endregion

    #region SqlDataSource events
    /// <summary>
    /// This handler fills the data source's own insert parameters from the session, the drop-down
    /// and the amount boxes. Each named parameter must exist, or the indexer throws.
    /// </summary>
    protected void dtSrcAccounts_Inserting(object sender, SqlDataSourceCommandEventArgs e)
    {
        e.Command.Connection.Open();

        int primAccnId = (int)Session["AccnID"];
        int crossableAccnId;
        double sumByDocs;
        bool Exists = false;

        crossableAccnId = Convert.ToInt32(ddlAccounts.SelectedValue);
        // Debit wins when it is positive, otherwise credit is taken, kept with its cents. Both
        // text boxes carry mutually exclusive extenders, so normally only one holds a value.
        sumByDocs = DBMethods.DoubleParse(txtDebit.Text) > 0 ? DBMethods.DoubleParse(txtDebit.Text) : DBMethods.DoubleParse(txtCredit.Text);

        if (!Exists)
        {
            e.Command.Parameters["@PrimAccnId"].Value = primAccnId;
            e.Command.Parameters["@AccnId"].Value = crossableAccnId;
            e.Command.Parameters["@SumByDocs"].Value = sumByDocs;
        }
    }
    /// <summary>
    /// After a delete through the data source, the grid is rebound so the removed row disappears.
    /// </summary>
    protected void dtSrcAccounts_Deleted(object sender, SqlDataSourceStatusEventArgs e)
    {
        grdCrsAccounts.DataBind();
    }


    /// <summary>
    /// After an insert through the data source, the grid is rebound in the same way.
    /// </summary>
    protected void dtSrcAccounts_Inserted(object sender, SqlDataSourceStatusEventArgs e)
    {
        grdCrsAccounts.DataBind();
    }


    #endregion

    #region Button click events
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        // The || operators short-circuit, so an empty selection is rejected before Convert.ToInt32
        // or RecordExists runs. A pair already present for this primary account is rejected, and
        // so is a form where both amounts parse to zero.
        if (ddlAccounts.SelectedValue == string.Empty || DBMethods.RecordExists(ViewState["connectionstring"].ToString(), "Tr_cross_accounts", (int)Session["AccnID"], Convert.ToInt32(ddlAccounts.SelectedValue), "PrimAccnId") || ((DBMethods.DoubleParse(txtDebit.Text) == 0 && DBMethods.DoubleParse(txtCredit.Text) == 0)))
        {
            slMsg.Text = Resources.Errors.UniqueOrEmptyAccAnl;
            errorMessage.DataBind();
        }
        else
        {
            // Clearing the grid selection stops a stale selected row from driving the edit-mode
            // copy later.
            grdCrsAccounts.SelectedIndex = -1;
            SqlCommand cmdCrossableAccounts = new SqlCommand("", ((SqlDataSource)dtSrcAccounts).CreateConnection());

            int primAccnId = (int)Session["AccnID"];
            int crossableAccnId;
            double sumByDocs;
            crossableAccnId = Convert.ToInt32(ddlAccounts.SelectedValue);
            // Debit if positive, else credit, kept with its cents, so 12.50 stays 12.50.
            sumByDocs = DBMethods.DoubleParse(txtDebit.Text) > 0 ? DBMethods.DoubleParse(txtDebit.Text) : DBMethods.DoubleParse(txtCredit.Text);
            cmdCrossableAccounts.CommandText = @"INSERT INTO Tr_cross_accounts (PrimAccnId, AccnId, SumByDocs) 
                                             VALUES(@PrimAccnId, @AccnId, @SumByDocs);";
            cmdCrossableAccounts.Parameters.AddWithValue("@PrimAccnId", primAccnId);
            cmdCrossableAccounts.Parameters.AddWithValue("@AccnId", crossableAccnId);
            cmdCrossableAccounts.Parameters.AddWithValue("@SumByDocs", sumByDocs);
            cmdCrossableAccounts.Connection.Open();
            cmdCrossableAccounts.ExecuteNonQuery();
            cmdCrossableAccounts.Connection.Close();
            reset();
            // reset does not touch Enabled, so the drop-down is unlocked here for the next
            // addition.
            ddlAccounts.Enabled = true;
            grdCrsAccounts.DataBind();
        }
    }
    protected void btnEdit_Click(object sender, EventArgs e)
    {
        // Unlike adding, editing checks only that an account is selected. It does not check for
        // duplicates or zero amounts, since it updates an existing pair.
        if (ddlAccounts.SelectedValue == string.Empty )
        {
            slMsg.Text = Resources.Errors.EmptyAccAnl;
            errorMessage.DataBind();
            return;
        }
        grdCrsAccounts.SelectedIndex = -1;
        SqlCommand cmdCrossableAccounts = new SqlCommand("", ((SqlDataSource)dtSrcAccounts).CreateConnection());
        int primAccnId = (int)Session["AccnID"];
        int crossableAccnId;
        double sumByDocs;
        crossableAccnId = Convert.ToInt32(ddlAccounts.SelectedValue);
        // The amount rule matches adding, so 12.50 stays 12.50. Only SumByDocs changes. The pair
        // key comes from Session["AccnID"] and the still-disabled drop-down, which keeps the
        // edited row's account fixed.
        sumByDocs = DBMethods.DoubleParse(txtDebit.Text) > 0 ? DBMethods.DoubleParse(txtDebit.Text) : DBMethods.DoubleParse(txtCredit.Text);
        // If the pair was deleted meanwhile, the update affects zero rows and no error is raised.
        cmdCrossableAccounts.CommandText = @"UPDATE Tr_cross_accounts SET SumByDocs = @SumByDocs WHERE PrimAccnId = @PrimAccnId and AccnId = @AccnId;";
        cmdCrossableAccounts.Parameters.AddWithValue("@SumByDocs", sumByDocs);
        cmdCrossableAccounts.Parameters.AddWithValue("@PrimAccnId", primAccnId);
        cmdCrossableAccounts.Parameters.AddWithValue("@AccnId", crossableAccnId);
        cmdCrossableAccounts.Connection.Open();
        cmdCrossableAccounts.ExecuteNonQuery();
        cmdCrossableAccounts.Connection.Close();
        reset();
        ddlAccounts.Enabled = true;
        grdCrsAccounts.DataBind();
    }
    /// <summary>
    /// Returns to add mode: the grid selection is cleared, the form is hidden and emptied, and the
    /// drop-down is unlocked.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        grdCrsAccounts.SelectedIndex = -1;
        reset();
        ddlAccounts.Enabled = true;
    }
    protected void bntCancelClick(object sender, EventArgs e)
    {
        // The form mode is stored in the session before redirecting to Anl.aspx.
        Session["FormCurMode"] = FormEditMode.ReadOnly;
        Response.Redirect("~/Add/Anl.aspx");
    }
    protected void reset()
    {
        // reset hides the form, empties the inputs, restores the Add button and drops the edited
        // id. It leaves ddlAccounts.Enabled and the grid selection to its callers, which is why
        // each caller sets them right after.
        divForms.Attributes["style"] = "display:none";
        updAccAnlData.Attributes["data-visible"] = "false";
        lblfrmAccAnlDataCaption.Text = null;
        txtCredit.Text = null;
        txtDebit.Text = null;
        ddlAccounts.SelectedIndex = -1;
        btnAdd.Visible = true;
        btnEdit.Visible = false;
        ViewState["crossableAccnId"] = null;
    }
    #endregion
}
