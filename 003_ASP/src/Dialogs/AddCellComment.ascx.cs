/*
 * Shows a modal dialog in which the user adds a text comment to the cell selected in tabControl,
 * and raises AddCellCommentEvent so the host can react. Page_Load wires client script on the first
 * request. SetVisibility fills the caption and opens or closes the modal extender. btnAdd_Click
 * saves the comment, notifies listeners and closes the dialog. Page_PreRender enables or hides the
 * inputs depending on whether tabControl has tabs and a cell.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

using Melsanex.Fusion.Library.RndRptParsing;
using Db = Melsanex.Fusion.Library.RndRptParsing.RndRptParsingDb;

using DbSelect = LantaVio.DbServer;
using Enums = LantaVio.Enumerations;
using Res = Resources;
using Lng = LantaVio.Languages;
using Prp = LantaVio.Properties.Auditing;

namespace Dialogs
{
    public partial class AddCellComment : System.Web.UI.UserControl
    {
        /// <summary>
        /// Raised after a refresh and after an add; a successful add raises it twice, once through
        /// btnRefresh_Click and once directly.
        /// </summary>
        public event AddCellCommentHandler AddCellCommentEvent;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The add button's client click first calls TabClicked with the tab control's file
                // name, then returns the result of CheckWhenEmpty on the comment box, and a false
                // return stops the postback.
                btnAdd.Attributes.Add("onclick", string.Format("javascript: TabClicked('{0}'); javascript: return CheckWhenEmpty('{1}')", tabControl.RndRptParamFlName, txtComment.ClientID));
                // Each keypress limits the multi-line text to 160 characters through the client
                // helper.
                txtComment.Attributes.Add("onkeypress", string.Format("javascript: IsMaxLengthReachedForMultiLineTextBox(this, 160); javascript: TabClicked('{0}');", tabControl.RndRptParamFlName));
            }
        }

        public void SetVisibility(bool visible)
        {
            if (visible)
            {
                // Stays empty when no cell is selected, and lblCaption then keeps its previous
                // text because it is assigned only inside the HasCell branch.
                string caption = "";

                if (tabControl.HasCell)
                {
                    HdrCells cell = tabControl.Cell;
                    caption = cell.ClCode;

                    if (cell.Comments.Count > 0)
                    {
                        // Appends the newest entry of Comments, so code A1 with comments x then y
                        // gives the caption "A1 - y".
                        caption += " - " + cell.Comments[cell.Comments.Count - 1].Comment;
                    }

                    // Encoded because the code and comment text come from stored data and are
                    // written into the label's markup.
                    lblCaption.Text = HttpUtility.HtmlEncode(caption);
                }

                upnlCellComment.Visible = true;
                mpeCellComment.Show();
            }
            else
            {
                upnlCellComment.Visible = false;
                mpeCellComment.Hide();
            }
        }
      
        protected void btnAdd_Click(object sender, EventArgs e)
        {
            if (tabControl.HasCell)
            {
                HdrCells cell = tabControl.Cell;
                // The new comment is tied to the selected cell and saved with the authenticated
                // user's name.
                HdrCellsComments comment = new HdrCellsComments(cell);

                comment.User = Auth.Name;
                comment.Comment = txtComment.Text;
                
                HdrCellsComments.Save(comment);
            }

            // The text box is cleared even when no cell was selected and nothing was saved.
            txtComment.Text = "";
            // Reuses the refresh handler to notify listeners before the dialog closes.
            btnRefresh_Click(sender, e);
            SetVisibility(false);

            if (AddCellCommentEvent != null)
            {
                AddCellCommentEvent(sender, e);
            }
        }
        
        protected void btnRefresh_Click(object sender, EventArgs e)
        {
            if (AddCellCommentEvent != null)
            {
                AddCellCommentEvent(sender, e);
            }
        }

        protected void btnCancel_Click(object sender, EventArgs e)
        {
            SetVisibility(false);
        }

        /// <summary>
        /// Only on the first request. With tabs and a cell, the panel and inputs are enabled. With
        /// tabs but no cell, the inputs are disabled, and SetVisibility(false) then hides the panel
        /// that was just made visible. Without tabs, everything is hidden.
        /// </summary>
        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                if (tabControl.HasTabs)
                {
                    if (tabControl.HasCell)
                    {
                        upnlCellComment.Visible = true;
                        btnAdd.Enabled = true;
                        txtComment.Enabled = true;
                    }
                    else
                    {
                        upnlCellComment.Visible = true;
                        btnAdd.Enabled = false;
                        txtComment.Enabled = false;
                        SetVisibility(false);
                    }
                }
                else
                {
                    upnlCellComment.Visible = false;
                    btnAdd.Enabled = false;
                    SetVisibility(false);
                }
            }
        }
    }
}
