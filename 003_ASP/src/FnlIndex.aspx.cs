/*
 * Builds a two-period table of financial ratios and renders it through a repeater. Page_Load first
 * counts logged edits of BlnProfit rows to decide whether to show a warning. GetCellValues then
 * runs the hierarchical balance and profit query from SQLBlnProfitAnalysis and reads the C, E and
 * F columns for fixed line codes. It pastes those figures as numeric literals into the
 * placeholders of the SQLMain template and hands the finished batch to dtSrcFnlIndex. The ratio
 * batch returns 26 rows keyed by Id, and FnlIndex_ItemDataBound uses those same Id values to
 * merge, grey and hide cells, so the numbering in SQLMain and the branches there must change
 * together.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LantaVio;
using System.Threading;
using System.Globalization;

public partial class Add_FnlIndex : AddPage
{
    /// <summary>
    /// Nothing checks IsPostBack, so the correction check and the whole ratio query are rebuilt on
    /// every request, postbacks included.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The Rows.Count guard below keeps the rows[0] access from throwing if the data layer
        // returns no row.
        DataTable dt = DbServer.Main.GetDataTable(SQLCheckForCorrections());

        if (dt.Rows.Count > 0)
        {
            // CrrCount is an integer count, so ToString followed by int.Parse round-trips it
            // without any culture-dependent separators.
            int cc = int.Parse(dt.Rows[0]["CrrCount"].ToString());

            if (cc > 0)
            {
                // Warns, in Lithuanian, that the figures may be inaccurate because financial
                // statement lines were corrected; a single logged entry is enough to trigger it.
                emFnlIndex.Text = "Pateikiami duomenys gali būti neteisingi, nes buvo koreguotos finansinių ataskaitų eilutės.";
            }
        }
        // Runs after the check, so both the warning text and the data source SQL are set by the
        // end of Page_Load.
        GetCellValues();
    }

    /// <summary>
    /// Each placeholder [mXn] in SQLMain names a column letter (C, E or F of the analysis result)
    /// and a variable number, and is replaced by that column's value on the row whose FllCode
    /// matches. Every listed code must be present in the analysis result, because rows[0] on an
    /// empty match throws IndexOutOfRangeException and aborts the page.
    /// </summary>
    protected void GetCellValues()
    {
        // Each result row is either one BlnProfit line, with FllCode as its dotted full code, or
        // one per-Type summary row. C holds the SumBfr1 total over the line's subtree, E the
        // adjusted balances of accounts attached directly to the line, and F E's share of its Type
        // total.
        DataTable dt = DbServer.Main.GetDataTable(SQLBlnProfitAnalysis());
        string sql = SQLMain();

        // ToString follows the thread culture, and en-US writes a period as the decimal separator.
        // Under lt-LT a value such as 1234.5 would print as 1234,5, and the comma would split the
        // assignment list in the select and break the batch.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

        // DataTable.Select takes a filter expression, so the code is quoted as a string literal;
        // if a code matched more than one row, only the first would be used.
        DataRow[] rows = dt.Select(string.Format("FllCode = '{0}'", "A"));

        // The closing bracket is part of each token, so replacing [mC4] cannot touch [mC40] or
        // [mC48]. @C4 feeds D12, D13, the working-capital sum D23 and the ratio in row 26.
        sql = sql.Replace("[mC4]", rows[0]["C"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "A.I")); 
        sql = sql.Replace("[mC5]", rows[0]["C"].ToString());

        // @C30 is the numerator of D5, feeds D4 after @C32 is subtracted, and enters D6, D8's
        // divisor, D23 and rows 23 and 25.
        rows = dt.Select(string.Format("FllCode = '{0}'", "B"));
        sql = sql.Replace("[mC30]", rows[0]["C"].ToString());

        // @C32 is subtracted in D4, is the divisor of D12 and D13, and supplies the opening figure
        // in rows 17 and 19.
        rows = dt.Select(string.Format("FllCode = '{0}'", "B.I.1"));
        sql = sql.Replace("[mC32]", rows[0]["C"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "B.II.1"));
        sql = sql.Replace("[mC40]", rows[0]["C"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "B.IV"));
        sql = sql.Replace("[mC47]", rows[0]["C"].ToString());

        // 0z# is not a line code but the summary row that Q appends for Type 0, whose FllCode is
        // the Type followed by z#. Its C value, the Type's total SumBfr1, becomes @C48, the
        // divisor of D6, D10 and row 24.
        rows = dt.Select(string.Format("FllCode = '{0}'", "0z#"));
        sql = sql.Replace("[mC48]", rows[0]["C"].ToString());

        // @C54 appears in D8, D9, D12 and D13, and is the divisor of D11 and part of the divisor
        // of row 26.
        rows = dt.Select(string.Format("FllCode = '{0}'", "C"));
        sql = sql.Replace("[mC54]", rows[0]["C"].ToString());

        // @C56 is the divisor of D9, which row 7 compares with 0.5.
        rows = dt.Select(string.Format("FllCode = '{0}'", "C.I.1"));
        sql = sql.Replace("[mC56]", rows[0]["C"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E"));
        sql = sql.Replace("[mC69]", rows[0]["C"].ToString());

        // @C70 is read only in row 26, whose divisor is @C54 + @C70.
        rows = dt.Select(string.Format("FllCode = '{0}'", "E.I"));
        sql = sql.Replace("[mC70]", rows[0]["C"].ToString());

        // @C84 divides row 1, D4 and D5, and is subtracted in D6, D23 and row 23. A zero here
        // turns those ratios into 0 through their case guards rather than raising a divide error.
        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II"));
        sql = sql.Replace("[mC84]", rows[0]["C"].ToString());

        // E.II.1 through E.II.3 feed both D12 and D13, while E.II.4 to E.II.6 and E.II.8 below are
        // added only in D13.
        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II.1"));
        sql = sql.Replace("[mC86]", rows[0]["C"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II.2"));
        sql = sql.Replace("[mC87]", rows[0]["C"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II.3"));
        sql = sql.Replace("[mC90]", rows[0]["C"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II.4"));
        sql = sql.Replace("[mC91]", rows[0]["C"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II.5"));
        sql = sql.Replace("[mC92]", rows[0]["C"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II.6"));
        sql = sql.Replace("[mC93]", rows[0]["C"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II.8"));
        sql = sql.Replace("[mC95]", rows[0]["C"].ToString());

        // @C101 is the divisor for rows 12 and 13, whose numerators are @C103 and @C119 below.
        rows = dt.Select(string.Format("FllCode = '{0}'", "I"));
        sql = sql.Replace("[mC101]", rows[0]["C"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "III"));
        sql = sql.Replace("[mC103]", rows[0]["C"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "XIII"));
        sql = sql.Replace("[mC119]", rows[0]["C"].ToString());




        // The E block repeats the lookups against column E and adds two codes the C block does not
        // read: B.I.1.3 for @E35 and II for @E102.
        rows = dt.Select(string.Format("FllCode = '{0}'", "A"));
        sql = sql.Replace("[mE4]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "A.I"));
        sql = sql.Replace("[mE5]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "B"));
        sql = sql.Replace("[mE30]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "B.I.1"));
        sql = sql.Replace("[mE32]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "B.I.1.3"));
        sql = sql.Replace("[mE35]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "B.II.1"));
        sql = sql.Replace("[mE40]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "B.IV"));
        sql = sql.Replace("[mE47]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "0z#"));
        sql = sql.Replace("[mE48]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "C"));
        sql = sql.Replace("[mE54]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "C.I.1"));
        sql = sql.Replace("[mE56]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E")); 
        sql = sql.Replace("[mE69]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.I")); 
        sql = sql.Replace("[mE70]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II"));
        sql = sql.Replace("[mE84]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II.1"));
        sql = sql.Replace("[mE86]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II.2"));
        sql = sql.Replace("[mE87]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II.3"));
        sql = sql.Replace("[mE90]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "I"));
        sql = sql.Replace("[mE101]", rows[0]["E"].ToString());

        // @E102 is the divisor in row 17 and part of the divisor in row 19.
        rows = dt.Select(string.Format("FllCode = '{0}'", "II"));
        sql = sql.Replace("[mE102]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "III"));
        sql = sql.Replace("[mE103]", rows[0]["E"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "XIII"));
        sql = sql.Replace("[mE119]", rows[0]["E"].ToString());






        // Only ten codes are read from column F, and these values enter the ratio batch only
        // through G13.
        rows = dt.Select(string.Format("FllCode = '{0}'", "A"));
        sql = sql.Replace("[mF4]", rows[0]["F"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "B.I.1"));
        sql = sql.Replace("[mF32]", rows[0]["F"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "C"));
        sql = sql.Replace("[mF54]", rows[0]["F"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II.1"));
        sql = sql.Replace("[mF86]", rows[0]["F"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II.2"));
        sql = sql.Replace("[mF87]", rows[0]["F"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II.3"));
        sql = sql.Replace("[mF90]", rows[0]["F"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II.4"));
        sql = sql.Replace("[mF91]", rows[0]["F"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II.5"));
        sql = sql.Replace("[mF92]", rows[0]["F"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II.6"));
        sql = sql.Replace("[mF93]", rows[0]["F"].ToString());

        rows = dt.Select(string.Format("FllCode = '{0}'", "E.II.8"));
        sql = sql.Replace("[mF95]", rows[0]["F"].ToString());

        
        // Switches to lt-LT after the last substitution, so formatting later in the request,
        // including the rendered ratio values, uses the Lithuanian decimal comma.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("lt-LT");

        // Any placeholder left unreplaced would reach SQL Server as a bracketed identifier and the
        // batch would fail.
        dtSrcFnlIndex.SetSql(sql);
    }

    /// <summary>
    /// Shapes each repeater row by its Id from SQLMain. Ids 1 to 5, 6 to 11, 12 to 16 and 17 to 26
    /// form four groups. The first row of each group sets a rowspan on tdGroupName equal to the
    /// group size (5, 6, 5, 10), and the later rows hide their group cell so the spanning cell
    /// fills the column. The branches are independent ifs, so one row can receive several of them,
    /// as Id 12 does.
    /// </summary>
    protected void FnlIndex_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header, footer and separator items carry no data row, so only Item and AlternatingItem
        // rows are shaped.
        if ((e.Item.ItemType == ListItemType.Item) || (e.Item.ItemType == ListItemType.AlternatingItem))
        {
            // Unboxing requires the Id column to arrive as Int32, which the integer literals in
            // SQLMain give; any other numeric type would throw InvalidCastException.
            int id = (int)(e.Item.DataItem as DataRowView)["Id"];

            HtmlTableCell tdValue = (HtmlTableCell)e.Item.FindControl("tdValue");
            HtmlTableCell tdGroupName = (HtmlTableCell)e.Item.FindControl("tdGroupName");
            HtmlTableCell tdEstimation = (HtmlTableCell)e.Item.FindControl("tdEstimation");
            HtmlTableCell tdGoodIndex = (HtmlTableCell)e.Item.FindControl("tdGoodIndex");

            HtmlTableCell tdValue1 = (HtmlTableCell)e.Item.FindControl("tdValue1");
            HtmlTableCell tdEstimation1 = (HtmlTableCell)e.Item.FindControl("tdEstimation1");
            HtmlTableCell tdGoodIndex1 = (HtmlTableCell)e.Item.FindControl("tdGoodIndex1");

            if (id == 1)
            {
                // Appending keeps any class already set on the cell. When none is set the indexer
                // returns null, and the concatenation still yields " cellGray".
                tdEstimation.Attributes["class"] += " cellGray";
                tdGroupName.Attributes["rowspan"] = "5";
            }

            if (id > 1 && id <= 5)
            {
                tdGroupName.Visible = false;
            }

            // Row 5 fills only Value1 and Estimation1 in SQL, so the other value, estimate and
            // norm cells are greyed.
            if (id == 5)
            {
                tdValue.Attributes["class"] += " cellGray";
                tdEstimation.Attributes["class"] += " cellGray";
                tdGoodIndex.Attributes["class"] += " cellGray";

                tdGoodIndex1.Attributes["class"] += " cellGray";
            }
            // Rowspan 6 covers Ids 6 to 11; for example, Id 9 falls into the next branch and hides
            // its group cell.
            if (id == 6)
            {
                tdGroupName.Attributes["rowspan"] = "6";
            }
            if (id > 6 && id < 12)
            {
                tdGroupName.Visible = false;
            }

            if (id == 12)
            {
                tdGroupName.Attributes["rowspan"] = "5";
            }
            if (id > 12 && id < 17)
            {
                tdGroupName.Visible = false;
            }

            if (id == 17)
            {
                tdGroupName.Attributes["rowspan"] = "10";
            }
            if (id > 17 && id < 27)
            {
                tdGroupName.Visible = false;
            }

            // Row 11 returns null norms for both value sets, so both norm cells are greyed.
            if (id == 11)
            {
                tdGoodIndex.Attributes["class"] += " cellGray";
                tdGoodIndex1.Attributes["class"] += " cellGray";
            }

            // Rows 12, 13 and 26 return only the two values, with no estimates or norms, so all
            // four estimate and norm cells are greyed.
            if (id == 12 || id == 13 || id == 26)
            {
                tdEstimation.Attributes["class"] += " cellGray";
                tdGoodIndex.Attributes["class"] += " cellGray";
                tdEstimation1.Attributes["class"] += " cellGray";
                tdGoodIndex1.Attributes["class"] += " cellGray";

            }

            // Row 14's value cell spans six columns and three rows, covering rows 14 to 16, whose
            // SQL values are all null. Its five sibling cells are hidden here, and rows 15 and 16
            // hide all six below, so every table row keeps the same column count.
            if (id == 14)
            {
                tdValue.Attributes["class"] += " cellYellow";
                tdValue.Attributes["colspan"] = "6";
                tdValue.Attributes["rowspan"] = "3";

                tdEstimation.Visible = tdGoodIndex.Visible = tdValue1.Visible = tdEstimation1.Visible = tdGoodIndex1.Visible = false;
            }

            if (id == 15 || id == 16)
            {
                tdValue.Visible = tdEstimation.Visible = tdGoodIndex.Visible = tdValue1.Visible = tdEstimation1.Visible = tdGoodIndex1.Visible = false;
            }

            // These rows compute only Value1, so every data cell except tdValue1 is greyed; rows
            // 17 and 22 also pass through the group-cell branches above.
            if (id == 17 || id == 18 || id == 19 || id == 22 || id == 25)
            {
                tdValue.Attributes["class"] += " cellGray";
                tdEstimation.Attributes["class"] += " cellGray";
                tdGoodIndex.Attributes["class"] += " cellGray";

                tdEstimation1.Attributes["class"] += " cellGray";
                tdGoodIndex1.Attributes["class"] += " cellGray";
            }

            // Row 20 has no computed values, so its value cell spans the six data columns on a
            // single row and the other cells are hidden.
            if (id == 20)
            {
                tdValue.Attributes["class"] += " cellYellow";
                tdValue.Attributes["colspan"] = "6";

                tdEstimation.Visible = tdGoodIndex.Visible = tdValue1.Visible = tdEstimation1.Visible = tdGoodIndex1.Visible = false;
            }

            // Rows 21, 23 and 24 return both values but no estimates or norms; here only the first
            // pair of estimate and norm cells is greyed.
            if (id == 21 || id == 23 || id == 24)
            {
                tdEstimation.Attributes["class"] += " cellGray";
                tdGoodIndex.Attributes["class"] += " cellGray";
            }

        }
    }

    private string SQLMain()
    {
        // Every division is wrapped in case divisor when 0 then 0, so a zero divisor yields 0
        // instead of an error. D13 is computed only while D12 is below 1 and is 0 otherwise, which
        // row 11 reports as not calculated. G7 recomputes G8's ratio inline. With G5 = 2.5, D5 = 2
        // and that ratio at least 0.1, the added term is 3, giving ((2.5 + 3) / 12 × 2.5 − 2) / 2
        // ≈ −0.43. That is not above 1, so row 5 shows the second verdict.
        return @"
			declare 
				@C4 dtSum, @C5 dtSum, @C30 dtSum, @C32 dtSum, @C40 dtSum, @C47 dtSum, @C48 dtSum, @C54 dtSum, @C56 dtSum, @C69 dtSum, @C70 dtSum, @C84 dtSum,
				@C86 dtSum, @C87 dtSum, @C90 dtSum, @C91 dtSum, @C92 dtSum, @C93 dtSum, @C95 dtSum, @C101 dtSum, @C103 dtSum, @C119 dtSum,
				@D4 dtSum, @D5 dtSum, @D6 dtSum, @D8 dtSum, @D9 dtSum, @D10 dtSum, @D11 dtSum, @D12 dtSum, @D13 dtSum, @D23 dtSum,
				@E4 dtSum, @E5 dtSum, @E30 dtSum, @E32 dtSum, @E35 dtSum, @E40 dtSum, @E47 dtSum, @E48 dtSum, @E54 dtSum, @E56 dtSum, @E69 dtSum, @E70 dtSum,
				@E84 dtSum, @E86 dtSum, @E87 dtSum, @E90 dtSum, @E101 dtSum, @E102 dtSum, @E103 dtSum, @E119 dtSum,
				@F4 dtSum, @F32 dtSum, @F54 dtSum, @F86 dtSum, @F87 dtSum, @F90 dtSum, @F91 dtSum, @F92 dtSum, @F93 dtSum, @F95 dtSum,
				@G4 dtSum, @G5 dtSum, @G6 dtSum, @G7 dtSum, @G8 dtSum, @G9 dtSum, @G10 dtSum, @G11 dtSum, @G12 dtSum, @G13 dtSum, @G23 dtSum

				select 
					@C4 = [mC4], @C5 = [mC5], @C30 = [mC30], @C32 = [mC32], @C40 = [mC40], @C47 = [mC47], @C48 = [mC48],
					@C54 = [mC54], @C56 = [mC56], @C69 = [mC69], @C70 = [mC70], @C84 = [mC84], @C86 = [mC86], @C87 = [mC87],
					@C90 = [mC90], @C91 = [mC91], @C92 = [mC92], @C93 = [mC93],	@C95 = [mC95], @C101 = [mC101], @C103 =	[mC103], 
					@C119 =	[mC119],
					@E4 = [mE4], @E5 = [mE5], @E30 = [mE30], @E32 = [mE32], @E35 = [mE35], @E40 = [mE40], @E47 = [mE47], @E48 = [mE48],
					@E54 = [mE54], @E56 = [mE56], @E69 = [mE69], @E70 = [mE70], @E84 = [mE84], @E86 = [mE86], @E87 = [mE87], @E90 = [mE90],
					@E101 = [mE101], @E102 = [mE102], @E103 = [mE103], @E119 = [mE119],
					@F4 = [mF4], @F32 = [mF32], @F54 = [mF54], @F86 = [mF86], @F87 = [mF87], @F90 = [mF90], @F91 = [mF91], @F92 = [mF92],
					@F93 = [mF93], @F95 = [mF95]

			select 
				@D4 = case @C84 when 0 then 0 else (@C30 - @C32) / @C84 end,
				@D5 = case @C84 when 0 then 0 else @C30 / @C84 end,
				@D6 = case @C48 when 0 then 0 else (@C30 - @C84) / @C48 end,
				@D8 = case @C30 when 0 then 0 else (@C54 - @C5) / @C30 end,
				@D9 = case @C56 when 0 then 0 else @C54 / @C56 end,
				@D10 = case @C48 when 0 then 0 else @C69 / @C48 end,
				@D11 = case @C54 when 0 then 0 else @C69 / @C54 end,
				@D12 = case @C32 when 0 then 0 else (@C54 - @C4 + @C86 + @C87 + @C90) / @C32 end,
				@D13 = case @C32 when 0 then 0 else case when @D12 < 1 then (@C54- @C4 + @C86 + @C87 + @C90+ @C91+ @C92 + @C93 + @C95) / @C32 else 0 end end,
				@D23 = @C4 + @C30 - @C84

			select 
				@G4 = case @E84 when 0 then 0 else (@E30 - @E32) / @E84 end,
				@G5 = case @E84 when 0 then 0 else @E30 / @E84 end,
				@G6 = case @E48 when 0 then 0 else (@E30 - @E84) / @E48 end,
				@G7 = case @G5 - @D5 when 0 then 0 else ((@G5 + (case when @G5 < 2 or (case @E30 when 0 then 0 else (@E54 - @E5) / @E30 end) < 0.1 then 6 else 3 end)) / 12 * @G5 - @D5) / 2 end,
				@G8 = case @E30 when 0 then 0 else (@E54 - @E5) / @E30 end,
				@G9 = case @E56 when 0 then 0 else @E54 / @E56 end,
				@G10 = case @E48 when 0 then 0 else @E69 / @E48 end,
				@G11 = case @E54 when 0 then 0 else @E69 / @E54 end,
				@G12 = case @E32 when 0 then 0 else (@E54 - @E4 + @E86 + @E87 + @E90) /  @E32 end,
				@G13 = case @F32 when 0 then 0 else case when @G12 < 1 then case @F32 when 0 then 0 else (@F54 - @F4 + @F86 + @F87 + @F90 + @F91 + @F92 + @F93 + @F95) / @F32 end else 0 end end,
				@G23 = @E4 + @E30 - @E84


			select 1 Id, 'Likvidumo rodikliai' GroupName, 'Absoliutus likvidumas' Name, 'Pinigų ir trumpalaikių įsipareigojimų santykis' Description, case @C84 when 0 then 0 else @C47 / @C84 end Value, null Estimation, '0.2'GoodIndex, case @E84 when 0 then 0 else @E47 / @E84 end Value1, '' Estimation1, '0.2' GoodIndex1
			union all
			select 2, '', 'Greitas (kritinis) likvidumas', 'Trumpalaikio turto minus atsargos ir trumpalaikių įsipareigojimų santykis', @D4, case when (@D4 > 1.5) then 'Labai geras' else (case when @D4 > 1.2 then 'Geras' else (case when (@D4 > 1) then 'Patenkinamas' else (case when (@D4 > 0.5) then 'Nepatenkinamas' else (case when (@D4 <= 0.5) then 'Blogas' else '' end) end) end) end) end, '1.5', @G4, case when (@G4 > 1.5) then 'Labai geras' else (case when @G4 > 1.2 then 'Geras' else (case when (@G4 > 1) then 'Patenkinamas' else (case when (@G4 > 0.5) then 'Nepatenkinamas' else (case when (@G4 <= 0.5) then 'Blogas' else '' end) end) end) end) end, '1.5'
			union all
			select 3, '', 'Bendras (einamasis) likvidumas', 'Trumpalaikio turto ir trumpalaikių įsipareigojimų santykis', @D5, case when @D5 > 2 then 'Labai geras' else (case when @D5 > 1.5 then 'Geras' else (case when @D5 > 1.2 then 'Patenkinamas' else (case when @D5 > 1 then 'Nepatenkinamas' else (case when @D5 <=1 then 'Blogas' else '' end) end) end) end) end, '2.0', @G5, case when @G5 > 2 then 'Labai geras' else (case when @G5 > 1.5 then 'Geras' else (case when @G5 > 1.2 then 'Patenkinamas' else (case when @G5 > 1 then 'Nepatenkinamas' else (case when @G5 <=1 then 'Blogas' else '' end) end) end) end) end, '2.0'
			union all
			select 4, '', 'Grynojo apyvartinio kapitalo koeficientas', 'Grynojo apyvartinio kapitalo (trumpalaikis turtas minus trumpalaikiai įsipareigojimai) ir turto santykis', @D6, case when @D6 < 0 then 'Blogas' else 'Patenkinamas' end, 'Kuo didesnis, tuo geriau', @G6, case when @G6 < 0 then 'Blogas' else 'Patenkinamas' end, 'Kuo didesnis, tuo geriau'
			union all
			select 5, '', 'Mokumo atsistatymo (praradimo) koeficientas (pagal V.Kovaliov metodiką)', '', null, null, null, @G7, case when @G7 > 1 then 'Yra galimybė atstatyti mokumą' else 'Nėra galimybės atstatyti mokumo' end, null
			union all
			select 6, 'Stabilumo rodikliai', 'Nuosavo kapitalo dalis trumpalaikiame turte', 'Nuosavo kapitalo minus ilgalaikis turtas ir viso trumpalaikio turto santykis', @D8, case when @D8 > 0.1 then 'Geras' else 'Nepatenkinamas' end, '0.10', @G8, case when @G8 > 0.1 then 'Geras' else 'Nepatenkinamas' end, '0.10'
			union all
			select 7, '', 'Nuosavo kapitalo ir įstatinio kapitalo santykis', 'Pagal LR Akcinių bendrovių įstatymą šis santykis turi būti ne mažesnis kaip 1/2', @D9, case when @D9 > 0.5 then 'Kapitalo sudėtis atitinka LR AB įstatymo reikalavimus' else 'Kapitalo sudėtis neatitinka LR AB įstatymo reikalavimų' end, '0.5', @G9, case when @G9 > 0.5 then 'Kapitalo sudėtis atitinka LR AB įstatymo reikalavimus' else 'Kapitalo sudėtis neatitinka LR AB įstatymo reikalavimų' end, '0.5'
			union all
			select 8, '', 'Skolos koeficientas', 'Visų įsipareigojimų ir turto santykis', @D10, case when @D10 < 0.3 then 'Labai geras' else (case when @D10 < 0.5 then 'Geras' else (case when @D10 < 1 then 'Nepatenkinamas' else (case when @D10 >=1 then 'Blogas' else '' end) end) end) end, '0.3', @G10, case when @G10 < 0.3 then 'Labai geras' else (case when @G10 < 0.5 then 'Geras' else (case when @G10 < 1 then 'Nepatenkinamas' else (case when @G10 >=1 then 'Blogas' else '' end) end) end) end, '0.3'
			union all
			select 9, '', 'Skolos ir nuosavybės (sverto) koeficientas', 'Visų įsipareigojimų ir nuosavo kapitalo santykis', @D11, case when @D11 < 0 or @D11 >= 1 then 'Blogas' else (case when @D11 > 0.7 then 'Nepatenkinamas' else (case when @D11 = 0.7 then 'Patenkinamas' else (case when @D11 > 0.3 then 'Geras' else 'Labai geras' end) end) end) end, '0.3', @G11, case when @G11 < 0 or @G11 >= 1 then 'Blogas' else (case when @G11 > 0.7 then 'Nepatenkinamas' else (case when @G11 = 0.7 then 'Patenkinamas' else (case when @G11 > 0.3 then 'Geras' else 'Labai geras' end) end) end) end, '0.3'
			union all
			select 10, '', 'Atsargų aprūpinimo finansavimo šaltiniais koeficientas', 'Nuosavas apyvartinis kapitalas plius trumpalaikiai kreditai ir skolintos lėšos dalinta iš atsargų ', @D12, case when @D12 > 1 then 'Absoliutus finansinis stabilumas' else (case when @D12 = 1 then 'Normalus finansinis stabilumas' else (case when @D12 < 1 then 'Kritinė finansinė padėtis' else '' end) end) end, '1.0', @G12, case when @G12 > 1 then 'Absoliutus finansinis stabilumas' else (case when @G12 = 1 then 'Normalus finansinis stabilumas' else (case when @G12 < 1 then 'Kritinė finansinė padėtis' else '' end) end) end, '1.0'
			union all
			select 11, '', 'Atsargų aprūpinimo pagrindiniais ir papildomais finansavimo šaltiniais koeficientas', 'Nuosavas apyvartinis kapitalas plius trumpalaikiai kreditai, skolintos lėšos ir kiti šaltiniai, leidžiantys sušvelninti finansinę įtampą, dalinta iš atsargų', @D13, case when @D13 = 0 then 'Koeficientas neskaičiuojamas' else (case when @D13 >= 1 then 'Nestabili finansinė padėtis' else 'Kritinė finansinė padėtis' end) end, null, @G13, case when @G13 = 0 then 'Koeficientas neskaičiuojamas' else (case when @G13 >= 1 then 'Nestabili finansinė padėtis' else 'Kritinė finansinė padėtis' end) end, null
			union all
			select 12, 'Pajamų apsaugos rodikliai', 'Bendrasis pelningumas, %', 'Bendrojo pelno ir pardavimų santykis', case @C101 when 0 then 0 else @C103 / @C101 end, null, null, case @E101 when 0 then 0 else @E103 / @E101 end, null, null
			union all
			select 13, '', 'Grynasis pelningumas, %', 'Grynojo pelno ir pardavimų santykis', case @C101 when 0 then 0 else @C119 / @C101 end, null, null, case @E101 when 0 then 0 else @E119 / @E101 end, null, null
			union all
			select 14, '', 'Veiklos pelningumas, %', 'Pelno prieš mokesčius, plius palūkanų sąnaudos, plius nusidėvėjimo ir amortizacijos sąnaudos, ir pardavimų santykis', null, null, null, null, null, null
			union all
			select 15, '', 'Palūkanų padengimas, %', 'Grynojo pelno + nusidėvėjimas + grynojo apyvartinio kapitalo pasikeitimas ir palūkanų sąnaudų santykis', null, null, null, null, null, null
			union all
			select 16, '', 'Pinigų generavimas, %', 'Grynojo pelno + nusidėvėjimas + grynojo apyvartinio kapitalo pasikeitimas ir vidutinės turto vertės santykis', null, null, null, null, null, null
			union all
			select 17, 'Kiti rodikliai', 'Atsargų apyvartumo koeficientas, dienomis', 'Vidutinio atsargų likučio (atsargų likutis metų pabaigoje plius atsargų likutis metų pradžioje dalinta iš dviejų) ir parduotų prekių savikainos santykis padaugintas iš 365 dienų', null, null, null, case @E102 when 0 then 0 else (((@E32 + @C32) / 2) / @E102) * 365 end, null, null
			union all
			select 18, '', 'Pirkėjų skolų padengimo koeficientas, dienomis', 'Vidutinio pirkėjų skolų likučio (pirkėjų skolų likutis metų pabaigoje plius pirkėjų skolų likutis metų pradžioje dalinta iš dviejų) ir pardavimo pajamų santykis padaugintas iš 365 dienų', null, null, null, case @E101 when 0 then 0 else (((@E40 + @C40) / 2) / @E101) * 365 end, null, null
			union all
			select 19, '', 'Skolų tiekėjams padengimo koeficientas, dienomis', 'Vidutinio skolų tiekėjams likučio (skolų tiekėjams likutis metų pabaigoje plius skolų tiekėjams skolų likutis metų pradžioje dalinta iš dviejų) ir pirktų prekių savikainos (prekių likutis metų pabaigoje plius parduotų prekių savikaina minus prekių likutis metų pradžioje) santykis padaugintas iš 365 dienų', null, null, null, case (@E32 + @E102 - @C32) when 0 then 0 else (((@E90 + @C90) / 2) / (@E32 + @E102 - @C32)) * 365 end, null, null
			union all
			select 20, '', 'ROCE', 'Darbinio kapitalo grąža. Skaičiuojama kaip pelno prieš palūkanas ir mokesčius santykis su viso turto ir trumpalaikių įsipareigojimų skirtumu. Rezultatas rodo, kaip efektyviai yra naudojamas kapitalas pajamų uždirbimui. ', null, null, null, null, null, null
			union all
			select 21, '', 'Darbinis kapitalas', 'Ilgalaikis turtas plius trumpalaikus turtas minus trumpalaikiai įsipareigojimai. Parodo, kiek turto naudojama pajamų uždirbimui.', @D23, null, null, @G23, null, null
			union all
			select 22, '', 'Kapitalo (nuosavybės) apyvartumas', 'Pardavimų pajamų ir vidutinės savininkų nuosavybės santykis.', null, null, null, case (@E54 + @C54) when 0 then 0 else @E101 / ((@E54 + @C54) / 2) end, null, null
			union all
			select 23, '', 'Apyvartinis kapitalas', 'Trumpalaikis turtas minus trumpalaikiai įsipareigojimai.', @C30 - @C84, null, null, @E30 - @E84, null, null
			union all
			select 24, '', 'Apyvartinio kapitalo koeficientas', 'Darbinio kapitalo ir viso turto santykis. Šis rodiklis parodo bankroto tikimybės didėjimą ar mažėjima.', case @C48 when 0 then 0 else @D23/ @C48 end, null, null, case @E48 when 0 then 0 else @G23 / @E48 end, null, null
			union all
			select 25, '', 'Apyvartinio kapitalo apyvartumas', 'Pardavimo pajamų ir vidutinio apyvartinio kapitalo santykis.', null, null, null, case @E30 - @E84 + @C30 - @C84 when 0 then 0 else @E101 / ((@E30 - @E84 + @C30 - @C84) / 2) end, null, null
			union all
			select 26, '', 'Auksinė balanso taisyklė', 'Ilgalaikio turto ir savininkų nuosavybės + ilgalaikiai įsipareigojimai santykis. Rodiklis rodo, kokia dalimi ilgalaikis turtas finansuojamas savininkų nuosavybe bei ilgalaikiais įsipareigojimais. Negalima ilgalaikių investicijų finansuoti trumpalaikiais įsipareigojimais.', case @C54 + @C70 when 0 then 0 else @C4 / (@C54 + @C70) end, null, null, case @E54 + @E70 when 0 then 0 else @E4 / (@E54 + @E70) end, null, null
        ";

    }

    /// <summary>
    /// Returns the analysis query whose rows GetCellValues reads. An account's balance is
    /// IntBalance plus its summed Debit and Credit, both ClnCorrection columns, and AccAnlData
    /// corrections. Each correction counts positive on AccountId and negated on CrcCrsAccountId, so
    /// it moves an amount from one account to the other. SubBlnProfit gives each tree node a path
    /// such as 1$5$12$, and AllSubBlnProfit pairs each node with itself and every descendant by
    /// prefix match; the $ terminator keeps 1$ from matching 11$.
    /// </summary>
    private string SQLBlnProfitAnalysis()
    {
        // BlnProfitTmp joins parent and own codes with a period when CodeType is 0, and keeps the
        // own code alone otherwise. Its sort key adds Type and 1000 + No × 10 per level, one
        // higher when SortType is not 0, so Type 0 with No 2 gives 0$1020. In Q, C takes the max
        // because the account join repeats the subtree SumBfr1 once per attached account. Inner
        // joins to Turnovers drop lines without accounts from the Type totals, and the final union
        // adds one summary row per Type.
        return @"
				with YearTurnover (AccountId, SumDebit, SumCredit) as
				(
					select AccountId, sum(isnull(Debit, 0)), sum(isnull(Credit, 0))
					from accMonthTrnDC
					group by AccountId
				),
				ThisAccountCorrections (AccountId, CrcAmount) as
				(
					select AccountId, sum(isnull(CrcAmount, 0))
					from AccAnlData
					group by AccountId
				),
				OtherAccountCorrections (AccountId, CrcAmount) as
				(
					select CrcCrsAccountId, -sum(isnull(CrcAmount, 0))
					from AccAnlData
					group by CrcCrsAccountId
				),
				Turnovers( Id, RmnAftCrrAdtTime) as
				(
					select T1.Id, isnull(T1.IntBalance, 0) + isnull(T2.SumDebit, 0) + isnull(T2.SumCredit, 0) + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0) + isnull(T3.CrcAmount, 0) + isnull(T4.CrcAmount, 0)
					from Accounts T1 
						left join YearTurnover T2 on T1.Id = T2.AccountId
						left join ThisAccountCorrections T3  on T1.Id = T3.AccountId
						left join OtherAccountCorrections T4 on T1.Id = T4.AccountId
				),
				SubBlnProfit (ParentId, Id, mark) as
				(
					select null, Id, convert(varchar(100), convert(varchar(100), id) + '$')
					from BlnProfit
					where ParentId is null
					union all
					select T2.ParentId, T2.Id, convert(varchar(100),T1.mark + convert(varchar(100), T2.id) + '$')
					from SubBlnProfit T1 
						join BlnProfit T2 on T1.Id = T2.ParentId			
				),
				AllSubBlnProfit (Id, ParentId, SubId, SubPrnId) as
				(
					select T2.Id, T2.ParentId, T1.Id, T1.ParentId
					from SubBlnProfit T1 
						join SubBlnProfit T2 on T1.mark like T2.mark + '%'
				),
				BlnProfitTmp(Id, ParentId, [Level], Code, Sort, SortTmp) as
				(
					select Id, ParentId, 0, convert(varchar(100), Code), 
						case BlnProfit.SortType
							when 0 then convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1000 + No * 10))
							else convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1001 + No * 10))
						end, 
						convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1000 + No * 10))
					from BlnProfit
					where ParentId is null
					
					union all
						
					select BlnProfit.Id, BlnProfit.ParentId, BlnProfitTmp.[Level] + 1, 
						case BlnProfit.CodeType
							when 0 then convert(varchar(100), BlnProfitTmp.Code + '.' + BlnProfit.Code)
							else convert(varchar (100), BlnProfit.Code)
						end,
						case BlnProfit.SortType
							when 0 then convert(varchar(100), BlnProfitTmp.SortTmp + '$' + convert(varchar(100), 1000 + No * 10))
							else convert(varchar(100), BlnProfitTmp.SortTmp + '$' + convert(varchar(100), 1001 + No * 10))
						end,
						convert(varchar(100), BlnProfitTmp.SortTmp + '$' + convert(varchar(100), 1000 + No * 10))
					from BlnProfit inner join BlnProfitTmp on BlnProfit.ParentId = BlnProfitTmp.Id
				),
				BlnPrfAnlPartsSums(Type, SumBfr1, SumCurrent) as
				(
					select T1.Type, sum(isnull(T1.SumBfr1, 0)), sum(isnull(T3.RmnAftCrrAdtTime, 0))
					from BlnProfit T1
						left join Accounts T2 on T1.Id = T2.BlnProfitId
						join Turnovers T3 on T2.Id = T3.Id
					where T1.Accumulative = 0
					group by T1.Type
				),
				FllBlnPrfData (Id, ClnBlnBfrAdtSum, LstYrFnnDtSum, AdtYrPrognosisSum, SumBfr1, SumBfr2, SumBfr3, SumPrognosis) as
				(
					select T1.Id, sum(T2.ClnBlnBfrAdtSum), sum(T2.LstYrFnnDtSum), sum(T2.AdtYrPrognosisSum), sum(T2.SumBfr1), sum(T2.SumBfr2), 
							sum(T2.SumBfr3), sum(T2.SumPrognosis) 
					from AllSubBlnProfit T1
						join BlnProfit T2 on T1.SubId = T2.Id
					group by T1.Id
				),
				BlnPrfAnlParts(Type, SumBfr1, SumBfr1Percent, SumCurrent, SumCrrPercent) as
				(
					select T1.Type,
							sum(isnull(T4.SumBfr1, 0)),
							case
								when sum(isnull(T4.SumBfr1, 0)) = 0 then 0 
								else sum(isnull(T4.SumBfr1, 0)) / sum(isnull(T4.SumBfr1, 0))
							end, sum(isnull(T3.RmnAftCrrAdtTime, 0)),
							case
								when sum(isnull(T3.RmnAftCrrAdtTime, 0)) = 0 then 0 
								else sum(isnull(T3.RmnAftCrrAdtTime, 0)) / sum(isnull(T3.RmnAftCrrAdtTime, 0))
							end
					from BlnProfit T1
							left join Accounts T2 on T1.Id = T2.BlnProfitId
							join Turnovers T3 on T2.Id = T3.Id
							join FllBlnPrfData T4 on T1.Id = T4.Id
					where T1.Accumulative = 0
					group by T1.Type
				),
				Q(Id, Type, Name, Accumulative, FllCode, C, D, E, F, Sort) as
				(
					select T1.Id, T1.Type, T1.Name, T1.Accumulative, T5.Code FllCode, max(isnull(T4.SumBfr1, 0)),
							case
								when sum(isnull(T6.SumBfr1, 0)) = 0 then 0 
								else sum(isnull(T4.SumBfr1, 0)) / sum(isnull(T6.SumBfr1, 0))
							end, sum(isnull(T3.RmnAftCrrAdtTime, 0)),
							case
								when sum(isnull(T6.SumCurrent, 0)) = 0 then 0 
								else sum(isnull(T3.RmnAftCrrAdtTime, 0)) / sum(isnull(T6.SumCurrent, 0))
							end, T5.Sort
					from BlnProfit T1
							left join Accounts T2 on T1.Id = T2.BlnProfitId
							left join Turnovers T3 on T2.Id = T3.Id
							join FllBlnPrfData T4 on T1.Id = T4.Id
							join BlnProfitTmp T5 on T1.Id = T5.Id
							join BlnPrfAnlPartsSums T6 on T1.Type = T6.Type
					group by T1.Id, T1.Type, T1.Name, T1.Accumulative, T5.Code, T5.Sort

					union all

					select -1 Id, T1.[Type], '' Name, 1 Accumulative, convert(varchar(10), T1.[Type])  + 'z#' FllCode, SumBfr1, SumBfr1Percent, SumCurrent, SumCrrPercent, '999' Sort
					from BlnPrfAnlParts T1
				)
				select C, D, E, F, FllCode
				from Q
			";
    }

    /// <summary>
    /// Counts Log entries for the BlnProfit table that have a user but no document; Page_Load
    /// treats any positive count as a sign of corrections.
    /// </summary>
    private string SQLCheckForCorrections()
    {
        // count(*) without a group by returns exactly one row, even when no entries match.
        return @"
				select count(*) CrrCount
				from Log
				where DocumentId is null
					and UserId is not null
					and TableId = 'BlnProfit'
			";
    }
}
