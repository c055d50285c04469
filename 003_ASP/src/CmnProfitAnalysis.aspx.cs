/*
 * Builds a month-by-month sales profit report. The main query groups AccMonthTrnDC turnover into
 * income and cost per month. The page hands that query to dtSrcCmnProfitAnalysis so
 * rptCmnProfitAnalysis can list it. When the repeater's footer is bound, a second query runs
 * through Main.GetDataTable, and its single row of totals fills the footer labels. Both queries
 * repeat the same CTEs, so any change to how income or cost accounts are picked must be made in
 * both.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using LantaVio;
using static LantaVio.DbServer;


public partial class Add_CmnProfitAnalysis : AddPage
{
    protected Repeater rptCmnProfitAnalysis;
    protected SqlDataSource dtSrcCmnProfitAnalysis;

    #region Properties

    #endregion

    #region Methods

    protected void Page_Load(object sender, EventArgs e)
    {
        // This runs on every request, postbacks included, so the data source is given the monthly
        // query each time.
        this.dtSrcCmnProfitAnalysis.SetSql(SQLMain());
    }



    #endregion

    protected void rptCmnProfitAnalysis_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // The footer labels lblDebit and lblCredit are the ones that receive total income and
        // cost.
        if (e.Item.ItemType == ListItemType.Footer)
        {
            Label lblIncome = (Label)e.Item.FindControl("lblDebit");
            Label lblCost = (Label)e.Item.FindControl("lblCredit");
            Label lblCmnIncome = (Label)e.Item.FindControl("lblCmnIncome");
            Label lblCmnIncPercents = (Label)e.Item.FindControl("lblCmnIncPercents");

            DataTable dt = Main.GetDataTable(SQLTotal());
            // If no row comes back, the labels keep whatever text they already had.
            if (dt.Rows.Count > 0)
            {
                lblIncome.Text = String.Format("{0:#,##0.00}", dt.Rows[0]["Income"]);
                lblCost.Text = String.Format("{0:#,##0.00}", dt.Rows[0]["Cost"]);
                lblCmnIncome.Text = String.Format("{0:#,##0.00}", dt.Rows[0]["CmnIncome"]);
                // The ratio is a fraction, so P2 shows 0.4 as a percentage with two decimals.
                lblCmnIncPercents.Text = String.Format("{0:P2}", dt.Rows[0]["CmnIncPercent"]);
            }
        }
    }


    #region SQL

    private string SQLMain()
    {
        // The income sum is negated while the cost sum is not. Months are inner-joined, so a month
        // appears only if it has both income and cost rows. For example, income 1000 and cost 600
        // give CmnIncome 400 and CmnIncPercents 0.4. Income 0 gives 0 instead of a division by
        // zero.
        return @"
            with Income(Id) as
			(
				select T1.Id
				from Accounts T1
					join Settings T2 on T1.BlnProfitId = T2.SlsIncBlnProfitId 
			),
			Cost(Id) as
			(
				select T1.Id
				from Accounts T1
					join Settings T2 on T1.BlnProfitId = T2.SlsCstBlnProfitId
			),
			SlsIncome(MonthId, MonthNo, MonthName, Income) as
			(
				select T1.MonthId, T2.No, T2.Description,  -sum((isnull(T1.Credit, 0) + isnull(T1.Debit, 0)))
				from AccMonthTrnDC T1
					join Months T2 on T1.MonthId = T2.No
					join Income on T1.AccountId = Income.Id
				group by T1.MonthId, T2.No, T2.Description
			),
			SlsCost(MonthId, MonthNo, MonthName, Cost) as
			(
				select T1.MonthId, T2.No, T2.Description, sum((isnull(T1.Credit, 0) + isnull(T1.Debit, 0)))
				from AccMonthTrnDC T1
					join Months T2 on T1.MonthId = T2.No
					join Cost on T1.AccountId = Cost.Id
				group by T1.MonthId, T2.No, T2.Description
			),
			Q(MonthNo, MonthName, Income, Cost, CmnIncome, CmnIncPercents) as
			(
				select T1.MonthNo, T1.MonthName, T1.Income, T2.Cost, T1.Income - T2.Cost, 
					case T1.Income
						when 0 then 0
						else (T1.Income - T2.Cost) / T1.Income
					end
				from SlsIncome T1
					join SlsCost T2 on T1.MonthId = T2.MonthId
			)
			select *
			from Q
			order by MonthNo
        ";
    }
    private string SQLTotal()
    {
        // Q folds all matched months into one row. The percentage is computed from those totals
        // rather than averaged over months, and it is 0 when total income is 0.
        return @"
				with Income(Id) as
				(
					select T1.Id
					from Accounts T1
						join Settings T2 on T1.BlnProfitId = T2.SlsIncBlnProfitId 
				),
				Cost(Id) as
				(
					select T1.Id
					from Accounts T1
						join Settings T2 on T1.BlnProfitId = T2.SlsCstBlnProfitId
				),
				SlsIncome(MonthId, MonthNo, MonthName, Income) as
				(
					select T1.MonthId, T2.No, T2.Description,  -sum((isnull(T1.Credit, 0) + isnull(T1.Debit, 0)))
					from AccMonthTrnDC T1
						join Months T2 on T1.MonthId = T2.No
						join Income on T1.AccountId = Income.Id
					group by T1.MonthId, T2.No, T2.Description
				),
				SlsCost(MonthId, MonthNo, MonthName, Cost) as
				(
					select T1.MonthId, T2.No, T2.Description, sum((isnull(T1.Credit, 0) + isnull(T1.Debit, 0)))
					from AccMonthTrnDC T1
						join Months T2 on T1.MonthId = T2.No
						join Cost on T1.AccountId = Cost.Id
					group by T1.MonthId, T2.No, T2.Description
				),
				Q(Income, Cost, CmnIncome) as
				(
					select sum(T1.Income), sum(T2.Cost), sum(Income - Cost)
					from SlsIncome T1
						join SlsCost T2 on T1.MonthId = T2.MonthId
				)
				select Income, Cost, CmnIncome, case Income when 0 then 0 else CmnIncome / Income end CmnIncPercent
				from Q
			";
    }
    #endregion
}
