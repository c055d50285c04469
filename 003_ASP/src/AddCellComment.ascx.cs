/*
 * Provides the dialog for adding a comment to one grid cell of the master page. Page_Load sets
 * which posting options are shown, and a status can prefill an empty message from a stored
 * CommentFormat whose placeholders take values from master page labels. fcButton_OnClick handles
 * button clicks: it checks the recipient, then either saves at once or arms a confirmation popup
 * whose ok and cancel handlers route to save or close. Saving finds the target Cell from the
 * cached "_Data" table and writes it through DataLib.UpdateCellComment. Afterwards the close path
 * resets the master form and refreshes every comment view.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LantaVio;
using CalroBex;

public partial class Dialogs_AddCellComment : DeployUserControl
{
    public bool UpdatePanelsUpdate = true;
    protected void Page_Load(object sender, EventArgs e)
    {
        // The posting checkboxes and their label are shown only when the master's tbxNum box has
        // text and Settings.PostCellComments is off; the label copies the checkbox visibility
        // through the chain below.
        chbPostDialog.Visible = ((TextBox)Master.FindControl("tbxNum")).Text != "" && !Settings.PostCellComments;
        chbPostCell.Visible = chbPostDialog.Visible;
        lblPostAnyway.Visible = chbPostCell.Visible;
        // Only on first load, and only for budget types other than Date, the status defaults to
        // "2"; on postbacks the user's choice is kept.
        if (!IsPostBack & Settings.BudgetType != (long)BlnType.Date)
        {
            cbxStatus.SelectedValue = "2";
        }
    }

    //populate dropdown list with existing comment statuses
    protected void DropDownList1_OnDataBound(object sender, EventArgs e)
    {
        int i = 0;
        ListItem li;
        // The index advances only when nothing was removed, because removing shifts later items
        // down; for items "0", "-9999", "1", index 0 is checked three times before it moves past
        // "1".
        while (i < cbxStatus.Items.Count)
        {
            li = cbxStatus.Items[i];
            if (li.Value == "0" || li.Value == "-9999")
            {
                cbxStatus.Items.Remove(li);
            }
            else
            {
                i++;
            }
        }
        // The "-9999" items are stripped above first, so a repeated bind still leaves exactly one
        // placeholder at the top.
        DropDownList dropDown = (DropDownList)sender;
        li = new ListItem("Pasirinkite", "-9999");
        dropDown.Items.Insert(0, li);
    }
    protected void DropDownListStatus_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // A template fills only an empty box, so text the user has typed is never overwritten by a
        // status change.
        if (txtMessage.Text.Length > 0)
        {
            return;
        }

        CommentFormat cmn;
        var lbl = (Label)Master.FindControl("inputLastName");
        var isbold = true;
        // Statuses "1" and "3" use stored formats and make the text bold; any other status gets a
        // fresh CommentFormat, and a new Label whose empty text replaces <last_name>.
        switch (cbxStatus.SelectedValue)
        {
            case ("1"):
                cmn = Comments.Instance.GetFormat(ECommentFormat.FormatBuhalterisPrideda);
                break;
            case ("3"):
                cmn = Comments.Instance.GetFormat(ECommentFormat.FormatToliauTvarkomasDuomuo);
                break;
            default:
                isbold = false;
                lbl = new Label();
                cmn = new CommentFormat();
                break;
        }
        ILangContainer langContainer = Master.myDataLib;
        // Session["CellX"] must hold an integer here, because int.Parse throws otherwise; <date>
        // becomes the current day as year-month-day with dashes.
        txtMessage.Text = cmn.Text
            .Replace("<first_name>", ((Label)Master.FindControl("inputFirstName")).Text)
            .Replace("<last_name>", lbl.Text)
            .Replace("<analysis>", ((Label)Master.FindControl("lblUndertaking")).Text)
            .Replace("<row>", ((Label)Master.FindControl("lblItemName")).Text)
            .Replace("<column>", Aded.GetValueOfXamlMapping(langContainer.Con, Settings.Year, Request.QueryString["num"], "ColTitle", "ColNum;" + r.GetLastCelStr(int.Parse(Session["CellX"].ToString()))))
            .Replace("<year>", Settings.Year.ToString())
            .Replace("<date>", DateTime.Now.ToString("yyyy-MM-dd"));

        if (isbold)
        {
            txtMessage.Font.Bold = true;
        }
    }

    protected void saveButton_OnClick(object sender, EventArgs e)
    {
        // Session["CellX"] must be set before a save; the value "-9998" makes the save do nothing.
        string cellX = Session["CellX"].ToString();
        if (cellX == "-9998") return;
        string cacheName = Request.QueryString["num"] + "_Data";
        var dataCache = Cache[cacheName] as DataTable;
        int instId = (int)DataLib.InstId;

        // The first row of the "<num>_Data" DataTable gives the column and year of the target
        // cell; when the cache holds no such table the save stops here.
        if (dataCache == null) return;

        var row = dataCache.Rows[0];
        // The year offset is 0 for a declaration year or a revision version, and otherwise
        // DataLib.Year minus 1970; with DataLib.Year at 1970 + 5 and row[2] = 7, the cell name is
        // "X<row[1]>Y2".
        int yearOffset = DataLib.BlnDeclYear || DataLib.BlnRevisionVersion != null ? 0 : DataLib.Year - 1970;
        int year = Aded.ToIntSafe(row[2]) - yearOffset;
        string cellName = "X" + row[1] + "Y" + year.ToString();
        // The Cell must exist, because its RowId, ColumnId, Text and WriteNegative feed
        // UpdateCellComment below.
        var targetCell = (LantaVio.Cell)FindRecursive(MasterPage, cellName);

        CommentFormat cmn;
        // Uses the same status mapping as the prefill handler, plus status "2"; the chosen format
        // is passed to UpdateCellComment.
        switch (cbxStatus.SelectedValue)
        {
            case ("1"):
                cmn = Comments.Instance.GetFormat(ECommentFormat.FormatBuhalterisPrideda);
                break;
            case ("2"):
                cmn = Comments.Instance.GetFormat(ECommentFormat.FormatVertintojasPatvirtina);
                break;
            case ("3"):
                cmn = Comments.Instance.GetFormat(ECommentFormat.FormatToliauTvarkomasDuomuo);
                break;
            default:
                cmn = new CommentFormat();
                break;
        }
        // GetCurrentUserRecord must return an AppUser. The recipient text comes from
        // rbcRecipientList anywhere on the page, and WriteNegative is sent as the string "true" or
        // "false"; a true result means the comment was stored.
        if (DataLib.UpdateCellComment(((TextBox)PageUtility.FindControlRecursive(Page, "rbcRecipientList")).Text,
                                      (GetCurrentUserRecord() as AppUser).Id,
                                      (int)targetCell.RowId, targetCell.ColumnId, DataLib.BlnRepNum,
                                      targetCell.Text, targetCell.WriteNegative ? "true" : "false", Convert.ToString(this.cbxStatus.SelectedValue),
                              this.txtMessage.Text, chbPostDialog.Checked, chbPostCell.Checked, cmn))
        {
            ((DropDownList)Master.FindControl("cbxStatus")).SelectedValue = cbxStatus.SelectedValue;
            // When posting to the dialog, the master message label gets the previous comment
            // message and a startup script scrolls the top window to the top; otherwise both
            // message boxes are cleared.
            if (chbPostDialog.Checked) { Master.MessageLabel = Master.previousCelComFieldMessage; Page.RegisterStartupScript("scrollTop", "<script language=\"javascript\">top.scrollTo(0, 0);</scri" + "pt>"); }
            else { txtMessage.Text = ""; ((TextBox)Master.FindControl("boxMes")).Text = ""; }
            this.alertLabel.Visible = false;
            // Closing runs before the posting and query-value steps below, so the QueryValue
            // cleared by closeButton_OnClick is set again afterwards.
            this.closeButton_OnClick(sender, e);
        }
        else
        {
            // On failure only the alert is shown, and the dialog keeps its state for another try.
            alertLabel.Visible = true;
            return;
        }
        if (chbPostCell.Checked == true)
        {
            // The master's btnPostCellComments gets the report num as CommandName and
            // "InstId-1-Year" as CommandArgument, for example "3-1-<year>" for InstId 3.
            var btn = (Button)Master.FindControl("btnPostCellComments");
            btn.CommandName = Request.QueryString["num"];

            btn.CommandArgument = (int)DataLib.InstId + "-1-" + DataLib.Year;
            SavePostedRows(instId, btn.CommandName);
        }
        if (chbPostDialog.Checked == false)
        {
            // Without dialog posting, the master and the MasterPage point back at the saved cell,
            // and the MasterPage value gets the "NoFirst" suffix.
            Master.QueryValue = cellName;
            MasterPage.QueryValue = cellName + "NoFirst";
        }
        else
        {
            // The pattern matches a window.location assignment that ends in a "#" anchor; when the
            // last header control's string form matches it, that control is removed.
            string goregexmacm = @"window\.location=""[^#]*#(NoFirst|[^""]*)""";
            if (Regex.IsMatch(Page.Header.Controls[Page.Header.Controls.Count - 1].ToString(), goregexmacm))
            {
                Page.Header.Controls.RemoveAt(Page.Header.Controls.Count - 1);
            }
        }
        alertLabel.Visible = false;
        // Both the local and the master BlnMessages are rebound so that they show the new comment.
        BlnMessages.DataBind();
        ((BlueLabel)Master.FindControl("BlnMessages")).DataBind();
        Master.UpdateFormRealNameLabel();
    }

    /// <summary>
    /// Leaves edit mode, clears QueryValue, resets the master form and refreshes the comment views
    /// before the client-side dialog call is queued.
    /// </summary>
    protected void closeButton_OnClick(object sender, EventArgs e)
    {
        BlnMessages.UpdateEditMode = false;
        Master.QueryValue = "";
        Master.resetForm();
        Master.UpdateControls();
        Master.UpdateCellComments();
        CellComments.UpdateComments();
        ((BlueLabel)Master.FindControl("BlnMessages")).DataBind();
        BlnMessages.DataBind();
        chbPostDialog.Checked = false;
        // Queues a client call to ShowAddCommentDialog with an empty id, false and -9997.
        CellComments.Events.CallMethod("ShowAddCommentDialog('', false, -9997);");
        var fc2 = (HiddenField)MasterPage.FindControl("fcPostedRows");
        // Stores the master's fcPostedRows value in AppCache under "<SessionID>_SavePostedRows",
        // so it is kept per session.
        AppCache.Set(Session.SessionID + "_" + "SavePostedRows", fc2.Value);
    }

    protected void fcButton_OnClick(object sender, EventArgs e)
    {
        var ctl = (Button)sender;
        // A save needs a role or a registered recipient: role "0" together with recipient id 0
        // shows a warning and stops.
        if (ctl.ID == "saveButton" && ddltoRole.SelectedValue == "0" && DdlPotentialRecipients.GetSelectedUserId() == 0)
        {
            MasterPage.WarningMessage = "Nepasirinktas registruotas vartotojas";
            return;
        }
        // When either posting box is checked, the save runs at once with no confirmation popup.
        if (ctl.ID == "saveButton" && (chbPostDialog.Checked || chbPostCell.Checked))
        {
            saveButton_OnClick(sender, e);
            return;
        }
        Master.ojad = true;
        // The client-side modal close call is stripped from OnClientClick, and a confirm_popup
        // return is appended, so declining the confirmation cancels the click.
        ctl.OnClientClick = ctl.OnClientClick.Replace("top.ShowPopupModal('" + Master.ModalDialogId + "', 'close');", "") +
            "return confirm_popup('" + new ConfirmationMessageLabel().GetFormattedName() + "');";
        popupControlExtender.Visible = true;
    }

    /// <summary>
    /// Dispatches by the identity of the sender, so only the save and close buttons have an effect;
    /// then it always hides the popup, clears ojad and refreshes comments.
    /// </summary>
    protected void okButton_OnClick(object sender, EventArgs e)
    {
        if (sender.Equals(this.saveButton))
        {
            saveButton_OnClick(sender, e);
        }
        if (sender.Equals(this.closeButton))
        {
            closeButton_OnClick(sender, e);
        }
        popupControlExtender.Visible = false;
        Master.ojad = false;
        Master.UpdateCellComments();
        CellComments.UpdateComments();
    }

    /// <summary>
    /// Cancel only hides the popup and clears ojad; nothing is saved.
    /// </summary>
    protected void CancelButton_OnClick(object sender, EventArgs e)
    {
        popupControlExtender.Visible = false;
        Master.ojad = false;
    }

    protected void MetList_OnDataBound(object sender, EventArgs e)
    {
        ddltoRole.DataBind();
    }

    /// <summary>
    /// A MetList change rebinds both the roles and the recipients; a UnitList change rebinds the
    /// recipients only.
    /// </summary>
    protected void MetList_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        if (sender.Equals(this.MetList))
        {
            ddltoRole.DataBind();
            DdlPotentialRecipients.DataBind();
        }
        if (sender.Equals(this.UnitList))
        {
            DdlPotentialRecipients.DataBind();
        }
    }

    protected void UnitList_OnDataBound(object sender, EventArgs e)
    {
        DdlPotentialRecipients.DataBind();
    }

    protected void rbcRecipientList_DataBind(object sender, EventArgs e)
    {
        var tbx = (TextBox)sender;
        // Drops everything from the last newline on; for example "a", newline, "b" becomes "a",
        // and text without a newline is left unchanged.
        var lastNewLine = tbx.Text.LastIndexOf(System.Environment.NewLine);
        if (lastNewLine >= 0) tbx.Text = tbx.Text.Substring(0, lastNewLine);
        // A "save" request value closes the dialog; otherwise every query string key is copied
        // into Master.QueryString.
        if (Request["save"] != null)
        {
            this.closeButton_OnClick(sender, e);
        }
        else
        {
            foreach (var s in Request.QueryString)
            {
                Master.QueryString.Set((string)s, Request.QueryString[(string)s]);
            }
        }
    }
    /// <summary>
    /// Depth-first search that returns the first LantaVio.Cell with a matching ID; other controls
    /// with that ID are skipped, but their children are still searched.
    /// </summary>
    private static Control FindRecursive(Control ctrl, string cellId)
    {
        foreach (Control child in ctrl.Controls)
        {
            if (child is LantaVio.Cell && ((LantaVio.Cell)child).ID == cellId)
            {
                return child;
            }
            var found = FindRecursive(child, cellId);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }
}
