/*
 * Renders a cash audit page with two repeaters, one for CshAudit ledger rows and one for CshNotes
 * rows, each with a footer of totals read from the database. Page_Load sets both data sources' SQL
 * only on the first request and rebuilds fcCollection on every request. The first footer's binding
 * links income cells to the sum and difference cells and stores two client IDs in fcCollection.
 * The second repeater then appends each row's sum ID and links every quantity cell to them, so the
 * first repeater must bind before the second's footer.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using LantaVio;

public partial class Add_CshAudit : AddPage
{
    #region Fields

    /// <summary>
    /// Client IDs gathered during binding; rebuilt on every request, so it holds only the IDs of
    /// the current binding pass.
    /// </summary>
    private List<string> fcCollection;

    #endregion
    #region Event Handlers

    protected void Page_Load(object sender, EventArgs e)
    {
        // SQL and CellsData are assigned only on the first load, not on postbacks.
        if (!IsPostBack)
        {
            dtSrcFirstTable.SetSql(SQLFirstTable());
            dtSrcSecondTable.SetSql(SQLSecondTable());
            CellsData = new CshAuditCells();
        }
        fcCollection = new List<string>();
    }

    protected void rptFirstTable_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Footer)
        {
            var Data = DbServer.Main.GetDataTable(SQLFirstTableFooter());
            var fcCshAuditSum = (Cell)e.Item.FindControl("fcCshAuditSum");
            var fcCshNotesSum = (Cell)e.Item.FindControl("fcCshNotesSum");
            var fcDfr = (Cell)e.Item.FindControl("fcDfr");
            // All repeater children are scanned; header and footer items have no fcIncAmount, so
            // FindControl yields null and they are skipped.
            for (int i = 0; i < rptFirstTable.Controls.Count; i++)
            {
                var fcIncAmount = ((Cell)rptFirstTable.Controls[i].FindControl("fcIncAmount")) as Cell;
                if (fcIncAmount != null)
                    fcIncAmount.RelatedFields += fcIncAmount.FldClientID + "#" + fcCshAuditSum.FldClientID + "#" + fcDfr.FldClientID;
            }
            fcCollection.Add(fcCshNotesSum.FldClientID.ToString());
            fcCollection.Add(fcDfr.FldClientID.ToString());
            if (Data.Rows.Count > 0)
            {
                // Each total is formatted with thousands separators and two decimals, e.g. 1234.5
                // becomes "1,234.50".
                fcCshAuditSum.Text = string.Format("{0:#,##0.00}", Data.Rows[0]["CshAuditSum"]);
                fcCshNotesSum.Text = string.Format("{0:#,##0.00}", Data.Rows[0]["CshNotesSum"]);
                fcDfr.Text = string.Format("{0:#,##0.00}", Data.Rows[0]["Dfr"]);
            }
            else
                fcCshAuditSum.Text = fcCshNotesSum.Text = fcDfr.Text = string.Format("{0:#,##0.00}", 0);
        }
    }

    protected void rptSecondTable_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Only data rows contribute their sum cell ID, before the footer reads the collection.
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            var fcQuantity = (Cell)e.Item.FindControl("fcQuantity");
            var fcCshSum = (Cell)e.Item.FindControl("fcCshSum");
            fcCollection.Add(fcCshSum.FldClientID.ToString());
        }
        else if(e.Item.ItemType == ListItemType.Footer)
        {
            var Data = DbServer.Main.GetDataTable(SQLSecondTableFooter());
            var fcSum = (Cell)e.Item.FindControl("fcSum");
            for (int i = 0; i < rptSecondTable.Controls.Count; i++)
            {
                var fcQuantity = ((Cell)rptSecondTable.Controls[i].FindControl("fcQuantity")) as Cell;
                var fcCshSum = ((Cell)rptSecondTable.Controls[i].FindControl("fcCshSum")) as Cell;
                if (fcQuantity != null && fcCshSum != null)
                {
                    fcQuantity.RelatedFields += fcQuantity.FldClientID + "#" + fcCshSum.FldClientID + "#" + fcSum.FldClientID + "#";
                    // Each quantity cell receives every collected ID, e.g. two note rows give four
                    // entries: the two first-footer IDs plus both row sums.
                    for (int j = 0; j < fcCollection.Count; j++)
                    {
                        fcQuantity.RelatedFields += fcCollection[j] + "#";
                    }
                }
            }
            if (Data.Rows.Count > 0)
            {
                fcSum.Text = string.Format("{0:#,##0.00}", Data.Rows[0]["CshNotesSum"]);
            }
            else
                fcSum.Text = string.Format("{0:#,##0.00}", 0);
        }
    }

    #endregion
    #region Private Methods

    private string SQLFirstTable()
    {
        // Id is selected twice and aliased as No, so ordering by No orders by Id.
        return @"
			select Id, Id No, Description, Date, IncAmount, ExpAmount, Notes
			from CshAudit 
			order by No 
        ";
    }

    private string SQLFirstTableFooter()
    {
        // The two single-row CTEs are cross joined into one row, and Dfr is the audit income total
        // minus the notes total, e.g. 1000 - 950 = 50.
        return @"
            with Q1 (CshAuditSum) as
			(
				select sum(isnull(IncAmount, 0)) 
				from CshAudit
			),
			Q2 (CshNotesSum) as
			(
				select sum(Amount * isnull(Quantity ,0)) 
				from CshNotes
			)
			select CshAuditSum, CshNotesSum, CshAuditSum - CshNotesSum Dfr
			from Q1
				cross join Q2
        ";
    }

    private string SQLSecondTable()
    {
        // A null Quantity counts as 0, so Amount 100 with no quantity gives a CshSum of 0.
        return @"
            select Id, Amount, Quantity, Amount * isnull(Quantity, 0) CshSum
			from CshNotes
			order by Amount desc
        ";
    }

    private string SQLSecondTableFooter()
    {
        // Uses the same expression as the Q2 total in SQLFirstTableFooter, so both footers show
        // the same notes sum.
        return @"
            select sum(Amount * isnull(Quantity ,0)) CshNotesSum
			from CshNotes
        ";
    }

    #endregion

}
