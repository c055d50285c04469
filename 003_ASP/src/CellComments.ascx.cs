/*
 * Runs the cell comment area: it builds the cell context menu and moves a selection and display
 * state to matching cells. Page_Load fills the gcMenu of myContextMenu with popup links, delete
 * and publish commands that carry a confirmation label name, print, log and data type entries.
 * SelectedRow turns Session["CellX"] and the report num into a row id, selects that row, sets
 * QueryValue and adds a notice banner to the page header. It then copies colours, text and type
 * from the ActiveX spread control, and the comment status from hidden cells, onto the matching
 * Cells, and refreshes the master.
 */
using System;
using System.Linq;
using CalroBex;
using LantaVio;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

public partial class Dialogs_CellComments : DeployUserControl
{
    /// <summary>
    /// ID and NoFirst both return Master.QueryValue with underscores turned into hyphens, for
    /// example "X1_Y2" becomes "X1-Y2".
    /// </summary>
    protected string ID
    {
        get { return Master.QueryValue.Replace('_', '-'); }
    }
    protected string NoFirst
    {
        get { return Master.QueryValue.Replace('_', '-'); }
    }
    protected string QueryString
    {
        get
        {
            var n = default(String);
            // n stays null when there is no num, and concatenating null adds nothing, so the
            // result is just the label name.
            if (Request.QueryString[MuTable.C.Num] != null) n = ";&num=" + Request.QueryString[MuTable.C.Num];
            return new ConfirmationMessageLabel().GetFormattedName() + n;
        }
    }
    protected string CellX
    {
        // Session["CellX"] must be set, or ToString on null throws.
        get { return Session["CellX"].ToString(); }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        var sl = (long)DataLib.SessionLogId;
        // span ends with a quote so that it fills two ShowPopup arguments: an ID of "UP4" gives
        // "ShowPopup('UP4', 'UpdateProgressChange1', ...".
        var span = UpdatePanel4.ID + "', 'UpdateProgressChange1'";
        ((Cells)myContextMenu.FindControl("gcMenu")).AddLinkItem(
            "<img alt=\"Būsimas dialogo elementas\" src=\"" + Aded.ImgDef(Settings.PostCellComments ? "delete" : "register") + "\" width=\"16\" height=\"16\" style=\"margin-right:1px;\"></img> Keisti...",
            "ShowPopup('" + span + "', '" + CellComments.ID + "', 'Add/all_cell_comments.asp" + N.RawUrl + "', 'CellComments', '" + Master.Width + "', '" + Master.Height + "', '', '', true, " + sl + ");return false;");
        ((Cells)myContextMenu.FindControl("gcMenu")).InjectSeparator();
        // Without braces this condition guards only the "Pildyti..." item: it is added for nums
        // 1950, 1951 and 10000 or when SkrDefined is false, while the items after it are always
        // added.
        if (Request.QueryString[MuTable.C.Num] == "1950" ||
            Request.QueryString[MuTable.C.Num] == "1951" ||
            Request.QueryString[MuTable.C.Num] == "10000" ||
            !DataLib.SkrDefined(Aded.ToStrSafe(Request.QueryString[MuTable.C.Num])))
            ((Cells)myContextMenu.FindControl("gcMenu")).AddLinkItem(
            "<img alt=\"Būsimas dialogo elementas\" src=\"" + Aded.ImgDef("fc_insert") + "\" width=\"16\" height=\"16\" style=\"margin-right:1px;\"></img> Pildyti...",
            "ShowPopup('" + span + "', 'CellInput', 'Add/step_one.asp" + N.RawUrl + "', 'CellInput', '" + Master.currentWidth.Value + "', '" + Master.currentHeight.Value + "', '', '', true, " + sl + ");return false;");
        ((Cells)myContextMenu.FindControl("gcMenu")).AddLinkItem(
            "<img alt=\"Būsimas dialogo elementas\" src=\"" + Aded.ImgDef("priedai") + "\" width=\"16\" height=\"16\" style=\"margin-right:1px;\"></img>Prisegti failą...",
            "ShowPopup('" + span + "', 'view_file', 'Add/files.asp" + N.RawUrl + "', 'FileAttach', '" + Master.Width + "', '" + Master.Height + "', '', '', true, " + sl + ");return false;");
        ((Cells)myContextMenu.FindControl("gcMenu")).AddLinkItem(
            "<img alt=\"Būsimas dialogo elementas\" src=\"" + Aded.ImgDef("table-delete-cell") + "\" width=\"16\" height=\"16\" style=\"margin-right:1px;\"></img>Pašalinti...",
            "if(confirm_popup('Pašalinti įrašą?'))ContextMenuCommand(" + CommandArgs(0) + ");");

        // When IsClosed is the string "True" or InstId is 2, command 1 is switched off; otherwise
        // it is added with its own confirmation. The delete item uses command 0.
        if (Settings.IsClosed == "True" || (int)DataLib.InstId == 2)
        {
            ((Cells)myContextMenu.FindControl("gcMenu")).SwitchOffLink(CommandArgs(1));
        }
        else
        {
            ((Cells)myContextMenu.FindControl("gcMenu")).AddLinkItem(
                "<img alt=\"Būsimas dialogo elementas\" src=\"" + Aded.ImgDef("pen-endorse") + "\" width=\"16\" height=\"16\" style=\"margin-right:1px;\"></img>Paskelbti...",
                "if(confirm_popup('Paskelbti tik šį įrašą?'))ContextMenuCommand(" + CommandArgs(1) + ");");
        }
        ((Cells)myContextMenu.FindControl("gcMenu")).AddLinkItem(
            "<img src=\"" + Aded.ImgDef("printer") + "\" width=\"16\" height=\"16\" style=\"margin-right:1px;\"></img>Spausdinti...", "PrintPage();");
        ((Cells)myContextMenu.FindControl("gcMenu")).InjectSeparator();
        ((Cells)myContextMenu.FindControl("gcMenu")).AddLinkItem(
            "<img alt=\"Būsimas dialogo elementas\" src=\"" + Aded.ImgDef("cell_log") + "\" width=\"16\" height=\"16\" style=\"margin-right:1px;\"></img>Registras", 
            "ShowPopup('" + span + "', 'CellLog', 'empty.asp" + N.RawUrl + "', 'CellLog', '240', '150', '', '', true, " + sl + ");");
        ((Cells)myContextMenu.FindControl("gcMenu")).AddLinkItem(
            "<img alt=\"Būsimas dialogo elementas\" src=\"" + Aded.ImgDef("none") + "\" width=\"16\" height=\"16\" style=\"margin-right:1px;\"></img>Duomenų tipas");
    }

