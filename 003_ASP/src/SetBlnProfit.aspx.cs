/*
 * Reads the Settings table and shows which profit-statement lines and which account are assigned
 * to its roles, for the settings form. Page_Load gives the data source the query from SQLMain. The
 * query walks the BlnProfit hierarchy to build dotted codes, then pairs each referenced id with a
 * readable "code - name" label.
 */
using LantaVio;
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using static LantaVio.GLO;

public class DataManagement_SetBlnProfit : DtMngPage
{
    protected FormView fvSettings;
    protected SqlDataSource dtSrcSettings;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The query is assigned on every request, postbacks included, so the data source never
        // runs without it.
        dtSrcSettings.SetSql(SQLMain());
    }

    #region SQLMain
    /// <summary>
    /// Returns the Settings id columns plus one label each. Q gathers labels for profit lines named
    /// by any of the four Settings columns (Kind 0) and for the account in SclScrPblAccountId (Kind
    /// 1). Each label subquery filters on Kind, so an account and a profit line that share an id
    /// value cannot swap labels. An id with no match gives a null label.
    /// </summary>
    private string SQLMain()
    {
        // BlnProfitTree starts from rows without a parent and adds one level per join. A child
        // with CodeType 0 gets its parent's code plus a dot, so parent 2 and child 3 give 2.3; any
        // other CodeType keeps its own code. Sort joins Type and 1000 + No*10 with '$' (Type 1, No
        // 4 gives 1$1040), adding one when SortType is not 0 (1$1041). SortTmp always uses the
        // 1000 form, so child keys extend the parent's unadjusted key.
        return @"
            with BlnProfitTree(Id, ParentId, [Level], Code, Sort, SortTmp)
			as
			(
				select Id, ParentId, 0, convert(nvarchar(20), Code), 
					case BlnProfit.SortType when 0 then convert(nvarchar(100), convert(nvarchar(100), Type) + '$' + convert(nvarchar(100), 1000 + No * 10))
											else convert(nvarchar(100), convert(nvarchar(100), Type) + '$' + convert(nvarchar(100), 1001 + No * 10)) end, 
					convert(nvarchar(100), convert(nvarchar(100), Type) + '$' + convert(nvarchar(100), 1000 + No * 10))
				from BlnProfit
				where ParentId is null
				
				union all
					
				select T1.Id, T1.ParentId, T2.[Level] + 1, case T1.CodeType when 0 then convert(nvarchar(20), T2.Code + '.' + T1.Code) else T1.Code end,
					case T1.SortType when 0 then convert(nvarchar(100), T2.SortTmp + '$' + convert(nvarchar(100), 1000 + No * 10))
											else convert(nvarchar(100), T2.SortTmp + '$' + convert(nvarchar(100), 1001 + No * 10)) end,
				convert(nvarchar(100), T2.SortTmp + '$' + convert(nvarchar(100), 1000 + No * 10))
				from BlnProfit T1
					join BlnProfitTree T2 on T1.ParentId = T2.Id
			),
			FullCode(Id, FllCode) as
			(
				select Id, FllCode
				from vwAccountsTree
				where vwAccountsTree.Id = Id
			),
			Q(Id, Name, Kind) as
			(
				select T1.Id, T1.Code + ' - ' + T2.Name FllName, 0
				from BlnProfitTree T1
					join BlnProfit T2 on T2.Id = T1.Id
				where exists
				(
					select *
					from Settings
					where 
						SlsIncBlnProfitId = T1.Id
						or SlsCstBlnProfitId = T1.Id
						or SlsExpBlnProfitId = T1.Id
						or AdmExpBlnProfitId = T1.Id
				)

				union all

				select convert(varchar(max), T1.Id), T1.No + ' - ' + T1.Name, 1
				from Accounts T1
					join FullCode T2 on T2.Id = T1.Id
				where T1.Id = (select SclScrPblAccountId from Settings)
			)
			select SlsIncBlnProfitId, SlsCstBlnProfitId, SlsExpBlnProfitId, AdmExpBlnProfitId, SclScrPblAccountId,
				(select Name from Q where Id = SlsIncBlnProfitId and Kind = 0) SlsIncBlnProfit,
				(select Name from Q where Id = SlsCstBlnProfitId and Kind = 0) SlsCstBlnProfit,
				(select Name from Q where Id = SlsExpBlnProfitId and Kind = 0) SlsExpBlnProfit,
				(select Name from Q where Id = AdmExpBlnProfitId and Kind = 0) AdmExpBlnProfit,
				(select Name from Q where Id = SclScrPblAccountId and Kind = 1) SclScrExpAccount
			from settings
        ";
    }
    #endregion


}
