/*
 * Builds a filtered account-turnover report with a summary footer and two lookup lists, and links
 * to a CSV import page that receives the current docCode. On the first request, Page_Load gives
 * each data source its SQL, with the main and footer queries built from the filter controls. Each
 * filter click rebuilds those two queries from the new filter state and refreshes the repeater's
 * update panel. While rows bind, every Cell control gets the filter state and the name of a
 * refresh function to call. DebitFormat and CreditFormat choose number format strings that blank
 * out the amounts that do not belong to a column.
 */
using LantaVio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class CrrListAndCollations : AddPage
{
    #region Page
    protected void Page_Load(object sender, EventArgs e)
    {
        // The handler is attached on every request, postbacks included, because event
        // subscriptions are not kept between requests; without it a filter click would not rebuild
        // the queries.
        filter.onFilterClick += CrrListAndCollations_onFilterClick;
        hlImportFromCsv.NavigateUrl = UrlCrrListAndCollationsImport;

        if (!IsPostBack)
        {
            this.CellsData = new CrrListAndCollationsCells();
            dtSrcAccTurnovers.SetSql(CrrListAndCollationsCells.SQLMain(filter.FilterControls));
            dtSrcAccTurnoversSum.SetSql(CrrListAndCollationsCells.SqlFooterSum(filter.FilterControls));
            // The account and profit lookup queries do not use the filter, so a filter click
            // leaves them unchanged.
            dtSrcAccounts.SetSql(SQLAccounts());
            dtSrcBlnProfits.SetSql(SQLBlnProfits());
		}
    }
    #endregion

    #region Filter
    void CrrListAndCollations_onFilterClick(Dictionary<string, IFilterControl> filterControls)
    {
        dtSrcAccTurnovers.SetSql(CrrListAndCollationsCells.SQLMain(filter.FilterControls));
        dtSrcAccTurnoversSum.SetSql(CrrListAndCollationsCells.SqlFooterSum(filter.FilterControls));
        // The new SQL only shows once the update panel is re-rendered, so this call comes after
        // both queries are replaced.
        rptUpdatePanel.Update();
    }
    #endregion

    #region Properties
    public string UrlCrrListAndCollationsImport
    {
        get
        {
            string doc = Request["docCode"];

            // A missing or empty docCode becomes an empty string, so the link always carries the
            // parameter name.
            return "~/add/CrrListAndCollationsImport.aspx?docCode={0}".Arguments( string.IsNullOrEmpty(doc) ? "" : doc);
        }
    }
    #endregion

    #region Repeater
    protected void rptAccTurnovers_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header, footer and separator templates have no data row, so only item and alternating
        // rows are handled.
        if (e.Item.ItemType == ListItemType.AlternatingItem
            || e.Item.ItemType == ListItemType.Item)
        {
            int rowId = (int)(e.Item.DataItem as DataRowView).Row["Id"];

            // All cells in a row share one array: the filter controls first, then the row's Id.
            // The footer passes only the filter controls.
            object[] filterValues = new object[] { filter.FilterControls, rowId };
            List<Control> cells = new List<Control>();
			
            Helpers.findControls(typeof(Cell), e.Item, cells);

            foreach (Cell field in cells)
            {
                field.RefreshAll = field.Editable;
                field.FilterValues = filterValues;
                // Every cell except TrnComment calls RefreshAllItems after an edit. Editable cells
                // also set RefreshAll.
                if (field.ColumnId != "TrnComment") field.CallFunction = "RefreshAllItems";
            }

        }       
    }


    protected void rptAccTurnoversSum_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.AlternatingItem
            || e.Item.ItemType == ListItemType.Item)
        {
            object[] filterValues = new object[] { filter.FilterControls };
            List<Control> cells = new List<Control>();
            Helpers.findControls(typeof(Cell), e.Item, cells);
            foreach (Cell cell in cells)
            {
                cell.FilterValues = filterValues;
                cell.CallFunction = "RefreshAllFooter";
            }
        }
    }
    #endregion

    #region Formats
    public static string DebitFormat(Object debit)
    {
        try
        {
            // The sections of the format are positive;negative;zero. When true, 1234.5 shows as
            // "1,234.50", negatives show a blank, and zero shows "0.00".
            Boolean def = (Boolean)debit;
            if (def)
            {
                return "{0:#,##0.00; ;#,##0.00}";
            }
            return "{0:#,##0.00; ; }";
        }
        catch
        {
            try
            {
                // A non-boolean value such as the integer 1 fails the cast, so the value is
                // compared as text. DBNull gives "" and takes the non-debit format.
                if (debit.ToString() == "1")
                {
                    return "{0:#,##0.00; ;#,##0.00}";
                }
                return "{0:#,##0.00; ; }";
            }
            catch
            {
                // Only a null value reaches this branch, because both the cast and ToString throw
                // on null.
                return "{0:#,##0.00}";
            }
        }
    }

    public static string CreditFormat(Object debit)
    {
        try
        {
            // The negative section shows the absolute value, so -1234.5 shows as "1,234.50" in the
            // credit column. When false, zero shows as "0.00".
            Boolean def = (Boolean)debit;
            if (def)
            {
                return "{0: ;#,##0.00; }";
            }
            return "{0: ;#,##0.00;#,##0.00}";
        }
        catch
        {
            try
            {
                if (debit.ToString() == "1")
                {
                    return "{0: ;#,##0.00; }";
                }
                return "{0: ;#,##0.00;#,##0.00}";
            }
            catch
            {
                return "{0:#,##0.00}";
            }
        }
    }
    #endregion

    #region SQL
    private string SQLAccounts()
    {
        return @"
				select -1 value, '' text, '' Sort
				union all					
				select Id, No + ' - ' + Name, FllCode
				from vwAccountsTree
				where Accumulative = 1
				order by Sort   
			";
    }

    private string SQLBlnProfits()
    {
        return @"
				select -1 value, '' text, '' Sort
				union all
				select Id, FllCode + ' - ' + Name, Sort
				from vwAllBlnProfit
				order by Sort
			";
    }

    #endregion

}