    /// <summary>
    /// For example CommandArgs(1) gives "1,'&lt;name&gt;'", with the name from
    /// ConfirmationMessageLabel.
    /// </summary>
    private string CommandArgs(int x) { return x.ToString() + ",'" + new ConfirmationMessageLabel().GetFormattedName() + "'"; }

    /// <summary>
    /// Depth-first search that returns the first LantaVio.Cell with the given ID, or null.
    /// </summary>
    private static Control FindRecursive(Control ctrl, string controlId)
    {
        foreach (Control child in ctrl.Controls)
        {
            if (child is LantaVio.Cell && ((LantaVio.Cell)child).ID == (controlId))
            {
                return child;
            }
            Control found = FindRecursive(child, controlId);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    protected void SelectedRow(object sender, EventArgs e)
    {
        long id;
        string cellName;
        string query;
        var lblNum = (TextBox)MasterPage.FindControl("tbxNum");
        // The num comes from the master's tbxNum box, or from the query string when the box is
        // empty; Convert.ToInt32 throws for non-numeric text.
        var num =
            String.IsNullOrEmpty(lblNum.Text) ? Convert.ToInt32(Request.QueryString[MuTable.C.Num]) : Convert.ToInt32(lblNum.Text);
        var sql = new SqlCommand();
        LantaVio.Cell fc1;
        // For these three nums "InsertCost" is stripped from the cell name before the lookup.
        // Membership in RebaseInfltYears or RebaseYears replaces the id with a scalar query
        // parameterized by that name; RebaseYears runs second, so it wins when both match, and the
        // (long) cast needs a bigint result.
        if (Request.QueryString[MuTable.C.Num] == "1950" ||
            Request.QueryString[MuTable.C.Num] == "1951" ||
            Request.QueryString[MuTable.C.Num] == "10000")
        {
            cellName = (string)Session["CellX"];
            id = DataLib.GetRowIdFromColumn0(num, cellName.Replace("InsertCost", ""));
            if (DataLib.RebaseInfltYears.Any(x => x == num))
            {
                sql.CommandText = "SELECT BlnRowId FROM mniReportItems where ReportItemsId = @ReportItemsId";
                sql.Parameters.Clear();
                sql.Parameters.AddWithValue("@ReportItemsId", cellName.Replace("InsertCost", ""));
                id = (long)sql.ExecuteScalar();
            }
            if (DataLib.RebaseYears.Any(x => x == num))
            {
                sql.CommandText = "SELECT RebaseRowById FROM mniRebaseRows where ReportItemsId = @ReportItemsId";
                sql.Parameters.Clear();
                sql.Parameters.AddWithValue("@ReportItemsId", cellName.Replace("InsertCost", ""));
                id = (long)sql.ExecuteScalar();
            }
            MasterPage.SelectRow((int)id);
        }
        else
        {
            cellName = (string)Session["CellX"];
            id = DataLib.GetRowIdFromColumn0(num, cellName);
            MasterPage.SelectRow((int)id);
        }
        // For a num in RebaseInfltYears the QueryValue is "Y0"; otherwise it is the cell name. The
        // link query is the same in both branches.
        if (DataLib.RebaseInfltYears.Any(x => x == num))
        {
            MasterPage.QueryValue = "Y0";
            query = "?Num=" + num + "&" + MuTable.C.InstId + "=1&" + MuTable.C.Year + "=2011";
        }
        else
        {
            MasterPage.QueryValue = cellName;
            query = "?Num=" + num + "&" + MuTable.C.InstId + "=1&" + MuTable.C.Year + "=2011";
        }

        // The fixed banner is added to the header on every call and links to step_one.asp with the
        // query built above.
        Page.Header.Controls.Add(new LiteralControl("<div style=\"position: fixed; top: 0; background-color: beige; font-family: verdana; font-size: 12px;border: 1px solid #cccccc;padding:3px 15px 5px 15px;color: #000000; text-align: center\">Duomenys ir pastabos perkeliami į ataskaitų ribas pagal pavadinimą<br/> Jeigu buvote peradresuoti į luby redaguojamą vietą, paspauskite <a href=step_one.asp"+query+">čia</a></div>"));
        // The "_z" cell receives the spread control's display values, and the "fc_z" cell receives
        // the comment status; a missing cell is skipped.
        fc1 = (LantaVio.Cell)FindRecursive(MasterPage, "_z" + cellName);
        if (fc1 != null) TransferActiveXValues(ref fc1);
        fc1 = (LantaVio.Cell)FindRecursive(MasterPage, "fc_z" + cellName);
        if (fc1 != null) TransferCellComment(ref fc1);
        MasterPage.UpdateControls();
        MasterPage.UpdateCellComments();
    }

    private void TransferCellComment(ref LantaVio.Cell fc1)
    {
        // The source is "fc_zX" plus LocalDataName. Its status is mapped through Comments to a
        // ColourNum, and its colour id and colour are copied as they are; with no source the cell
        // keeps its state.
        var fc2 = (LantaVio.Cell)MasterPage.FindControl("fc_zX" + fc1.LocalDataName);
        if (fc2 != null)
        {
            fc1.CommentStatusId = ((AppCommentStatus)Comments.Instance.GetStatus((ECommentStatus)fc2.CommentStatusId)).ColourNum;
            fc1.CommentColourId = fc2.CommentColourId;
            fc1.CommentColour = fc2.CommentColour;
        }
    }

    private void TransferActiveXValues(ref Cell fc1)
    {
        // The source is the AxvaSpread named "_z" plus LocalDataName. Its text goes into both Text
        // and Value, and its line width is stored as a string.
        var fc2 = (AxFPSpread.AxvaSpread)MasterPage.FindControl("_z" + fc1.LocalDataName);
        if (fc2 != null)
        {
            fc1.SelBackColor = fc2.BackColor ;
            fc1.SelForeColor = fc2.ForeColor;
            fc1.BackColor = fc2.Color.Backgd.Value;
            fc1.ForeColor = fc2.Color.Font.Value;
            fc1.Text = fc2.TextTipFixed;
            fc1.Value = fc2.TextTipFixed;
            fc1.ValueHighLight = fc2.TypeButtonText;
            fc1.BorderWidth = fc2.Color.Lines.Value.ToString();
            fc1.FontBold = fc2.Font.Bold;
            // CellControlType arrives as a string, so int.Parse throws unless it holds an integer.
            fc1.CellType = ((CellControlType)int.Parse(fc2.CellControlType));
            // Edit maps to "tableNumeric", NumberWithChange to the read-only or the editable
            // numeric class, and Button to "tablesButton"; any other type keeps its current
            // CssClass.
            switch (((CellControlType)int.Parse(fc2.CellControlType)))
            {
                case CellControlType.Edit:
                    fc1.CssClass = "tableNumeric";
                    break;
                case CellControlType.NumberWithChange:
                    fc1.CssClass = fc2.FieldReadOnly ? "tableNumeric" : "tableEditableNumeric";
                    break;
                case CellControlType.Button:
                    fc1.CssClass = "tablesButton";
                    break;
            }
        }
    }
}
