/*
 * Builds a page of two repeater tables over SQL Server data: one row per SgnLvlGroups group and
 * one row per first-level BlnProfit line, with four header rates read from Settings. On the first
 * load the page reads the header rates, gives each data source its query and refreshes the update
 * panel. Binding the first repeater fills its footer with two averages, each from its own query.
 * Binding the second repeater adds its cells' client IDs to the RelatedFields of the first table's
 * cells, so the first repeater must be bound before the second. The collect button runs two update
 * statements that recompute stored amounts from account balances, turnovers and corrections, and
 * then rebinds both tables.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using LantaVio;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class SgnLvlEstablishments : AddPage
    {
        /// <summary>
        /// Created when the first repeater binds its header and reused for every item row after it,
        /// so the item branch relies on the header having been bound first.
        /// </summary>
        SelectService selectSrv;
        /// <summary>
        /// Client ID of the first repeater's footer fcSum1 cell. It is set while the second
        /// repeater binds and is appended to the RelatedFields of the first table's IntAmount and
        /// IntSgnLvlRate cells.
        /// </summary>
        private string sum1Id;
        /// <summary>
        /// Client ID of the first repeater's footer fcSum2 cell. It is appended to the
        /// RelatedFields of the first table's FnlSgnLvlRate cells.
        /// </summary>
        private string sum2Id;

        /// <summary>
        /// Header cells, data source queries and CellsData are set only on the first request. They
        /// are left untouched on postbacks, while the confirm script is attached on every load.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {

                // Only the first row of Settings is read, so an empty Settings table makes Rows[0]
                // throw.
                DataTable topRow = DbServer.Main.GetDataTable(SQLHeader());
                // P2 multiplies by 100 and keeps two decimals: a stored 0.05 shows as 5.00 with
                // the culture's percent sign.
                fcSgnLvlIntPrmErrRate.Text = String.Format("{0:P2}", topRow.Rows[0]["SgnLvlIntPrmErrRate"]);
                fcSgnLvlIntMinPrmErrRate.Text = String.Format("{0:P2}", topRow.Rows[0]["SgnLvlIntMinPrmErrRate"]);
                fcSgnLvlFnlPrmErrRate.Text = String.Format("{0:P2}", topRow.Rows[0]["SgnLvlFnlPrmErrRate"]);
                fcSgnLvlFnlMinPrmErrRate.Text = String.Format("{0:P2}", topRow.Rows[0]["SgnLvlFnlMinPrmErrRate"]);

                // Both queries are assigned before Update so the panel renders freshly bound
                // tables. The second repeater's handler reads the first repeater's items, so the
                // first table has to bind first.
                dtSrcSgnLvlEstablishments.SetSql(SQLFirstTable());
                dtSrcSgnLvlEstablishments2.SetSql(SQLSecondTable());
                updSgnLvlEstablishments.Update();        
                CellsData = new SgnLvlEstablishmentsCells();
            }
            // Returning false from the confirm dialog stops the click before it posts back, so the
            // collect queries run only after the user agrees.
            btnCollectData.OnClientClick = "if(!confirm('Ar tikrai norite duomenis užpildyti automatiškai?')) return false; ";
            if (!IsPostBack)
            {
                // The sum IDs start empty and are filled when the second repeater binds its items.
                sum1Id = sum2Id ="";
            }
        }

        /// <summary>
        /// Binds the per-group table. For each item it turns the two stored rates into display text
        /// and links the editable cells to the amount cell of the same row. The footer gets two
        /// averages that come from their own queries, not from the bound rows.
        /// </summary>
        protected void rptSgnLvlEstablishments_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Header)
            {
                selectSrv = new SelectService();
            }

            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Cell fcIntAmount = e.Item.FindControl("fcIntAmount") as Cell;
                Cell fcIntSgnLvlRate = e.Item.FindControl("fcIntSgnLvlRate") as Cell;
                Cell fcIntSgnLvlAmount = e.Item.FindControl("fcIntSgnLvlAmount") as Cell;
                Cell fcFnlSgnLvlRate = e.Item.FindControl("fcFnlSgnLvlRate") as Cell;
                Cell fcFnlSgnLvlAmount = e.Item.FindControl("fcFnlSgnLvlAmount") as Cell;
              
                // The stored rate is matched as text with a dot separator, so a value rendered as
                // 0,02 under a comma culture becomes 0.02 before lookup in the list named by the
                // cell's DataName.
                fcIntSgnLvlRate.Text = SelectRowSelector.getSelectedRowText(selectSrv.getList(fcIntSgnLvlRate.DataName), fcIntSgnLvlRate.Value.Replace(",", "."));
                fcFnlSgnLvlRate.Text = SelectRowSelector.getSelectedRowText(selectSrv.getList(fcFnlSgnLvlRate.DataName), fcFnlSgnLvlRate.Value.Replace(",", "."));

                // RelatedFields is a '#'-separated list of client IDs that starts with the cell's
                // own ID. IntAmount and IntSgnLvlRate both point at IntSgnLvlAmount of the row.
                // FnlSgnLvlRate points at FnlSgnLvlAmount, which the query computes as remainder
                // times FnlSgnLvlRate.
                fcIntAmount.RelatedFields += fcIntAmount.FldClientID + "#" + fcIntSgnLvlAmount.FldClientID;
                fcIntSgnLvlRate.RelatedFields += fcIntSgnLvlRate.FldClientID + "#" + fcIntSgnLvlAmount.FldClientID;
                fcFnlSgnLvlRate.RelatedFields += fcFnlSgnLvlRate.FldClientID + "#" + fcFnlSgnLvlAmount.FldClientID;        
            }

            // The footer binds after every item. Both values use #,##0.00, so 1234.5 shows as
            // 1,234.50 under an English culture.
            if (e.Item.ItemType == ListItemType.Footer)
            {
                Cell fcSum1 = e.Item.FindControl("fcSum1") as Cell;
                Cell fcSum2 = e.Item.FindControl("fcSum2") as Cell;
                fcSum1.Text = String.Format("{0:#,##0.00}", DbServer.Main.GetDataTable(SQLFirstTableSum1()).Rows[0]["AvgIntSgnLvlRate"]);
                fcSum2.Text = String.Format("{0:#,##0.00}", DbServer.Main.GetDataTable(SQLFirstTableSum2()).Rows[0]["AvgFnlSgnLvlRate"]);
            }
        }

        /// <summary>
        /// Binds the per-line table. Each item adds its computed cells' IDs to every editable cell
        /// of the first table. The footer, once all rows exist, cross-links the rows of this table
        /// and the header rate cells.
        /// </summary>
        protected void SgnLvlEstablishments2_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Cell fcSgnLvlIntAmount = e.Item.FindControl("fcSgnLvlIntAmount") as Cell;
                Cell fcIntSgnLvlRate = e.Item.FindControl("fcIntSgnLvlRate") as Cell;
                Cell fcIntSgnLvl = e.Item.FindControl("fcIntSgnLvl") as Cell;
                Cell fcIntPrmErrRate = e.Item.FindControl("fcIntPrmErrRate") as Cell;
                Cell fcIntPrmMinErrRate = e.Item.FindControl("fcIntPrmMinErrRate") as Cell;
                Cell fcFnlRmnAftCrrAdtTime = e.Item.FindControl("fcFnlRmnAftCrrAdtTime") as Cell;
                Cell fcFnlSgnLvlRate = e.Item.FindControl("fcFnlSgnLvlRate") as Cell;
                Cell fcFnlSgnLvl = e.Item.FindControl("fcFnlSgnLvl") as Cell;
                Cell fcFnlPrmErrRate = e.Item.FindControl("fcFnlPrmErrRate") as Cell;
                Cell fcFnlMinPrmErr = e.Item.FindControl("fcFnlMinPrmErr") as Cell;

                // Nine client IDs of this row's computed cells, joined by '#'. They are appended
                // below to the first table's editable cells, whose values feed the averages these
                // cells are computed from.
                string relatedFields = fcIntSgnLvlRate.FldClientID + "#" +
                                       fcIntSgnLvl.FldClientID + "#" + fcIntPrmErrRate.FldClientID + "#" + fcIntPrmMinErrRate.FldClientID + "#" +
                                       fcFnlRmnAftCrrAdtTime.FldClientID + "#" + fcFnlSgnLvlRate.FldClientID + "#" + fcFnlSgnLvl.FldClientID + "#" +
                                       fcFnlPrmErrRate.FldClientID + "#" + fcFnlMinPrmErr.FldClientID;

                // The footer IDs are read from the first repeater's controls, which exist only if
                // that repeater is already bound. This loop runs again for each row of the second
                // table and finds the same IDs each time.
                for (int i = 0; i < rptSgnLvlEstablishments.Controls.Count; i++)
                {
                    RepeaterItem aItem = rptSgnLvlEstablishments.Controls[i] as RepeaterItem;
                    if (aItem.ItemType == ListItemType.Footer)
                    {
                        Cell fcSum1 = aItem.FindControl("fcSum1") as Cell;
                        Cell fcSum2 = aItem.FindControl("fcSum2") as Cell;
                        sum1Id = fcSum1.FldClientID.ToString();
                        sum2Id = fcSum2.FldClientID.ToString();
                    }
                }

                // Every item of the first table receives this row's IDs. With three rows in the
                // second table, each cell ends up with three '#'-prefixed groups, one per row,
                // each closed by a footer sum ID.
                for (int i = 0; i < rptSgnLvlEstablishments.Controls.Count; i++)
                {
                    RepeaterItem aItem = rptSgnLvlEstablishments.Controls[i] as RepeaterItem;
                    if (aItem.ItemType == ListItemType.Item || aItem.ItemType == ListItemType.AlternatingItem)
                    {
                        Cell fcIntAmount = aItem.FindControl("fcIntAmount") as Cell;
                        Cell fcIntSgnLvlRate2 = aItem.FindControl("fcIntSgnLvlRate") as Cell;
                        Cell fcFnlSgnLvlRate2 = aItem.FindControl("fcFnlSgnLvlRate") as Cell;

                        fcIntAmount.RelatedFields += "#" + relatedFields + "#" + sum1Id;
                        fcIntSgnLvlRate2.RelatedFields += "#" + relatedFields + "#" + sum1Id;
                        // FnlSgnLvlRate cells end with the fcSum2 ID and the other two with
                        // fcSum1, matching which footer average each column feeds.
                        fcFnlSgnLvlRate2.RelatedFields += "#" + relatedFields + "#" + sum2Id;
                    }
                }
                // This row's SgnLvlIntAmount links to itself and to the Fnl cells of the same row.
                // Its links to the Int cells of all rows are added in the footer branch, once
                // every row exists.
                fcSgnLvlIntAmount.RelatedFields += fcSgnLvlIntAmount.FldClientID + "#" + fcFnlRmnAftCrrAdtTime.FldClientID  +
                                                    "#" + fcFnlSgnLvlRate.FldClientID + "#" + fcFnlSgnLvl.FldClientID + "#" + fcFnlPrmErrRate.FldClientID + "#" + fcFnlMinPrmErr.FldClientID;
            }

            // Each list below starts with '#', so it can be appended straight after a single
            // client ID.
            if (e.Item.ItemType == ListItemType.Footer)
            {
                string fieldList1 = "";
                string fieldList2 = "";
                string fieldList3 = "";
                for (int j = 0; j < rptSgnLvlEstablishments2.Controls.Count; j++)
                {
                    RepeaterItem aItem = rptSgnLvlEstablishments2.Controls[j] as RepeaterItem;
                    if (aItem.ItemType == ListItemType.Item || aItem.ItemType == ListItemType.AlternatingItem)
                    {
                        Cell fcIntSgnLvlRate2 = aItem.FindControl("fcIntSgnLvlRate") as Cell;
                        Cell fcIntSgnLvl2 = aItem.FindControl("fcIntSgnLvl") as Cell;
                        Cell fcIntPrmErrRate2 = aItem.FindControl("fcIntPrmErrRate") as Cell;
                        Cell fcIntPrmMinErrRate2 = aItem.FindControl("fcIntPrmMinErrRate") as Cell;
                        Cell fcFnlPrmErrRate2 = aItem.FindControl("fcFnlPrmErrRate") as Cell;
                        Cell fcFnlMinPrmErr2 = aItem.FindControl("fcFnlMinPrmErr") as Cell;

                        // fieldList1 collects the four Int result cells of every row, because each
                        // row's Int values divide by a SgnLvlIntAmount total taken across rows of
                        // its BlnType. With two rows it reads '#r1#l1#e1#m1#r2#l2#e2#m2'.
                        fieldList1 += "#" + fcIntSgnLvlRate2.FldClientID + "#" + fcIntSgnLvl2.FldClientID + "#" + fcIntPrmErrRate2.FldClientID + "#" + fcIntPrmMinErrRate2.FldClientID;
                        // fieldList2 and fieldList3 hold only the two error cells per row, which
                        // are the cells the header rates are multiplied into.
                        fieldList2 += "#" + fcIntPrmErrRate2.FldClientID + "#" + fcIntPrmMinErrRate2.FldClientID;
                        fieldList3 += "#" + fcFnlPrmErrRate2.FldClientID + "#" + fcFnlMinPrmErr2.FldClientID;
                    }
                }

                for (int j = 0; j < rptSgnLvlEstablishments2.Controls.Count; j++)
                {
                    RepeaterItem aItem = rptSgnLvlEstablishments2.Controls[j] as RepeaterItem;
                    if (aItem.ItemType == ListItemType.Item || aItem.ItemType == ListItemType.AlternatingItem)
                    {
                        Cell fcSgnLvlIntAmount2 = aItem.FindControl("fcSgnLvlIntAmount") as Cell;
                        // Each row's SgnLvlIntAmount gets the full list, including its own row's
                        // Int cells a second time.
                        fcSgnLvlIntAmount2.RelatedFields += fieldList1;
                    }
                }

                // Each header rate cell links to itself and then to the error cells of every row:
                // Int rates to the Int pairs, Fnl rates to the Fnl pairs.
                fcSgnLvlIntPrmErrRate.RelatedFields += fcSgnLvlIntPrmErrRate.FldClientID + fieldList2;
                fcSgnLvlIntMinPrmErrRate.RelatedFields += fcSgnLvlIntMinPrmErrRate.FldClientID + fieldList2;
                fcSgnLvlFnlPrmErrRate.RelatedFields += fcSgnLvlFnlPrmErrRate.FldClientID + fieldList3;
                fcSgnLvlFnlMinPrmErrRate.RelatedFields += fcSgnLvlFnlMinPrmErrRate.FldClientID + fieldList3;
            }
        }

        /// <summary>
        /// Runs the two collect statements in order and rebinds both tables. The second statement
        /// does not run when the first one throws.
        /// </summary>
        protected void btnCollectData_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes SgnLvlGroups.IntAmount, which SQLFirstTable shows as the IntAmount
                // column.
                DbServer.Main.Execute(SQLCollectDataForFirstTable());
                // Writes SgnLvlIntAmount on the first-level BlnProfit rows, which SQLSecondTable
                // reads for its Int estimates.
                DbServer.Main.Execute(SQLCollectDataForSecondTable());
                // The queries are set again so the tables rebind with the values just written.
                dtSrcSgnLvlEstablishments.SetSql(SQLFirstTable());
                dtSrcSgnLvlEstablishments2.SetSql(SQLSecondTable());
                updSgnLvlEstablishments.Update();
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, and the panel is still refreshed so the
                // label is rendered.
                errorMessage.Text = ex.Message;
                updSgnLvlEstablishments.Update();
            }
        }
        #region SQL
        /// <summary>
        /// Builds the per-group table. QAmounts splits each account into amounts before corrections
        /// (balance, client corrections D and C, monthly debits and credits) and corrections
        /// (CrcAmount on the account, and its negation on CrcCrsAccountId). QAccData sums both per
        /// BlnProfitId. QBlnProfitModifiedTmp places top-level rows listed in vwBlnProfitCalcTree
        /// under the row named by their ParentCode when both share Type. QBlnProfitModified flags
        /// as Group every row that is some row's parent: cast(sign(count)) gives 0 for none and 1
        /// for one or more.
        /// </summary>
        private string SQLFirstTable()
        {
            // QBlnDataTemp starts from non-group rows and passes each row's amounts to its parent,
            // then to that parent's parent, so an ancestor gets all descendant leaf totals;
            // QBlnData adds them up per Id. Q sums AmountBefore plus corrections per
            // SgnLvlGroupId, and only groups present in Q are listed. QDebitCredit negates groups
            // 1 and 2 and lists group 2 first. For example, group 1 with remainder 1000 and rate
            // 0.02 shows -1000 and -20.00. Any other group Id gets a null Mult, so both of those
            // columns are null.
            return @"
				with QAmounts (AccountId, AmountBefore, AmountCorections) as -- sumos pries audito korekcijas ir korekcijos
				(
					-- sumos pries korekcijas
					select Id, IntBalance, 0
					from Accounts

					union all

					select Id, ClnCorrectionD, 0
					from Accounts

					union all		

					select Id, ClnCorrectionC, 0
					from Accounts

					union all

					select AccountId, Debit, 0
					from accMonthTrnDC

					union all

					select AccountId, Credit, 0
					from accMonthTrnDC
					union all

					--korekcijos
					select AccountId, 0, CrcAmount
					from AccAnlData

					union all		

					select CrcCrsAccountId, 0, -CrcAmount
					from AccAnlData
				),

				QAccData (Id, AmountBefore, AmountCorections) as -- Agreguotos saskaitu sumos ir agreguotos korekciju sumos
				(
					select T2.BlnProfitId, sum(T1.AmountBefore), sum(T1.AmountCorections)	
					from QAmounts T1
						join Accounts T2 on T2.Id = T1.AccountId
					where T2.BlnProfitId is not null 
					group by T2.BlnProfitId
				),	

				QBlnProfitModifiedTmp (Id, ParentId, ClnBlnBfrAdtSum) as -- BlnProfit ivertinus aritmetines eilutes
				(
					--BlnProfit modifikuotos isskaiciuojamos eilutes 
					select T2.Id, T1.Id ParentId, T2.ClnBlnBfrAdtSum
					from vwBlnProfitCalcTree T0 
						join BlnProfit T1 on T0.ParentCode = T1.Code  
						join BlnProfit T2 on T0.Code = T2.Code
					where T1.Type = T2.Type
						and T2.ParentId is null

					union all

					select Id, ParentId, ClnBlnBfrAdtSum 
					from BlnProfit
					where Code not in (select Code from vwBlnProfitCalcTree)
						or ParentId is not null
				),

				QBlnProfitModified (Id, ParentId, ClnBlnBfrAdtSum, [Group]) as
				(
					select Id, ParentId, ClnBlnBfrAdtSum, (select cast(sign(count(Id)) as bit) from QBlnProfitModifiedTmp where T.Id = ParentId)
					from  QBlnProfitModifiedTmp T
				),

				QBlnDataTemp (Id, AmountBefore, AmountCorections, ClnBlnBfrAdtSum) as -- BlnProfit sumu dedamosios
				(
					--accounts agreguotos sumos ir BlnProfit sumos
					select T2.Id, T1.AmountBefore, T1.AmountCorections, T2.ClnBlnBfrAdtSum
					from QBlnProfitModified T2
						left join QAccData T1 on T1.Id = T2.Id 
					where T2.[Group] = 0

					union all
					
					select T1.ParentId Id, T2.AmountBefore , T2.AmountCorections , convert(numeric (12, 2), T2.ClnBlnBfrAdtSum)
					from QBlnProfitModified T1 
						join QBlnDataTemp T2 on T2.Id = T1.Id
				),

				QBlnData (Id, AmountBefore, AmountCorections,ClnBlnBfrAdtSum) as -- BlnProfit agreguotos sumos
				(
					select Id,  isnull(sum(AmountBefore), 0), isnull(sum(AmountCorections), 0), isnull(sum(ClnBlnBfrAdtSum), 0)
					from QBlnDataTemp
					group by Id
				),

				Q (SgnLvlGroupId, RmnAftCrrAdtTime) as
				(

					select T1.SgnLvlGroupId, convert(numeric(12, 2), sum(T2.AmountBefore + T2.AmountCorections))
					from BlnProfit T1
						 join QBlnData T2 on T1.Id = T2.Id
					where SgnLvlGroupId is not null
					group by T1.SgnLvlGroupId
				),

				QDebitCredit (SgnLvlGroupId, Mult, Sort) as
				(
					select 1, -1, 2
					union all
					select 2, -1, 1
					union all
					select 3,  1, 3
				)

				select T2.Id, T2.No, T2.Description, isnull(T2.IntAmount, 0) IntAmount, T2.IntSgnLvlRate,
					convert(numeric(12, 2), isnull(T2.IntSgnLvlAmount, 0)) as IntSgnLvlAmount,
					isnull(Q.RmnAftCrrAdtTime, 0) * T3.Mult as RmnAftCrrAdtTime, T2.FnlSgnLvlRate,
					convert(numeric(12, 2), Q.RmnAftCrrAdtTime * T2.FnlSgnLvlRate * T3.Mult) as FnlSgnLvlAmount
				from Q
					 join SgnLvlGroups T2 on Q.SgnLvlGroupId = T2.Id
					 left join QDebitCredit T3 on T3.SgnLvlGroupId = Q.SgnLvlGroupId
				order by T3.Sort
            ";
        }

        /// <summary>
        /// The average is taken only over groups that have a planned rate, in the sum as in the divisor:
        /// 300 on the one rated group gives 300.00. When the divisor is zero the query returns
        /// 0.00, which avoids a division by zero.
        /// </summary>
        private string SQLFirstTableSum1()
        {
            // Groups with a rate but a null IntSgnLvlAmount still count in the divisor while sum
            // skips them: two rated groups with 300 and null give 150.00. The catch block rolls
            // back any open transaction and re-raises the original message at its original
            // severity, so the failure reaches the client as an error.
            return @"
            begin try
				declare @divisor dtId, @Sum dtSum

				select @divisor = count(*)
				from SgnLvlGroups
				where IntSgnLvlRate is not null

				if @divisor > 0
				begin
					select @Sum = convert(numeric(12, 2), sum(IntSgnLvlAmount))  
					from SgnLvlGroups
					where IntSgnLvlRate is not null

					select convert(numeric(12, 2), @Sum / @divisor) AvgIntSgnLvlRate
				end
				else
					select 0.00 AvgIntSgnLvlRate  
			end try
			begin catch
				declare @ErrMessage nvarchar (2048), @ErrSeverity int

				if xact_state() <> 0
					rollback transaction

				select @ErrMessage = error_message(), @ErrSeverity = error_severity()

				raiserror (@ErrMessage, @ErrSeverity, 1)                       
			end catch
            ";
        }

        /// <summary>
        /// Averages remainder times FnlSgnLvlRate over the groups that have a final rate. Turnovers
        /// gives each account its remainder: balance, plus year debits and credits, client
        /// corrections D and C and its own CrcAmount total, minus the CrcAmount of corrections that
        /// name it as CrcCrsAccountId. BlnSgnLvlGroupSums adds the remainders of accounts attached
        /// to the rows SubBlnProfit returns for each grouped BlnProfit row. X totals these per
        /// group.
        /// </summary>
        private string SQLFirstTableSum2()
        {
            // Y keeps one row per group through distinct, since several BlnProfit rows of one
            // group carry the same X total. Groups without a final rate give null amounts, which
            // sum ignores, while the divisor counts only rated groups. For example, remainders
            // 5000 and 2000 with rates 0.02 and 0.01 give 100 and 20, and (100 + 20) / 2 = 60.00.
            // With no rated group the result is 0.00, and errors are rolled back and re-raised.
            return @"
                begin try
					declare @divisor dtId, @Sum dtSum

					select @divisor = count(*)
					from SgnLvlGroups
					where FnlSgnLvlRate is not null

					if @divisor > 0
					begin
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
						OtherAccountCorrections (CrcCrsAccountId, CrcAmount) as
						(
							select CrcCrsAccountId, -sum(isnull(CrcAmount, 0))
							from AccAnlData
							group by CrcCrsAccountId
						),
						Turnovers (Id, RmnAftCrrAdtTime) as
						(
							select T1.Id, isnull(T1.IntBalance, 0) + isnull(T2.SumDebit, 0) + isnull(T2.SumCredit, 0) + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0) + isnull(T3.CrcAmount, 0) + isnull(T4.CrcAmount, 0)  -- Likutis audituojamų metų paskutinei dienai po kliento korekcijų audito metu 
							from Accounts T1 
								left join YearTurnover T2 on T2.AccountId = T1.Id
								left join ThisAccountCorrections T3 on T3.AccountId = T1.Id
								left join OtherAccountCorrections T4 on T4.CrcCrsAccountId = T1.Id
						),
						BlnSgnLvlGroupSums(Id, SgnLvlGroupId, RmnAftCrrAdtTime) as
						(
							select Id,SgnLvlGroupId, 
								(
									select convert(numeric(12, 2), sum(isnull(T3.RmnAftCrrAdtTime, 0)))
									from SubBlnProfit(BlnProfit.Id) T1
										left join Accounts T2 on T1.Id = T2.BlnProfitId
										left join Turnovers T3 on  T2.Id = T3.Id
								)
							from BlnProfit
							where SgnLvlGroupId is not null
						),
						X(SgnLvlGroupId, RmnAftCrrAdtTime) as
						(
							select SgnLvlGroupId, convert(numeric(12, 2), sum(isnull(RmnAftCrrAdtTime, 0)))
							from BlnSgnLvlGroupSums
							group by SgnLvlGroupId
						),
						Y (Id, FnlSgnLvlAmount) as
						(
							select distinct T2.Id, convert(numeric(12, 2), X.RmnAftCrrAdtTime * T2.FnlSgnLvlRate)
							from BlnProfit T1
								join X on T1.SgnLvlGroupId = X.SgnLvlGroupId
								join SgnLvlGroups T2 on T1.SgnLvlGroupId = T2.Id
						)
						select @Sum = convert(numeric(12, 2), sum(FnlSgnLvlAmount) / @Divisor)
						from Y
						select @Sum AvgFnlSgnLvlRate
					end 
					else
						select 0.00 AvgFnlSgnLvlRate
					end try
					begin catch
					declare @ErrMessage nvarchar (2048), @ErrSeverity int

					if xact_state() <> 0
						rollback transaction

					select @ErrMessage = error_message(), @ErrSeverity = error_severity()

					raiserror (@ErrMessage, @ErrSeverity, 1)                       
					end catch
            ";
        }

        /// <summary>
        /// Builds the per-line table. It loads the four Settings rates, then recomputes both footer
        /// averages into variables with the sum queries' formulas, using 0.00 when no group has the
        /// rate. BlnProfitTree walks down from top-level rows that have a SgnLvlGroupId. FllCode
        /// joins the parent and own Code with a dot when CodeType is 0. Sort appends 1000 + No * 10
        /// per level, or 1001 when SortType is non-zero, and children build on the 1000 form: for
        /// Type 0, No 3 then No 2 with SortType 1 gives 0$1030$1021. The keys sort numerically only
        /// while No stays within 0 to 899.
        /// </summary>
        private string SQLSecondTable()
        {
            // Only level-1 rows, the children of top rows, are listed. Int estimates divide the
            // averaged IntSgnLvlAmount by the SgnLvlIntAmount total of level-1 rows of the same
            // BlnType. Average 500, total 20000 and row amount 8000 give rate 0.025 and IntSgnLvl
            // 200.00, then error 150.00 at a 0.75 setting and minimum 7.50 at 0.05. Fnl estimates
            // use RemainingSum and the SumsByType2 account totals of all tree rows, negated for
            // BlnType other than 0; in FnlSgnLvl the two negations cancel. A zero total yields 0,
            // and a type without a total yields null.
            return @"
				declare @Divisor dtId, @AvgIntSgnLvlRate dtSum, @AvgFnlSgnLvlRate dtSum,
					@SgnLvlIntPrmErrRate dtPercent, @SgnLvlIntMinPrmErrRate dtPercent,
					@SgnLvlFnlPrmErrRate dtPercent, @SgnLvlFnlMinPrmErrRate dtPercent

				select @SgnLvlIntPrmErrRate = isnull(SgnLvlIntPrmErrRate, 0), @SgnLvlIntMinPrmErrRate = isnull(SgnLvlIntMinPrmErrRate, 0),
					@SgnLvlFnlPrmErrRate = isnull(SgnLvlFnlPrmErrRate, 0), @SgnLvlFnlMinPrmErrRate = isnull(SgnLvlFnlMinPrmErrRate, 0)
				from Settings

				select @Divisor = count(*)
				from SgnLvlGroups
				where IntSgnLvlRate is not null

				if @Divisor > 0
					select @AvgIntSgnLvlRate = convert(numeric(12, 2), sum(isnull(IntSgnLvlAmount, 0)) / @Divisor)
					from SgnLvlGroups
					where IntSgnLvlRate is not null
				else
					select @AvgIntSgnLvlRate = 0.00

				select @Divisor = count(*)
				from SgnLvlGroups
				where FnlSgnLvlRate is not null

				if @Divisor > 0
				begin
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
						OtherAccountCorrections (CrcCrsAccountId, CrcAmount) as
						(
							select CrcCrsAccountId, -sum(isnull(CrcAmount, 0))
							from AccAnlData
							group by CrcCrsAccountId
						),
						Turnovers (Id, RmnAftCrrAdtTime) as
						(
							select T1.Id, isnull(T1.IntBalance, 0) + isnull(T2.SumDebit, 0) + isnull(T2.SumCredit, 0) + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0) + isnull(T3.CrcAmount, 0) + isnull(T4.CrcAmount, 0)  -- Likutis audituojamų metų paskutinei dienai po kliento korekcijų audito metu 
							from Accounts T1 
								left join YearTurnover T2 on T2.AccountId = T1.Id
								left join ThisAccountCorrections T3 on T3.AccountId = T1.Id
								left join OtherAccountCorrections T4 on T4.CrcCrsAccountId = T1.Id
						),
						BlnSgnLvlGroupSums(Id, SgnLvlGroupId, RmnAftCrrAdtTime) as
						(
							select Id,SgnLvlGroupId, 
								(
									select convert(numeric(12, 2), sum(T3.RmnAftCrrAdtTime))
									from SubBlnProfit(BlnProfit.Id) T1
										left join Accounts T2 on T1.Id = T2.BlnProfitId
										left join Turnovers T3 on  T2.Id = T3.Id
								)
							from BlnProfit
							where SgnLvlGroupId is not null
						),
						X(SgnLvlGroupId, RmnAftCrrAdtTime) as
						(
							select SgnLvlGroupId, convert(numeric(12, 2), sum(RmnAftCrrAdtTime))
							from BlnSgnLvlGroupSums
							group by SgnLvlGroupId
						),
						Y (Id, FnlSgnLvlAmount) as
						(
							select distinct T2.Id, convert(numeric(12, 2), X.RmnAftCrrAdtTime * T2.FnlSgnLvlRate) 
							from BlnProfit T1
								join X on T1.SgnLvlGroupId = X.SgnLvlGroupId
								join SgnLvlGroups T2 on T1.SgnLvlGroupId = T2.Id
						)
						select @AvgFnlSgnLvlRate = convert(numeric(12, 2), sum(FnlSgnLvlAmount) / @Divisor)
						from Y
				end
				else
					select @AvgFnlSgnLvlRate = 0.00 ;

				------------------------------------------------------------------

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
				OtherAccountCorrections (CrcCrsAccountId, CrcAmount) as
				(
					select CrcCrsAccountId, -sum(isnull(CrcAmount, 0))
					from AccAnlData
					group by CrcCrsAccountId
				),
				Turnovers (Id, RmnAftCrrAdtTime) as
				(
					select T1.Id, isnull(T1.IntBalance, 0) + isnull(T2.SumDebit, 0) + isnull(T2.SumCredit, 0) + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0) + isnull(T3.CrcAmount, 0) + isnull(T4.CrcAmount, 0)  -- Likutis audituojamų metų paskutinei dienai po kliento korekcijų audito metu 
					from Accounts T1 
						left join YearTurnover T2 on T2.AccountId = T1.Id
						left join ThisAccountCorrections T3 on T3.AccountId = T1.Id
						left join OtherAccountCorrections T4 on T4.CrcCrsAccountId = T1.Id
				),
				BlnProfitTree(Id, ParentId, FllCode, Name, BlnType, SgnLvlIntAmount, SgnLvlGroupId, Level, Sort, SortTmp) as
				(
					select Id, ParentId, convert(varchar(max), Code), Name, [Type], isnull(SgnLvlIntAmount, 0), SgnLvlGroupId, 0,
					case SortType
							when 0 then convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1000 + No * 10))
							else convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1001 + No * 10))
						end, 
						convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1000 + No * 10)) 
					from BlnProfit
					where SgnLvlGroupId is not null and ParentId is null

					union all 

					select T1.Id, T1.ParentId, convert(varchar(max), case T1.CodeType when 0 then T2.FllCode + '.' + T1.Code when 1 then T1.Code end),
						T1.Name, T1.[Type], isnull(T1.SgnLvlIntAmount, 0), T2.SgnLvlGroupId, T2.Level + 1, 
						case T1.SortType
							when 0 then convert(varchar(100), T2.SortTmp + '$' + convert(varchar(100), 1000 + T1.No * 10))
							else convert(varchar(100), T2.SortTmp + '$' + convert(varchar(100), 1001 + T1.No * 10))
						end,
						convert(varchar(100), T2.SortTmp + '$' + convert(varchar(100), 1000 + T1.No * 10))
					from BlnProfit	T1
						join BlnProfitTree T2 on T1.ParentId = T2.Id
				),
				SumsByType(BlnType, BlnSum) as -- Pradinis
				(
					select BlnType, convert(numeric(12, 2), sum(isnull(SgnLvlIntAmount, 0)))
					from BlnProfitTree
					where Level = 1
					group by BlnType
				),
				SumsByType2(BlnType, BlnSum) as -- Galutinis
				(
					select T1.BlnType, convert(numeric(12, 2), sum(T3.RmnAftCrrAdtTime))
					from BlnProfitTree T1 
						left join Accounts T2 on T1.Id = T2.BlnProfitId
						join Turnovers T3 on T3.Id = T2.Id
					group by BlnType
				),
				RemainingSum(BlnProfitId, RmnAftCrrAdtTime) as
				(
						select T.Id, 
						(
							select sum(isnull(RmnAftCrrAdtTime, 0))
							from Accounts T1
								join Turnovers T2 on T1.Id = T2.Id
								cross apply SubBlnProfit(T.Id) T3
							where T1.BlnProfitId = T3.Id
						)
					from BlnProfitTree T
					where T.Level = 1
				),
				IntEstimation(Id, SgnLvlIntAmount, IntSgnLvlRate, IntSgnLvl, IntPrmErrRate, IntPrmMinErrRate, FllCode) as
				(
					select T1.Id, T1.SgnLvlIntAmount, 
						case -- Reikšmingumo procentas
							when T2.BlnSum = 0 then 0
							else convert(numeric(12, 2), @AvgIntSgnLvlRate / T2.BlnSum *100) / 100
						end,
						case -- Reikšmingumas
							when T2.BlnSum = 0 then 0
							else convert(numeric(12, 2), T1.SgnLvlIntAmount * @AvgIntSgnLvlRate / T2.BlnSum)
						end,
						case -- toleruotina klaida
							when T2.BlnSum = 0 then 0
							else convert(numeric(12, 2), (T1.SgnLvlIntAmount * (@AvgIntSgnLvlRate / T2.BlnSum)) * isnull(@SgnLvlIntPrmErrRate, 0))
						end,
						case -- minimali toleruotina klaida
							when T2.BlnSum = 0 then 0
							else convert(numeric(12, 2), (T1.SgnLvlIntAmount * (@AvgIntSgnLvlRate / T2.BlnSum)) * isnull(@SgnLvlIntPrmErrRate, 0) * isnull(@SgnLvlIntMinPrmErrRate, 0))
						end, FllCode
					from BlnProfitTree T1
						left join SumsByType T2 on T1.BlnType = T2.BlnType
					where Level = 1
				),
				FnlEstimation(Id, FnlRmnAftCrrAdtTime, FnlSgnLvlRate, FnlSgnLvl, FnlPrmErrRate, FnlMinPrmErr, Sort) as
				(
					select Id, convert(numeric(12, 2), isnull(T2.RmnAftCrrAdtTime * case when T1.BlnType = 0 then 1 else -1 end, 0)),

						case -- Reikšmingumo procentas
							when T3.BlnSum = 0 then 0
							else convert(numeric(12, 2), @AvgFnlSgnLvlRate / T3.BlnSum * case when T1.BlnType = 0 then 1 else -1 end *100) / 100
						end,
						case -- Reikšmingumas
							when T3.BlnSum = 0 then 0
							else convert(numeric(12, 2), (isnull(T2.RmnAftCrrAdtTime * case when T1.BlnType = 0 then 1 else -1 end, 0)) * @AvgFnlSgnLvlRate / T3.BlnSum * case when T1.BlnType = 0 then 1 else -1 end)
						end,
						case -- toleruotina klaida
							when T3.BlnSum = 0 then 0
							else convert(numeric(12, 2), (isnull(T2.RmnAftCrrAdtTime * case when T1.BlnType = 0 then 1 else -1 end, 0) * (@AvgFnlSgnLvlRate / T3.BlnSum * case when T1.BlnType = 0 then 1 else -1 end)) * isnull(@SgnLvlFnlPrmErrRate, 0))
						end,
						case -- minimali toleruotina klaida
							when T3.BlnSum = 0 then 0
							else convert(numeric(12, 2), (isnull(T2.RmnAftCrrAdtTime * case when T1.BlnType = 0 then 1 else -1 end, 0) * (@AvgFnlSgnLvlRate / T3.BlnSum * case when T1.BlnType = 0 then 1 else -1 end)) * isnull(@SgnLvlFnlPrmErrRate, 0) * isnull(@SgnLvlFnlMinPrmErrRate, 0))
						end, T1.Sort
					from BlnProfitTree T1
						left join RemainingSum T2 on T1.Id = T2.BlnProfitId
						left join SumsByType2 T3 on T1.BlnType = T3.BlnType
					where T1.Level = 1
				)
				select T2.Id, T2.FllCode + ' - ' + T1.Name Name, T2.SgnLvlIntAmount, T2.IntSgnLvlRate, T2.IntSgnLvl, T2.IntPrmErrRate, T2.IntPrmMinErrRate, T3.FnlRmnAftCrrAdtTime, T3.FnlSgnLvlRate,
					T3.FnlSgnLvl, T3.FnlPrmErrRate, T3.FnlMinPrmErr
				from BlnProfit T1
					join IntEstimation T2 on T1.Id = T2.Id
					join FnlEstimation T3 on T1.Id = T3.Id
				order by T3.Sort
            ";
        }

        /// <summary>
        /// SQLSecondTable reads the same four columns with null treated as 0, so the rows use 0
        /// wherever these header values are null.
        /// </summary>
        private string SQLHeader()
        {
            return @"
                select SgnLvlIntPrmErrRate, SgnLvlIntMinPrmErrRate, SgnLvlFnlPrmErrRate, SgnLvlFnlMinPrmErrRate
                from Settings
            ";
        }

        /// <summary>
        /// Recomputes each group's remainder with the same CTE chain as SQLFirstTable, from Amounts
        /// through X. The remainder is stored in SgnLvlGroups.IntAmount without the QDebitCredit
        /// multiplier, and groups absent from X keep their old IntAmount. The leading semicolon
        /// ends the statement before WITH, as T-SQL requires for a common table expression.
        /// </summary>
        private string SQLCollectDataForFirstTable()
        {
            // The catch block rolls back any open transaction and re-raises the original message
            // and severity, so the error surfaces to the caller and the second collect statement
            // is skipped.
            return @"
            begin try
	        ;with Amounts (AccountId, AmountBefore, AmountCorections) as --sumos pries audito korekcijas ir korekcijos
            (
                -- sumos pries korekcijas
                select Id, IntBalance, 0
                from Accounts

                union all

                select Id, ClnCorrectionD, 0
                from Accounts

                union all		

                select Id, ClnCorrectionC, 0
                from Accounts

                union all

                select AccountId, Debit, 0
                from accMonthTrnDC
         
                union all

                select AccountId, Credit, 0
                from accMonthTrnDC
                union all

                --korekcijos
                select AccountId, 0, CrcAmount
                from AccAnlData
        	
                union all		

                select CrcCrsAccountId, 0, -CrcAmount
                from AccAnlData
            ),
            AccData (Id, AmountBefore, AmountCorections) as -- Agreguotos saskaitu sumos ir agreguotos korekciju sumos
            (
                select T2.BlnProfitId, sum(T1.AmountBefore), sum(T1.AmountCorections)	
                from Amounts T1
	                join Accounts T2 on T2.Id = T1.AccountId
                where T2.BlnProfitId is not null 
                group by T2.BlnProfitId
            ),	
            
            BlnProfitModifiedTmp (Id, ParentId, ClnBlnBfrAdtSum) as -- BlnProfit ivertinus aritmetines eilutes
            (
                --BlnProfit modifikuotos isskaiciuojamos eilutes 
                select T2.Id, T1.Id ParentId, T2.ClnBlnBfrAdtSum
                from vwBlnProfitCalcTree T0 
	                join BlnProfit T1 on T0.ParentCode = T1.Code  
	                join BlnProfit T2 on T0.Code = T2.Code
                where T1.Type = T2.Type
	                and T2.ParentId is null

                union all
        	
                select Id, ParentId, ClnBlnBfrAdtSum 
                from BlnProfit
                where Code not in (select Code from vwBlnProfitCalcTree)
	                or ParentId is not null
            ),
            BlnProfitModified (Id, ParentId, ClnBlnBfrAdtSum, [Group]) as
            (
                select Id, ParentId, ClnBlnBfrAdtSum,  (select cast(sign(count(Id)) as bit) from BlnProfitModifiedTmp where T.Id = ParentId)
                from  BlnProfitModifiedTmp T
            ),
            BlnDataTemp(Id, AmountBefore, AmountCorections, ClnBlnBfrAdtSum) as -- BlnProfit sumu dedamosios
            (
                --accounts agreguotos sumos ir BlnProfit sumos
                select T2.Id, T1.AmountBefore, T1.AmountCorections, T2.ClnBlnBfrAdtSum
                from BlnProfitModified T2
	                left join AccData T1 on T1.Id = T2.Id 
                where T2.[Group] = 0

                union all
        		
                select T1.ParentId Id, T2.AmountBefore , T2.AmountCorections , convert(numeric (12, 2), T2.ClnBlnBfrAdtSum)
                from BlnProfitModified T1 
	                join BlnDataTemp T2 on T2.Id = T1.Id
            ),
            BlnData (Id, AmountBefore, AmountCorections,ClnBlnBfrAdtSum) as -- BlnProfit agreguotos sumos
            (
                select Id,  isnull(sum(AmountBefore), 0), isnull(sum(AmountCorections), 0), isnull(sum(ClnBlnBfrAdtSum), 0)
                from BlnDataTemp
                group by Id
            ),
		    X(SgnLvlGroupId, RmnAftCrrAdtTime) as
		    (

			    select T1.SgnLvlGroupId, convert(numeric(12, 2),sum(T2.AmountBefore + T2.AmountCorections))
			    from BlnProfit T1
				     join BlnData T2 on T1.Id = T2.Id
			    where SgnLvlGroupId is not null
			    group by T1.SgnLvlGroupId
		    )
    		update T2
		    set T2.IntAmount = X.RmnAftCrrAdtTime 
		    from 
			    X join SgnLvlGroups T2 on X.SgnLvlGroupId = T2.Id
		    end try
		    begin catch
			    declare @ErrMessage nvarchar (2048), @ErrSeverity int

			    if xact_state() <> 0
				    rollback transaction

			    select @ErrMessage = error_message(), @ErrSeverity = error_severity()

			    raiserror (@ErrMessage, @ErrSeverity, 1)                       
		    end catch
            ";

        }

        /// <summary>
        /// Stores in each level-1 BlnProfit row the remainder of the accounts under the rows
        /// SubBlnProfit returns for it. The value is kept positive for Type 0 and negated
        /// otherwise, so -4000 on a Type 1 row is stored as 4000. The semicolon after begin try
        /// ends that statement before WITH.
        /// </summary>
        private string SQLCollectDataForSecondTable()
        {
            // A level-1 row with no matching accounts gets a null sum and so a null
            // SgnLvlIntAmount, because sum over no rows is null. SQLSecondTable then reads that
            // null as 0 through isnull.
            return @"
                begin try;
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
					OtherAccountCorrections (CrcCrsAccountId, CrcAmount) as
					(
						select CrcCrsAccountId, -sum(isnull(CrcAmount, 0))
						from AccAnlData
						group by CrcCrsAccountId
					),
					Turnovers (Id, RmnAftCrrAdtTime) as
					(
						select T1.Id, isnull(T1.IntBalance, 0) + isnull(T2.SumDebit, 0) + isnull(T2.SumCredit, 0) + isnull(T1.ClnCorrectionD, 0) + isnull(T1.ClnCorrectionC, 0) + isnull(T3.CrcAmount, 0) + isnull(T4.CrcAmount, 0)  -- Likutis audituojamų metų paskutinei dienai po kliento korekcijų audito metu 
						from Accounts T1 
							left join YearTurnover T2 on T2.AccountId = T1.Id
							left join ThisAccountCorrections T3 on T3.AccountId = T1.Id
							left join OtherAccountCorrections T4 on T4.CrcCrsAccountId = T1.Id
					),
					BlnProfitTree(Id, ParentId, FllCode, Name, SgnLvlIntAmount, SgnLvlGroupId, Level, Sort, SortTmp) as
					(
						select Id, ParentId, convert(varchar(max), Code), Name, isnull(SgnLvlIntAmount, 0), SgnLvlGroupId, 0,
						case SortType
								when 0 then convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1000 + No * 10))
								else convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1001 + No * 10))
							end, 
							convert(varchar(100), convert(varchar(100), Type) + '$' + convert(varchar(100), 1000 + No * 10)) 
						from BlnProfit
						where SgnLvlGroupId is not null and ParentId is null

						union all 

						select T1.Id, T1.ParentId, convert(varchar(max), case T1.CodeType when 0 then T2.FllCode + '.' + T1.Code when 1 then T1.Code end),
							T1.Name, isnull(T1.SgnLvlIntAmount, 0), T2.SgnLvlGroupId, T2.Level + 1, 
							case T1.SortType
								when 0 then convert(varchar(100), T2.SortTmp + '$' + convert(varchar(100), 1000 + T1.No * 10))
								else convert(varchar(100), T2.SortTmp + '$' + convert(varchar(100), 1001 + T1.No * 10))
							end,
							convert(varchar(100), T2.SortTmp + '$' + convert(varchar(100), 1000 + T1.No * 10))
						from BlnProfit	T1
							join BlnProfitTree T2 on T1.ParentId = T2.Id
					),
					RemainingSum(BlnProfitId, RmnAftCrrAdtTime) as
					(
						select T.Id, 
						(
							select sum(isnull(RmnAftCrrAdtTime, 0))
							from Accounts T1
								join Turnovers T2 on T1.Id = T2.Id
								cross apply SubBlnProfit(T.Id) T3
							where T1.BlnProfitId = T3.Id
						)
						from BlnProfitTree T
						where T.Level = 1
					)
					update T3
						set T3.SgnLvlIntAmount = T2.RmnAftCrrAdtTime * case Type when 0 then 1 else -1 end
					from BlnProfitTree T1
						left join RemainingSum T2 on T1.Id = T2.BlnProfitId
						join BlnProfit T3 on T1.Id = T3.Id
					where T1.Level = 1
						and T3.Id = T2.BlnProfitId
				end try
				begin catch
				declare @ErrMessage nvarchar (2048), @ErrSeverity int

				if xact_state() <> 0
					rollback transaction

				select @ErrMessage = error_message(), @ErrSeverity = error_severity()

				raiserror (@ErrMessage, @ErrSeverity, 1)                       
				end catch  
            ";
        }
        #endregion
    }
