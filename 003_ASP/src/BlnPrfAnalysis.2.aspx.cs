/*
 * Serves a yearly balance-based analysis report page. OnPreInit loads InstId and Year from the
 * query string into DataLib and Settings before base initialization, then sets the titles and runs
 * the error checks. For the Date budget type, GridSelect_Bln loads report data, copies one column
 * chosen by LiVersion into two input cells, and follows a chain of next-report lookups.
 * ReplaceCellControls swaps template text boxes for Cell controls that share the source cell's
 * comments, log and context menu. ReplaceReportControls sets the visibility of each repeater row's
 * cells from the row's Type and Accumulative fields.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Data.SqlClient;
using LantaVio;
using CalroBex;
using System.Globalization;

public partial class BlnPrfAnalysis : BlnDeployPage
{
    protected void Page_Load(object sender, EventArgs e) { Aded.AssertUserRightsModules(DataLib); }
    protected override void OnPreInit(EventArgs e)
    {
        // The query values are applied before base.OnPreInit, so the base page already sees them;
        // a bad InstId becomes -1 and a bad year becomes the current year.
        if (Request.QueryString[MuTable.C.InstId] != null)
        {
            DataLib.InstId = Aded.ToIntSafe(Request.QueryString[MuTable.C.InstId], -1);
        }
        if (Request.QueryString[MuTable.C.Year] != null)
        {
            DataLib.Year = Aded.ToIntSafe(Request.QueryString[MuTable.C.Year], DateTime.Now.Year);
            // Settings.Year follows DataLib.Year only when the query carries a year; otherwise the
            // title below uses whatever Settings.Year already held.
            Settings.Year = DataLib.Year;
        }
        Title = Settings.Year + " metų balansinė turto prieaugio analizė";
        SecondTitleColumn = "Value2";
        SecondTitle = DataLib.GetMusSecondTitleValue(null);
        // The green check and then the red check are applied in turn to the same error string.
        error = Aded.CheckGreenError(error);
        error = Aded.CheckRedError(error);
        base.OnPreInit(e);
    }

    protected void OnRaiseActiveXControlEvent(object sender, RaiseActiveXControlEventEventArgs e)
    {
        // Expects e.Data[0] in the form "[id][v1;;v2]"; for "[7][a;;b]" the split gives "[7" and
        // "a;;b]", the trims give "7" and "a;;b", and ReadData receives 7 and the values "a" and
        // "b".
        var data = e.Data[0].Split(new string[] { "][" }, StringSplitOptions.None);
        data[0] = data[0].TrimStart('[');
        data[1] = data[1].TrimEnd(']');

        var values = data[1].Split(new string[] { ";;" }, StringSplitOptions.None);
        ReadData(Aded.ToIntSafe(data[0]), values);
    }
    protected override void ReplaceCellControls(Control c, Cell cell)
    {
        // The text box named "fc" plus the source cell's LocalDataName becomes a Cell named
        // "fcInsertCost" that calls ReadData; it shares the source cell's CellComments, CellLog
        // and ContextMenu objects, and their CurrentCell is moved to it.
        if (c.ID == "fc" + cell.LocalDataName)
        {
            var ctr = new Cell();
            ctr.ApplyStyleSheetSkin(Page);
            ctr.ID = "fcInsertCost";
            ctr.FieldType = FieldControlType.Text;
            ctr.Xlsi = cell.LocalDataName;
            ctr.Text = ((TextBox)c).Text;
            ctr.CallFunction = "ReadData";
            ctr.CellComments = cell.CellComments;
            ctr.CellComments.CurrentCell = ctr;
            ctr.CellLog = cell.CellLog;
            ctr.CellLog.CurrentCell = ctr;
            ctr.ContextMenu = cell.ContextMenu;
            ctr.ContextMenu.AffectedCells.Add(ctr);
            cell.ContextMenu.AffectedCells.Add(ctr);
            ctr.RowId = cell.RowId;
            ctr.ParentControl = c.Parent;
            ctr.Editable = cell.Editable;
            // The new control is inserted at the text box's index before the text box is removed,
            // so it takes the same place in the parent.
            c.Parent.Controls.AddAt(c.Parent.Controls.IndexOf(c), ctr);
            cell.CellLog.Cells.Add(ctr.ClientID);
            cell.BlnItems.Add(ctr);
            c.Parent.Controls.Remove(c);
            return;
        }
        // "fcInsertComment" is renamed "fcPrgComment" and becomes the comments' TargetCell; any
        // other ID loses "InsertCost", so "fcInsertCostA1" becomes "fcA1".
        if (c.ID == "fcInsertComment")
        {
            c.ID = "fcPrgComment";
            c.Visible = true;
            cell.CellComments.TargetCell = (Cell)c;
        }
        else
        {
            c.ID = c.ID.Replace("InsertCost", "");
            c.Visible = true;
        }
        // A text box whose text equals the cell's text needs no promise control.
        if (cell.Text == ((TextBox)c).Text) return;

        // The promise is looked up by the ID without "fc", so "fcA1" is looked up as "A1".
        var promise = (AppPromise)DataLib.GetPromiseData(c.ID.Replace("fc", ""), "Code", this);
        if (promise != null)
        {
            var ctr = new Cell();
            ctr.ApplyStyleSheetSkin(Page);
            ctr.ID = "fcPrm" + promise.Id;
            // The column is "AmountBFR1" when InstId equals InstType.JustSpent, and "Amount"
            // otherwise.
            ctr.ColumnId = DataLib.InstId == (int)InstType.JustSpent ? "AmountBFR1" : "Amount";
            ctr.FieldType = FieldControlType.Text;
            ctr.PromiseId = promise.Id;
            ctr.Text = ((TextBox)c).Text;
            ctr.CellComments = cell.CellComments;
            ctr.CellComments.CurrentCell = ctr;
            ctr.CellLog = cell.CellLog;
            ctr.CellLog.CurrentCell = ctr;
            cell.CellLog.Cells.Add(ctr.ClientID);
            ctr.ContextMenu = cell.ContextMenu;
            ctr.ContextMenu.AffectedCells.Add(ctr);
            cell.ContextMenu.AffectedCells.Add(ctr);
            ctr.RowId = cell.RowId;
            ctr.ParentControl = c.Parent;
            ctr.Editable = promise.Editable;
            ctr.Visible = true;
            ((TextBox)c).ReadOnly = !c.Visible;
            c.Parent.Controls.AddAt(c.Parent.Controls.IndexOf(c), ctr);
            cell.BlnItems.Add(ctr);
            // The promise now belongs to the new control, so the source cell's PromiseId is reset
            // to 0.
            cell.PromiseId = 0;
            c.Parent.Controls.Remove(c);
        }
        else if (MasterPage.RemovePromisesOfItem(Request["num"], Settings.BudgetType, c.ID) && Settings.BudgetType != (int)BlnType.Date) MasterPage.ErrorMessage = err14;
    }
    protected override void GridSelect_Bln()
    {
        // Nothing happens without a num, or when declaration data for the num has a DateDate
        // value; all further work is limited to the Date budget type.
        if (Request["num"] == null || Request["num"] == "") return;
        if (DataLib.GetBlnDeclarationData(Request["num"], "DateDate", this) != null) return;
        if (Settings.BudgetType == (int)BlnType.Date)
        {
            var errorMessagesList = new List<string>
            {
                "Nepavyko gauti duomenų iš balanso turto paaiškinimų ataskaitos",
                "Nepavyko gauti duomenų iš balanso turto kitimo analizės",
                "Nepavyko gauti duomenų iš ataskaitos"
            };
            DataTable dataSource;

            try
            {
                dataSource = DataLib.GetBlnItemReportData(Request["num"]);
                if (dataSource != null) CopyData(dataSource, Request["num"]);
            }
            catch (SqlException exception)
            {
                // The message is chosen by which PreReports entry (0, 1 or 4) equals the num,
                // falling back to the connection state text; the SQL exception message is appended
                // after a space.
                error = (Request["num"] == DataLib.PreReports[0] ? errorMessagesList[0] :
                        (Request["num"] == DataLib.PreReports[1]) ? errorMessagesList[1] :
                        (Request["num"] == DataLib.PreReports[4]) ? errorMessagesList[2] :
                        DataLib.Con.State.ToString()) + " " + exception.Message.ToString();
                return;
            }

            // Uses the first grid row for fcRepDate; with no row the method stops.
            var dataRow = DataLib.FillGrdTableValues(Request["num"], (Cell)fcRepDate).FirstOrDefault();
            if (dataRow == null) return;

            // The row id is read as a string that defaults to "0".
            var paaiskinimo_str = Aded.ToStrSafe(dataRow["id"], "0");

            // The extra fields are shown only for a positive id outside the set 1, 2, 12, 13 and
            // 14; for example id 5 shows them and id 12 does not.
            if (float.Parse(paaiskinimo_str) > 0 &&
                float.Parse(paaiskinimo_str) != 1 &&
                float.Parse(paaiskinimo_str) != 2 &&
                float.Parse(paaiskinimo_str) != 12 &&
                float.Parse(paaiskinimo_str) != 13 &&
                float.Parse(paaiskinimo_str) != 14)
            {
                fcStr1.Visible = true;
                fcStr2.Visible = true;
                fcStr3.Visible = true;
                fcStr3.Visible = true;
                fcInsertLitasCost.Visible = true;
                fcInsertPercentCost.Visible = true;
            }
            var blnVersion = BudgetType.ToString();
            var nextReport = Request["num"];

            do
            {
                do
                {
                    // blnVersion switches from "Balansas" to "Balansas_ver" plus RevisionVersion,
                    // and any other value becomes empty; the version with "`1" appended selects
                    // the message that names the next report.
                    blnVersion = blnVersion == "Balansas" ? "Balansas_ver" + Settings.RevisionVersion : "";
                    var reportName = Convert.ToString(DataLib.GetMessage(Master.MyID, (long)DataLib.MessageType.Report, nextReport, blnVersion + "`1"));
                    // An empty report name ends the chain; otherwise the name is qualified as
                    // DataBases + "." + name + "..wmvReportNextReportOptions", and the inner loop
                    // repeats while that report yields no row.
                    nextReport = string.IsNullOrEmpty(reportName) ? "" : DataLib.DataBases + "." + reportName + "..wmvReportNextReportOptions";
                    dataRow = nextReport == "" ? null : DataLib.FillGrdTableValues(nextReport, (Cell)fcRepDate).FirstOrDefault();
                }
                while (dataRow == null && nextReport != "");
                if (dataRow == null) break;
                // For num "1421" an empty version is replaced by "Balansas_ver0".
                if (Request["num"] == "1421" && blnVersion == "") blnVersion = "Balansas_ver0";
                nextReport = dataRow["id"].ToString();
                paaiskinimo_str += "-" + Request["num"];
            }
            while (Request["num"] == null || Request["num"] == "");
        }
    }

    /// <summary>
    /// Chooses a column by LiVersion(key): "Code" for versions 3 and above except 4, "Price" for 2,
    /// "Amount" for 1, and for 4 "AmountBFR1" under the Date budget type or "CommentText"
    /// otherwise. The same value goes into both input cells, and empty values are skipped, so the
    /// last non-empty row wins. Versions below 1 copy nothing.
    /// </summary>
    private void CopyData(DataTable dataSource, string key)
    {
        foreach (DataRow dataRow in dataSource.Rows)
        {
            if (LiVersion(key) >= 3 && LiVersion(key) != 4)
            {
                if (dataRow["Code"].ToString() != "")
                {
                    fcInsertLitasCost.Text = dataRow["Code"].ToString();
                    fcInsertPercentCost.Text = dataRow["Code"].ToString();
                }
            }
            else if (LiVersion(key) == 2)
            {
                if (BudgetType == (int)BlnType.Date)
                {
                    if (dataRow["Price"].ToString() != "")
                    {
                        fcInsertLitasCost.Text = dataRow["Price"].ToString();
                        fcInsertPercentCost.Text = dataRow["Price"].ToString();
                    }
                }
                else if (dataRow["Price"].ToString() != "")
                {
                    fcInsertLitasCost.Text = dataRow["Price"].ToString();
                    fcInsertPercentCost.Text = dataRow["Price"].ToString();
                }
            }
            else if (LiVersion(key) == 1)
            {
                if (BudgetType == (int)BlnType.Date)
                {
                    if (dataRow["Amount"].ToString() != "")
                    {
                        fcInsertLitasCost.Text = dataRow["Amount"].ToString();
                        fcInsertPercentCost.Text = dataRow["Amount"].ToString();
                    }
                }
                else if (dataRow["Amount"].ToString() != "")
                {
                    fcInsertLitasCost.Text = dataRow["Amount"].ToString();
                    fcInsertPercentCost.Text = dataRow["Amount"].ToString();
                }
            }
            else if (LiVersion(key) == 4)
            {
                if (BudgetType == (int)BlnType.Date)
                {
                    if (dataRow["AmountBFR1"].ToString() != "")
                    {
                        fcInsertLitasCost.Text = dataRow["AmountBFR1"].ToString();
                        fcInsertPercentCost.Text = dataRow["AmountBFR1"].ToString();
                    }
                }
                else if (dataRow["CommentText"].ToString() != "")
                {
                    fcInsertLitasCost.Text = dataRow["CommentText"].ToString();
                    fcInsertPercentCost.Text = dataRow["CommentText"].ToString();
                }
            }
        }
    }
    protected override void ReplaceReportControls(object sender, RepeaterItemEventArgs e)
    {
        // Rows without a data item, such as headers and footers, are skipped; the Eval helper
        // reads a field of the current row.
        if (e.Item.DataItem == null) return;
        Func<string, object> Eval = field => DataBinder.Eval(e.Item.DataItem, field);

        var control = (Cell)e.Item.FindControl("fcSumPrognosis");
        // For Type 0 the prognosis cell is hidden but still gets the SumPrgPercent text, formatted
        // with the current culture; for other types it is shown. Type must be a boxed int and
        // Accumulative a boxed bool, or the casts throw.
        if ((int)Eval("Type") == 0)
        {
            control.Text = Convert.ToString(Eval("SumPrgPercent"), CultureInfo.CurrentCulture);
            control.Visible = false;
        }
        else
        {
            control.Visible = true;
        }
        control = (Cell)e.Item.FindControl("fcSumPrgPercent");
        // The prognosis percent is shown only for Type 0, whatever the Accumulative flag is.
        control.Visible = ((int)Eval("Type") == 0);

        // In every group below, the sum cells show for Type 0, 1 or -2 or an accumulative row, the
        // difference cells for Type 0 or 1 or an accumulative row, and the percent cells for Type
        // 0 or an accumulative row; a non-accumulative Type -2 row shows only the sums.
        control = (Cell)e.Item.FindControl("fcSumBfr3");
        control.Visible = (int)Eval("Type") == 0 || (bool)Eval("Accumulative") || (int)Eval("Type") == 1 || (int)Eval("Type") == -2;
        control = (Cell)e.Item.FindControl("fcSumBfr3Percent");
        control.Visible = (int)Eval("Type") == 0 || (bool)Eval("Accumulative");
        control = (Cell)e.Item.FindControl("fcDiffBfr3");
        control.Visible = (int)Eval("Type") == 0 || (int)Eval("Type") == 1 || (bool)Eval("Accumulative");
        control = (Cell)e.Item.FindControl("fcDiffBfr3Percent");
        control.Visible = (int)Eval("Type") == 0 || (bool)Eval("Accumulative");
        control = (Cell)e.Item.FindControl("fcSumBfr2");
        control.Visible = (int)Eval("Type") == 0 || (bool)Eval("Accumulative") || (int)Eval("Type") == 1 || (int)Eval("Type") == -2;
        control = (Cell)e.Item.FindControl("fcSumBfr2Percent");
        control.Visible = (int)Eval("Type") == 0 || (bool)Eval("Accumulative");
        control = (Cell)e.Item.FindControl("fcDiffBfr2");
        control.Visible = (int)Eval("Type") == 0 || (bool)Eval("Accumulative") || (int)Eval("Type") == 1;
        control = (Cell)e.Item.FindControl("fcDiffBfr2Percent");
        control.Visible = (int)Eval("Type") == 0 || (bool)Eval("Accumulative");

        control = (Cell)e.Item.FindControl("fcSumBfr1");
        control.Visible = (int)Eval("Type") == 0 || (bool)Eval("Accumulative") || (int)Eval("Type") == 1 || (int)Eval("Type") == -2;
        control = (Cell)e.Item.FindControl("fcSumBfr1Percent");
        control.Visible = (int)Eval("Type") == 0 || (bool)Eval("Accumulative");
        control = (Cell)e.Item.FindControl("fcDiffBfr1");
        control.Visible = (int)Eval("Type") == 0 || (bool)Eval("Accumulative") || (int)Eval("Type") == 1;
        control = (Cell)e.Item.FindControl("fcDiffBfr1Percent");
        control.Visible = (int)Eval("Type") == 0 || (bool)Eval("Accumulative");

        control = (Cell)e.Item.FindControl("fcSumCurrent");
        control.Visible = (int)Eval("Type") == 0 || (bool)Eval("Accumulative") || (int)Eval("Type") == 1 || (int)Eval("Type") == -2;
        control = (Cell)e.Item.FindControl("fcSumCrrPercent");
        control.Visible = (int)Eval("Type") == 0 || (bool)Eval("Accumulative");
        control = (Cell)e.Item.FindControl("fcDiffCurrent");
        control.Visible = (int)Eval("Type") == 0 || (bool)Eval("Accumulative") || (int)Eval("Type") == 1;
        control = (Cell)e.Item.FindControl("fcDiffCrrPercent");
        control.Visible = (int)Eval("Type") == 0 || (bool)Eval("Accumulative");
    }
}
