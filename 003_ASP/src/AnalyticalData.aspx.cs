/*
 * Shows and edits the analytical lines of one account, grouped by the groups that belong to the
 * account's analytical type, with totals per group and in the page footer. On first load the
 * account id comes from the query string and is kept in view state. FillContentByAccount then
 * reads the account-level totals, fills the footer cells and gives the group query to the outer
 * data source. Each bound group row gives its nested data source the line query for that group.
 * Each bound line turns its lookup values into display text and links its sum cells by client ID
 * to the group and footer total cells. Insert and delete change one line in the database and call
 * FillContentByAccount again so that every total is re-read, while the cross command redirects to
 * the crossable-accounts page.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;
using Expander;

public partial class AnalyticalData : AddPage, IExpandablePage
{
    /// <summary>
    /// Lookup lists that turn stored yes/no flags and account ids into display text. They are
    /// loaded when a repeater's header is bound, which comes before that repeater's item rows.
    /// </summary>
    List<SelectRow> yesNo;
    List<SelectRow> accounts;
    SelectService selectSrv = new SelectService();

    /// <summary>
    /// Zero means the type has not been read yet; the first read of AcnAnlDataType replaces it with
    /// the looked-up id or -1.
    /// </summary>
    private int _anlDataType = 0; // тип аналитичного дневенка (-1 - тип не е дефиниран

    protected void Page_Load(object sender, EventArgs e) {
        if(!IsPostBack) {
            try {
                // A missing or non-numeric AccountId makes int.Parse throw. The empty catch then
                // leaves SelectedAccountId unset, so it reads as -1, and the content stays
                // unfilled, but the page still loads.
                String trgAccId = Request.QueryString["AccountId"];
                int accountId = int.Parse(trgAccId);
                // Set Account Id
                SelectedAccountId = accountId;
                // Set account data 
                FillContentByAccount(accountId);
            } catch { }
            
            // Runs on first load whether or not the account data could be filled.
            CellsData = new AnalyticalDataCells();
        }
    }

    protected void btnAccAnlDataInsert_OnClick(object sender, EventArgs e) {
        try {
            // The clicked button's CommandArgument carries the group id. The new line gets only
            // the account and group keys. Refilling afterwards re-reads every total, and a failure
            // in either step is shown in errMsgAnlData instead of propagating.
            DbServer.Main.Execute(SQLInsertEmptyLine(SelectedAccountId,Convert.ToInt32( (sender as Button).CommandArgument)));
            // Recount data
            FillContentByAccount(SelectedAccountId);
        }
        catch(Exception ex) { errMsgAnlData.Text = ex.Message; }
    }


    protected void rptAcnAnlDtRemainder_ItemDataBound(object sender, RepeaterItemEventArgs e) {
        // Each repeater's header reloads both lists, so they are ready for the item rows bound
        // after it.
        if (e.Item.ItemType == ListItemType.Header) {
            yesNo = selectSrv.getList("yesNo");
            accounts = selectSrv.getList("accounts");
        }
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem) {

            Cell fldSumByDocs = (Cell)e.Item.FindControl("fldSumByDocs");
            Cell fldSumDiff = (Cell)e.Item.FindControl("fldSumDiff");
            Cell fldCrrRcrSum = (Cell)e.Item.FindControl("fldCrrRcrSum");
            // Two levels up from the item is the control that contains this repeater, where the
            // group-level sum cells are found.
            Cell fldSumByDocsSum = (Cell)e.Item.Parent.Parent.FindControl("fldSumByDocsSum");
            Cell fldSumDiffSum = (Cell)e.Item.Parent.Parent.FindControl("fldSumDiffSum");
            Cell fldCrrRcrSumSum = (Cell)e.Item.Parent.Parent.FindControl("fldCrrRcrSumSum");

            // Appends the client IDs of dependent cells to the cell's RelatedFields, each preceded
            // by '#'. The sum by documents is thus linked to the row difference and to its column
            // total.
            fldSumByDocs.RelatedFields += "#" + fldSumDiff.FldClientID + "#" + fldSumByDocsSum.FldClientID;
            fldSumDiff.RelatedFields += "#" + fldSumDiffSum.FldClientID;
            fldCrrRcrSum.RelatedFields += "#" + fldCrrRcrSumSum.FldClientID;

            Cell fldExistende = (Cell)e.Item.FindControl("fldExistende");
            Cell fldAllDcsPresent = (Cell)e.Item.FindControl("fldAllDcsPresent");
            Cell fldDcsCpPresent = (Cell)e.Item.FindControl("fldDcsCpPresent");
            Cell fldCrrRcrNeeded = (Cell)e.Item.FindControl("fldCrrRcrNeeded");
            Cell fldSystematic = (Cell)e.Item.FindControl("fldSystematic");
            Cell fldCrsAccountId = (Cell)e.Item.FindControl("fldCrsAccountId");
            
            // Each cell's stored value is mapped to the matching entry's text in the lookup list,
            // so the row shows labels rather than raw values.
            fldExistende.Text = SelectRowSelector.getSelectedRowText(yesNo, fldExistende.Value);
            fldAllDcsPresent.Text = SelectRowSelector.getSelectedRowText(yesNo, fldAllDcsPresent.Value);
            fldDcsCpPresent.Text = SelectRowSelector.getSelectedRowText(yesNo, fldDcsCpPresent.Value);
            fldCrrRcrNeeded.Text = SelectRowSelector.getSelectedRowText(yesNo, fldCrrRcrNeeded.Value);
            fldSystematic.Text = SelectRowSelector.getSelectedRowText(yesNo, fldSystematic.Value);
            fldCrsAccountId.Text = SelectRowSelector.getSelectedRowText(accounts, fldCrsAccountId.Value);


        }

    }

    
  /// <summary>
  /// Binding one group row gives the nested data source the line query for this group's Id and
  /// AccountId, so each group lists only its own lines.
  /// </summary>
  protected void rptAccAnlDataGroups_ItemDataBound(object sender, RepeaterItemEventArgs e) {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem) {
            SqlDataSource grpItem = e.Item.FindControl("dtSrcAcnAnlDataGroupsItems") as SqlDataSource;
            // The direct casts need both columns to hold integers; the group query selects them
            // from the group and account keys.
            int grpId = (int)(e.Item.DataItem as System.Data.DataRowView).Row["Id"];
            int accId = (int)(e.Item.DataItem as System.Data.DataRowView).Row["AccountId"];
            
            grpItem.SetSql(SQLAnalyticalDataGroupsItems(accId, grpId));
            
        }
    }

   /// <summary>
   /// Binding one line converts its lookup values to text, locks lines that have a parent, and
   /// links each sum cell to the totals it relates to.
   /// </summary>
   protected void rptAcnAnlDataGroupsItems_ItemDataBound(object sender, RepeaterItemEventArgs e) {
        if (e.Item.ItemType == ListItemType.Header) {
            yesNo = selectSrv.getList("yesNo");
            accounts = selectSrv.getList("accounts");
        }
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem) {

            Cell fldDescription = (Cell)e.Item.FindControl("fldDescription");
            Cell fldNotes = (Cell)e.Item.FindControl("fldNotes");
            Cell fldBgnDate = (Cell)e.Item.FindControl("fldBgnDate");
            Cell fldEndDate = (Cell)e.Item.FindControl("fldEndDate");
            Cell fldExistende = (Cell)e.Item.FindControl("fldExistende");
            Cell fcSumRegistered = (Cell)e.Item.FindControl("fldSumRegistered");
            Cell fcSumByDocs = (Cell)e.Item.FindControl("fldSumByDocs");
            Cell fcSumDiff = (Cell)e.Item.FindControl("fldSumDiff");
            Cell fcPercent = (Cell)e.Item.FindControl("fldPercent");
            Cell fldOthNotes = (Cell)e.Item.FindControl("fldOthNotes");
            Cell fldAllDcsPresent = (Cell)e.Item.FindControl("fldAllDcsPresent");
            Cell fldDcsCpPresent = (Cell)e.Item.FindControl("fldDcsCpPresent");
            Cell fldDcsCpArchivesNo = (Cell)e.Item.FindControl("fldDcsCpArchivesNo");
            Cell fldCrrRcrNeeded = (Cell)e.Item.FindControl("fldCrrRcrNeeded");
            Cell fldCrrRcrSum = (Cell)e.Item.FindControl("fldCrrRcrSum");
            Cell fldSystematic = (Cell)e.Item.FindControl("fldSystematic");
            Cell fldCrsAccountId = (Cell)e.Item.FindControl("fldCrsAccountId");
            ImageButton imgBtnDelete = (ImageButton)e.Item.FindControl("imgBtnDelete");
            HyperLink lnkCrrAccounts = (HyperLink)e.Item.FindControl("lnkCrrAccounts");
            Cell fldSumRegisteredSum = (Cell)e.Item.Parent.Parent.FindControl("fldSumRegisteredSum");
            Cell fldSumByDocsSum = (Cell)e.Item.Parent.Parent.FindControl("fldSumByDocsSum");
            Cell fldSumDiffSum = (Cell)e.Item.Parent.Parent.FindControl("fldSumDiffSum");
            Cell fldCrrRcrSumSum = (Cell)e.Item.Parent.Parent.FindControl("fldCrrRcrSumSum");

            fldExistende.Text = SelectRowSelector.getSelectedRowText(yesNo, fldExistende.Value);
            fldAllDcsPresent.Text = SelectRowSelector.getSelectedRowText(yesNo, fldAllDcsPresent.Value);
            fldDcsCpPresent.Text = SelectRowSelector.getSelectedRowText(yesNo, fldDcsCpPresent.Value);
            fldCrrRcrNeeded.Text = SelectRowSelector.getSelectedRowText(yesNo, fldCrrRcrNeeded.Value);
            fldSystematic.Text = SelectRowSelector.getSelectedRowText(yesNo, fldSystematic.Value);
            fldCrsAccountId.Text = SelectRowSelector.getSelectedRowText(accounts, fldCrsAccountId.Value);

            ImageButton imgBtnCrrAccounts = (ImageButton)e.Item.FindControl("imgBtnCrrAccounts");

            // A line that has a ParentId is shown read-only. Every editable cell is switched off
            // and the delete button is disabled.
            if (!((e.Item.DataItem as System.Data.DataRowView)["ParentId"] is DBNull)) {
                fldDescription.Editable =
                    fldNotes.Editable =
                    fldBgnDate.Editable =
                    fldEndDate.Editable =
                    fldExistende.Editable =
                fcSumRegistered.Editable =
                fcSumByDocs.Editable =
                fcSumDiff.Editable =
                fldAllDcsPresent.Editable =
                    fldDcsCpPresent.Editable =
                    fldDcsCpArchivesNo.Editable =
                    fldCrrRcrNeeded.Editable =
                    fldCrsAccountId.Editable =
                    fldCrrRcrSum.Editable =
                    fldSystematic.Editable =
                    fldOthNotes.Editable =
                    imgBtnDelete.Enabled = false;

                // Setting Visible to false on the buttons as well means they are not rendered at
                // all.
                imgBtnDelete.Visible = false;
                imgBtnCrrAccounts.Visible = false;
            }
            // Each sum cell is linked to the row difference, the group total cell and the page
            // footer total. The registered sum is also linked to the footer total that includes
            // the not-audited sum.
            fcSumRegistered.RelatedFields += fcSumDiff.FldClientID + "#" + fldSumRegisteredSum.FldClientID + "#" + fcFooterSumRegisteredSum.FldClientID + "#" + fcFooterTtlSum.FldClientID;
            fcSumByDocs.RelatedFields += fcSumDiff.FldClientID + "#" + fldSumByDocsSum.FldClientID + "#" + fcFooterSumByDocsSum.FldClientID;
            fcSumDiff.RelatedFields += fldSumDiffSum.FldClientID + "#" + fcFooterSumDiffSum.FldClientID;
            fldCrrRcrSum.RelatedFields += fldCrrRcrSumSum.FldClientID + "#" + fcFooterCrrRcrSumSum.FldClientID;

            // The footer not-audited cell is shared by every line. Without this check, the total
            // cell's ID would be appended to its RelatedFields once for each bound line.
            if (!(fcFooterAccAnlDtSumNotAudited.RelatedFields ?? "").Contains(fcFooterTtlSum.FldClientID))
                fcFooterAccAnlDtSumNotAudited.RelatedFields += fcFooterTtlSum.FldClientID;

        }
    }


    /// <summary>
    /// Row commands from the line repeater, where CommandArgument holds the line's Id.
    /// </summary>
    protected void rptAcnAnlDataGroupsItems_ItemCommand(object source, RepeaterCommandEventArgs e) {
        if (e.CommandName == "Delete") {
            try {
                // Deletes the line, then reloads the totals the same way as an insert.
                DbServer.Main.Execute(SQLDeleteLine(Convert.ToInt32(e.CommandArgument)));
                // Recount data
                FillContentByAccount(SelectedAccountId);
            }
            catch (Exception ex) { errMsgAnlData.Text = ex.Message; }

        }

       // The cross command leaves this page for the crossable-accounts page, passing it the chosen
       // line.
       if (e.CommandName == "cross") {
            
            Master_AccountsMaster master = (Master_AccountsMaster)this.Master;
            // The master page's ExpandNodes flag is cleared before leaving the page.
            master.ExpandNodes = false;
            
            String adtFieldId = Request.QueryString["AdtFieldId"];
            String docCode = Request.QueryString["docCode"];
            int accountId = SelectedAccountId;
            string accId = accountId.ToString();

            string bacUrl = "~/Add/CrossableAccounts.aspx";
            // The target URL always starts with the line Id as AnlDtId. It then appends adtFieldId
            // and docCode from the current query string and accountId from view state, for example
            // ?AnlDtId=7&adtFieldId=3&docCode=5&accountId=12.
            string urlParams = "?AnlDtId=" + e.CommandArgument + "&";
            if (adtFieldId != "")
            {urlParams += "adtFieldId=" + adtFieldId;}
            if (docCode != "")
            {urlParams += "&docCode=" + docCode;}
            if (accId != "")
            {urlParams += "&accountId=" + accId;}

            // Response.Redirect with default end-response behaviour stops processing of the
            // current request here.
            Page.Response.Redirect(bacUrl + urlParams);
        }
    }

    /// <summary>
    /// Loads the account row's totals into the footer cells and sets the group query. When the
    /// account has no analytical type, all of this is skipped and divAccAnlData keeps the
    /// visibility set in markup.
    /// </summary>
    protected void FillContentByAccount(int accountId) {
        // Allow display content
        if (AcnAnlDataType != -1) {

            divAccAnlData.Visible = true;

            // The query groups by the account's key columns with a left join, so an existing
            // account yields exactly one row even when it has no lines.
            System.Data.DataTable result = DbServer.Main.GetDataTable(SQLAnalyticalData(accountId));
            // Amounts use thousands separators and two decimals, so 1234.5 becomes 1,234.50, with
            // separator characters taken from the current culture. The column names here differ in
            // case from the query aliases, and DataRow lookup by name falls back to
            // case-insensitive matching.
            fcFooterSumRegisteredSum.Text = string.Format("{0:#,##0.00}",
                                                          result.Rows[0]["sumRegistered"]);
            fcFooterSumByDocsSum.Text = string.Format("{0:#,##0.00}",
                                                      result.Rows[0]["sumByDocs"]);
            fcFooterSumDiffSum.Text = string.Format("{0:#,##0.00}",
                                                    result.Rows[0]["sumDiff"]);

            fcFooterCrrRcrSumSum.Text = string.Format("{0:#,##0.00}",
                                                    result.Rows[0]["CrcAmount"]);

            fcFooterAccAnlDtSumNotAudited.Text = string.Format("{0:#,##0.00}",
                                                    result.Rows[0]["AnlDtNtAdtSum"]);

            // Comments are copied as text, and a NULL becomes an empty string through DBNull's
            // ToString.
            fcFooterAccAnlDtCmmRsnNotAudited.Text = result.Rows[0]["anlDtRsnNtAdtComment"].ToString();

            fcFooterTtlSum.Text = string.Format("{0:#,##0.00}",
                                                    result.Rows[0]["ttlSum"]);
            fcFooterAccAnlDtGnrComment.Text = result.Rows[0]["anlDtGnrComment"].ToString();
            
            // Every footer cell gets the account Id as its RowId, tying those cells to this
            // account row.
            fcFooterAccAnlDtGnrComment.RowId =
                fcFooterTtlSum.RowId =
                fcFooterAccAnlDtCmmRsnNotAudited.RowId =
                fcFooterAccAnlDtSumNotAudited.RowId =
                fcFooterSumRegisteredSum.RowId =
                fcFooterSumByDocsSum.RowId =
                fcFooterSumDiffSum.RowId =
                fcFooterCrrRcrSumSum.RowId =
                fcFooterTtlSum.RowId = int.Parse(result.Rows[0]["Id"].ToString());
            lblfrmAccAnlDataCaption.Text = result.Rows[0]["Name"].ToString();

            dtSrcAcnAnlDataGroups.SetSql(SQLAnalyticalDataGroups(accountId));
        }
        // The update panel is refreshed even when the account has no analytical type.
        updAccAnlData.Update();
    }

    protected int AcnAnlDataType {
        get {
            // When the type is unset, reads AccountId from the query string and looks up the
            // account's type id. An account with no row gives -1, which FillContentByAccount
            // treats as having nothing to show.
            if (_anlDataType == 0) {
                String prmAccountId = Request.QueryString["AccountId"];
                int accountId = int.Parse(prmAccountId);
                System.Data.DataTable result = DbServer.Main.GetDataTable(SQLGetAcnAnlDtTypeId(accountId));
                
                _anlDataType = result.Rows.Count > 0 ? Convert.ToInt32(result.Rows[0]["AccAnlDtTypeId"]) : -1; ;
                return _anlDataType;
            }
            else { return -1;}
        }
    }

    /// <summary>
    /// Kept in view state so the id survives postbacks; it reads -1 until set.
    /// </summary>
    protected int SelectedAccountId {
        get {
            if (ViewState["SelectedAccountId"] != null)
                return (int)ViewState["SelectedAccountId"];
            else
                return -1;
        }
        set {
            ViewState["SelectedAccountId"] = value;
        }
    }

    

    #region SQL functions

    /// <summary>
    /// Per-group totals for one account. Every group of the account's type appears, because the
    /// left join keeps groups without lines, whose sums are NULL. With Debit 1 the sums keep their
    /// sign and with Debit 0 they are negated, so a credit account whose lines sum to 100 shows
    /// -100. Any other Debit value yields NULL.
    /// </summary>
    private string SQLAnalyticalDataGroups(int id) {
        return String.Format(@"
                   select T4.Id, T1.Id AccountId, T1.Debit, T4.Description,
	                    case T1.Debit
		                    when 1 then sum(T5.SumRegistered)
		                    when 0 then sum(T5.SumRegistered) * -1
	                    end SumRegistered,
	                    case T1.Debit
		                    when 1 then sum(T5.SumByDocs)
		                    when 0  then sum(T5.SumByDocs) * -1
	                    end SumByDocs,
	                    case T1.Debit
		                    when 1 then sum(T5.SumDiff)
		                    when 0 then sum(T5.SumDiff) * -1
	                    end SumDiff, 
	                    case T1.Debit
		                    when 1 then sum(T5.CrcAmount)
		                    when 0 then sum(T5.CrcAmount) * -1
	                    end CrcAmount, T4.SgnCondition
                    from Accounts T1
                        join AccAnlDtTypes T2 on T1.AccAnlDtTypeId = T2.Id 
                        join AccAnlDtTypeGroups T3 on T2.Id = T3.AccAnlDtTypeId 
                        join AccAnlDtGroups T4 on T3.AccAnlDtGroupId = T4.Id 
                        left join AccAnlData T5 on T5.AccountId = T1.Id and T5.AccAnlDtGroupId = T4.Id
                    where T1.Id = {0}
                    group by T1.Id, T1.Debit, T4.Id, T4.Description, T4.SgnCondition
                 ", id);
    }

    /// <summary>
    /// Lines of one group for one account, skipping rows marked IsLstYear and ordered by begin date
    /// and then Id. Each row's sums follow the same Debit sign rule.
    /// </summary>
    private string SQLAnalyticalDataGroupsItems(int acnId, int acnGrpId) {
        return String.Format(@"
                    select T1.Id, T1.ParentId, T1.AccountId, T1.Description, T1.Notes,
	                    case T2.Debit
		                    when 1 then T1.SumRegistered
		                    when 0 then T1.SumRegistered * - 1
	                    end SumRegistered,
	                    case T2.Debit
		                    when 1 then T1.SumByDocs
		                    when 0 then T1.SumByDocs * - 1
	                    end SumByDocs,
	                    case T2.Debit
		                    when 1 then T1.SumDiff
		                    when 0 then T1.SumDiff * - 1
	                    end SumDiff,
	                    case T2.Debit
		                    when 1 then T1.CrcAmount
		                    when 0 then T1.CrcAmount * - 1
	                    end CrcAmount, T1.AllDcsPresent, T1.DcsCpPresent, T1.DcsCpArchivesNo, T1.CrcNeeded, T1.CrcCrsAccountId, T1.CrcSystematic,
	                    T1.OthNotes, T1.BgnDate, T1.EndDate, T1.Existence, T1.IsLstYear, T1.AccAnlDtGroupId, T2.Debit
                    from AccAnlData T1
                        join Accounts T2 on T1.AccountId = T2.Id
                    where T1.AccountId = {0}
                        and T1.AccAnlDtGroupId = {1}
                        and T1.IsLstYear = 0
					order by T1.BgnDate, T1.Id
                 ", acnId, acnGrpId);
    }

    /// <summary>
    /// Account-level totals, where missing sums become 0 before the sign rule. TtlSum adds the
    /// not-audited sum to the registered sum. For example, lines of 300 and 200 with AnlDtNtAdtSum
    /// 50 give 550 for Debit 1 and -550 for Debit 0, while AnlDtNtAdtSum itself is returned without
    /// the sign rule.
    /// </summary>
    private string SQLAnalyticalData(int id) {
        return String.Format(@"
                   select T1.Id, (T1.No + ' - ' + T1.Name) as name, Accumulative, T1.AnlDtGnrComment, T1.AnlDtRsnNtAdtComment, T1.AnlDtNtAdtSum,
                        case T1.Debit
                            when 1 then isnull(sum(T2.SumRegistered),0)
                            when 0 then isnull(sum(T2.SumRegistered),0) * - 1
                        end SumRegistered,
                        case T1.Debit
                            when 1 then isnull(sum(T2.SumByDocs),0)
                            when 0 then isnull(sum(T2.SumByDocs),0) * - 1
                        end SumByDocs,
                        case T1.Debit
                            when 1 then isnull(sum(T2.SumDiff),0)
                            when 0 then isnull(sum(T2.SumDiff),0) * - 1
                        end SumDiff,
                        case T1.Debit
                            when 1 then isnull(sum(T2.CrcAmount), 0)
                            when 0 then isnull(sum(T2.CrcAmount), 0) * - 1
                        end CrcAmount,
	                    case T1.Debit
                            when 1 then (isnull(sum(T2.SumRegistered), 0) + isnull(T1.AnlDtNtAdtSum, 0))
                            when 0 then (isnull(sum(T2.SumRegistered), 0) + isnull(T1.AnlDtNtAdtSum, 0)) * - 1
                        end TtlSum
                    from Accounts T1
                            left join AccAnlData T2 on T1.id = T2.accountId 
                    where T1.Id = {0}
                    group by T1.Id, T1.No, T1.Name, Accumulative, T1.AnlDtGnrComment, T1.AnlDtRsnNtAdtComment, T1.AnlDtNtAdtSum, T1.Debit
                 ", id);
    }

    /// <summary>
    /// Returns no row when the account does not exist, which the type lookup turns into -1.
    /// </summary>
    private string SQLGetAcnAnlDtTypeId(int id) {
        return String.Format(@"
                    select AccAnlDtTypeId
                    from Accounts 
                    where (Id = {0})
                ", id);
    }
    
    /// <summary>
    /// Creates an empty line that holds only the account and group keys.
    /// </summary>
    private string SQLInsertEmptyLine(int acnId, int arg) {
        return String.Format("insert into AccAnlData (accountId, accAnlDtGroupId) values ({0}, {1})", acnId, arg);
    }

    /// <summary>
    /// Removes the single line with the given Id.
    /// </summary>
    private string SQLDeleteLine(int id) {
        return String.Format("delete AccAnlData where Id = {0}", id);
    }



    #endregion SQL functions

    #region IExpandablePage Members

    /// <summary>
    /// Each IExpandablePage member forwards to the master page, which must itself implement
    /// IExpandablePage or the cast throws InvalidCastException.
    /// </summary>
    public Tree ExpandedNodes {
        get { return ((IExpandablePage)this.Master).ExpandedNodes; }
    }

    public Repeater MainRepeater {
        get { return ((IExpandablePage)this.Master).MainRepeater; }
    }

    public SqlDataSource MainDataSource {
        get { return ((IExpandablePage)this.Master).MainDataSource; }
    }

    /// <summary>
    /// Returns whatever main query the master page builds.
    /// </summary>
    public string SqlMain() {
        return ((IExpandablePage)this.Master).SqlMain();
    }
    #endregion

}
