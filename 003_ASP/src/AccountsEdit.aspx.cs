/*
 * Creates or edits one row of the Accounts table from an ASP.NET Web Forms page. On every request
 * Page_Load gives each drop-down data source its SQL; when the query string has an id, it also
 * loads that row into the controls, but only on the first request. SubmitClicked checks the three
 * text boxes, then Insert or Update builds SQL text from the control values through SqlText and
 * SqlNumber and runs it on DbServer.Main, then redirects to AccountsView.aspx. For an existing
 * row, Update also runs spAccountChildsUpd with the cbUpd* flags. The id field, set in Page_Load,
 * decides between insert and update.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using LantaVio;

public partial class AccountsEdit : DtMngPage
{
    /// <summary>
    /// Empty means a new record, so SubmitClicked calls Insert; otherwise it holds the raw
    /// query-string id, which SQLMain, SQLUpdate and SQLUpdateGroups pass through SqlNumber.
    /// </summary>
    private string id = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Focus goes to the code box and Enter triggers the submit button, so keyboard entry saves
        // without a click.
        Form.DefaultFocus = txtCode.ClientID;
        Form.DefaultButton = btnSubmit.UniqueID;

        // This runs on every request, postbacks included, so the data sources always have their
        // SQL before the drop-downs bind.
        BindDropDownLists();

        // All six cbUpd* check boxes start hidden on each load; only FillFormWithData shows them
        // again, for a group account on the first request.
        cbUpdAdtFields.Visible = cbUpdAnAnlDtType.Visible = cbUpdBlnProfit.Visible
            = cbUpdCrossable.Visible = cbUpdDebit.Visible = cbUpdSgnDstEvaluations.Visible = false;

        if (Request.QueryString["id"] != null)
        {
            // The title changes only when an id is present, so a new record keeps the markup's
            // title.
            lblTitle.Text = "Įrašo koregavimas";
            id = Request.QueryString["id"];

            // Loading only on the first request keeps what the user typed on a postback from being
            // overwritten by the stored row.
            if (!IsPostBack)
            {
                FillFormWithData();
            }
        }
    }

    protected void FillFormWithData()
    {
        // With no id there is nothing to load, and the form stays empty for an insert.
        if (id != "")
        {
            DataTable dataTable = DbServer.Main.GetDataTable(SQLMain(id));

            // An id that matches no row leaves the form empty, but id stays set, so a submit would
            // still run Update for that id.
            if (dataTable.Rows.Count > 0)
            {
                // DBNull.ToString() gives "", which selects the empty first item that every list
                // query adds, so a missing parent or reference shows as blank.
                ddlParent.SelectedValue = dataTable.Rows[0]["ParentId"].ToString();
                txtCode.Text = dataTable.Rows[0]["Code"].ToString();
                txtNo.Text = dataTable.Rows[0]["No"].ToString();
                txtDescription.Text = dataTable.Rows[0]["Name"].ToString();
                // Accumulative and Debit are cast straight to bool, so a NULL in either column
                // throws InvalidCastException here.
                cbGroup.Checked = (bool)dataTable.Rows[0]["Accumulative"];
                cbDebit.Checked = (bool)dataTable.Rows[0]["Debit"];
                // Crossable may be NULL in the table; NULL is shown as unchecked.
                cbCrossable.Checked = !Equals(dataTable.Rows[0]["Crossable"], DBNull.Value) ?
                    (bool)dataTable.Rows[0]["Crossable"] : false; 
                ddlAcnAnlDtType.SelectedValue = Equals(dataTable.Rows[0]["AccAnlDtTypeId"], DBNull.Value) ? "" 
                    : dataTable.Rows[0]["AccAnlDtTypeId"].ToString();
                ddlSgnDstEvaluations.SelectedValue = dataTable.Rows[0]["SgnDstEvaluationId"].ToString();
                ddlAdtFields.SelectedValue = dataTable.Rows[0]["AdtFieldId"].ToString();
                ddlBlnProfit.SelectedValue = dataTable.Rows[0]["BlnProfitId"].ToString();

                // For a group account the cbUpd* boxes appear, so the user can choose which values
                // Update sends on to spAccountChildsUpd.
                if (cbGroup.Checked)
                {
                    cbUpdAdtFields.Visible = cbUpdAnAnlDtType.Visible = cbUpdBlnProfit.Visible 
                        = cbUpdCrossable.Visible = cbUpdDebit.Visible = cbUpdSgnDstEvaluations.Visible = true;
                }

                cbGroup.Enabled = false; // Cannot change the grouping of already created accounts
            }
        }
    }
    
    protected void BindDropDownLists()
    {
        // Each SetSql call only gives a data source its query text; the rows are fetched when the
        // drop-downs data-bind.
        dtSrcAdtFields.SetSql(SQLAdtFields());
        dtSrcAcnAnlDtTypes.SetSql(SQLAcnAnlDtTypes());
        dtSrcBlnProfit.SetSql(SQLBlnProfit());
        dtSrcParent.SetSql(SQLParent());
        dtSrcSgnDstEvaluations.SetSql(SQLSgnDstEvaluations());
    }

    protected void SubmitClicked(object sender, EventArgs e)
    {
        try
        {
            // ShowMessage returns true, so this flag ends up true when a required field is empty,
            // and that stops the save; the checks stop at the first empty field.
            bool noError = false;

            if (txtCode.Text == "")
            {
                noError = ShowMessage("Nenurodytas kodas.");
            }
            else if (txtNo.Text == "")
            {
                noError = ShowMessage("Nenurodytas numeris.");
            }
            else if (txtDescription.Text == "")
            {
                noError = ShowMessage("Nenurodytas pavadinimas.");
            }
            
            if (!noError)
            {
                // An empty id means a new record; anything else updates that row.
                if (id == "")
                {
                    Insert();
                }
                else
                {
                    Update(id);
                }

                // The redirect is reached only if Insert or Update returned without throwing.
                Page.Response.Redirect("AccountsView.aspx");
            }
        }
        catch (Exception ex)
        {
            // Errors from Insert or Update reach the user only as their message text in myErrMsg,
            // and the page stays open.
            myErrMsg.Text = ex.Message;
        }
    }

    protected void CancelClicked(object sender, EventArgs e)
    {
        Page.Response.Redirect("AccountsView.aspx");
    }

    protected void cbGroup_CheckedChanged(object sender, EventArgs e)
    {
        // The sender must be a CheckBox; a checked group box disables every per-account input,
        // because Insert and Update write NULL for them on group accounts.
        if ((sender as CheckBox).Checked)
        {
            ddlAcnAnlDtType.Enabled = cbCrossable.Enabled = ddlSgnDstEvaluations.Enabled = ddlAdtFields.Enabled 
                = ddlBlnProfit.Enabled = false;
        } 
        else 
        {
            ddlAcnAnlDtType.Enabled = cbCrossable.Enabled = ddlSgnDstEvaluations.Enabled = ddlAdtFields.Enabled 
                = ddlBlnProfit.Enabled = true;
        }
    }

    protected void Insert()
    {
        try
        {
            // An empty selection becomes the text "null"; SqlNumber later turns anything that is
            // not a whole number into the SQL literal null.
            string parentId = ddlParent.SelectedValue == "" ? "null" : ddlParent.SelectedValue;
            // SqlText doubles single quotes, so O'Neil becomes O''Neil, which is valid inside the
            // quoted '{1}'-style slots of SQLInsert.
            string code = SqlText(txtCode.Text);
            string no = SqlText(txtNo.Text);
            string name = SqlText(txtDescription.Text);
            string accumulative = cbGroup.Checked ? "1" : "0";
            string debit = cbDebit.Checked ? "1" : "0";
            string acnAnlDtTypeId, crossable, sgnDstEvaluationId, adtFieldId, blnProfitId;

            // Only a plain account keeps its detail values; a group account stores NULL in all
            // five columns, including Crossable.
            if (accumulative == "0")
            {
                acnAnlDtTypeId = ddlAcnAnlDtType.SelectedValue == "" ? "null" : ddlAcnAnlDtType.SelectedValue;
                crossable = cbCrossable.Checked ? "1" : "0";
                sgnDstEvaluationId = ddlSgnDstEvaluations.SelectedValue == "" ? "null" : ddlSgnDstEvaluations.SelectedValue;
                adtFieldId = ddlAdtFields.SelectedValue == "" ? "null" : ddlAdtFields.SelectedValue;
                blnProfitId = ddlBlnProfit.SelectedValue == "" ? "null" : ddlBlnProfit.SelectedValue;
            }
            else
            {
                acnAnlDtTypeId = "null";
                // Crossable is not passed through SqlNumber, so its value goes into the SQL as it
                // is: 1, 0 or null.
                crossable = "null";
                sgnDstEvaluationId = "null";
                adtFieldId = "null";
                blnProfitId = "null";
            }

            DbServer.Main.Execute(SQLInsert(parentId, code, no, name, accumulative, debit, acnAnlDtTypeId, crossable, sgnDstEvaluationId, adtFieldId, blnProfitId));
        }
        catch (Exception ex)
        {
            // Only the message is kept; SubmitClicked catches the new exception and shows that
            // text.
            throw new Exception(ex.Message);
        }
    }

    protected void Update(string id)
    {
        try
        {
            string parentId = ddlParent.SelectedValue == "" ? "null" : ddlParent.SelectedValue;
            string code = SqlText(txtCode.Text);
            string no = SqlText(txtNo.Text);
            string name = SqlText(txtDescription.Text);
            string accumulative = cbGroup.Checked ? "1" : "0";
            string debit = cbDebit.Checked ? "1" : "0";
            string acnAnlDtTypeId, crossable, sgnDstEvaluationId, adtFieldId, blnProfitId;

            // The first statement follows the same rules as Insert: a group account gets NULL
            // detail columns on its own row.
            if (accumulative == "0")
            {
                acnAnlDtTypeId = ddlAcnAnlDtType.SelectedValue == "" ? "null" : ddlAcnAnlDtType.SelectedValue;
                crossable = cbCrossable.Checked ? "1" : "0";
                sgnDstEvaluationId = ddlSgnDstEvaluations.SelectedValue == "" ? "null" : ddlSgnDstEvaluations.SelectedValue;
                adtFieldId = ddlAdtFields.SelectedValue == "" ? "null" : ddlAdtFields.SelectedValue;
                blnProfitId = ddlBlnProfit.SelectedValue == "" ? "null" : ddlBlnProfit.SelectedValue;
            }
            else
            {
                acnAnlDtTypeId = "null";
                crossable = "null";
                sgnDstEvaluationId = "null";
                adtFieldId = "null";
                blnProfitId = "null";
            }

            // The row itself is updated first; the stored procedure call below runs only if this
            // statement succeeds.
            DbServer.Main.Execute(SQLUpdate(parentId, code, no, name, accumulative, debit, acnAnlDtTypeId, crossable, sgnDstEvaluationId, adtFieldId, blnProfitId, id));

            // These five values are read from the controls again, whatever the group flag is, so
            // spAccountChildsUpd gets the selected values even for a group account whose own row
            // was just given NULLs.
            acnAnlDtTypeId = ddlAcnAnlDtType.SelectedValue == "" ? "null" : ddlAcnAnlDtType.SelectedValue;
            crossable = cbCrossable.Checked ? "1" : "0";
            sgnDstEvaluationId = ddlSgnDstEvaluations.SelectedValue == "" ? "null" : ddlSgnDstEvaluations.SelectedValue;
            adtFieldId = ddlAdtFields.SelectedValue == "" ? "null" : ddlAdtFields.SelectedValue;
            blnProfitId = ddlBlnProfit.SelectedValue == "" ? "null" : ddlBlnProfit.SelectedValue;
            // Each cbUpd* box becomes "1" or "0"; these flags go to spAccountChildsUpd together
            // with the values.
            string updDebit = cbUpdDebit.Checked ? "1" : "0";
            string updAcnAnlDtType = cbUpdAnAnlDtType.Checked ? "1" : "0";
            string updCrossable = cbUpdCrossable.Checked ? "1" : "0";
            string updSgnDstEvaluationId = cbUpdSgnDstEvaluations.Checked ? "1" : "0";
            string updAdtFields = cbUpdAdtFields.Checked ? "1" : "0";
            string updBlnProfit = cbUpdBlnProfit.Checked ? "1" : "0";

            // This runs on every update, also for non-group accounts whose cbUpd* boxes were
            // hidden and are sent as "0" unless checked.
            DbServer.Main.Execute(SQLUpdateGroups(id, parentId, debit, acnAnlDtTypeId, crossable, sgnDstEvaluationId, 
                adtFieldId, blnProfitId, updDebit, updAcnAnlDtType, updCrossable, updSgnDstEvaluationId, updAdtFields, 
                updBlnProfit));
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Always returns true, so the caller's flag records that a message was shown.
    /// </summary>
    private bool ShowMessage(string msg)
    {
        myErrMsg.Text = msg;
       
        return true;
    }

    private static string SqlText(string value)
    {
        // Null becomes an empty string; every ' becomes '', so "a'b" gives "a''b".
        return value == null ? "" : value.Replace("'", "''");
    }

    private static string SqlNumber(string value)
    {
        // Text that parses as a long is returned unchanged; anything else, including "" and the
        // text "null", becomes the SQL literal null. For example "42" stays "42", and "abc" gives
        // "null".
        long number;
        return long.TryParse(value, out number) ? value : "null";
    }

    private string SQLMain(string id)
    {
        // The id goes through SqlNumber, so an id that is not a number gives "where Id = null",
        // which matches no row.
        return string.Format(@"
                    select Id, ParentId, Code, No, Name Name, Accumulative, Debit, AccAnlDtTypeId, Crossable, SgnDstEvaluationId,
						AdtFieldId, BlnProfitId
                    from Accounts
                    where Id = {0}
                ", SqlNumber(id));
    }

    private string SQLBlnProfit()
    {
        // The recursive CTE walks BlnProfit from the root rows down. Code joins parent and child
        // codes with '.' when CodeType is 0; otherwise it uses the row's own code. The final list
        // joins vwAllBlnProfit and cuts Name to 60 characters with "..." added.
        return @"
                with BlnProfitTmp(Id, ParentId, [Level], Code, Sort, SortTmp) as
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
				)
				select '' as Value, '' as Text, '' Sort

				union all

				select convert(varchar(max), T1.Id), T1.Code + ' - ' + left(T2.Name, 60) + case when len(T2.Name) > 60 then '...' else '' end, T2.Sort
				from BlnProfitTmp T1
					join vwAllBlnProfit T2 on T1.Id = T2.Id
				order by Sort
            ";
    }

    private string SQLSgnDstEvaluations()
    {
        // The CTE builds a dotted full code and a sort key padded to three digits per level. A
        // root with No 7 gets FllCode "7" and Sort "007"; its child with No 12 gets "7.12" and
        // "007.012", so sorting the text keeps the tree order.
        return @"
                with R (Id, ParentId, No, Name, FllCode, Sort) as
                (
	                select Id, ParentId, No, Name, convert(varchar(max), No), 
		                convert(varchar (max), replicate('0', 3 - len(convert(varchar (max), No))) + convert(varchar (max), No)) Sort
	                from SgnDstEvaluations
	                where ParentId is null

	                union all

	                select T1.Id, T1.ParentId, T1.No, T1.Name, T2.FllCode + '.' + convert(varchar(max), T1.No), 
		                convert(varchar (max), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (max), T1.No))) + convert(varchar (max), T1.No))
	                from SgnDstEvaluations T1
		                join R T2 on T1.ParentId = T2.Id
                	
                )
                select '' as Value, '' as Text, '' Sort

                union all

                select convert(varchar(max), Id),
	                left(FllCode + ' - ' + Name, 60) + case when len(FllCode + ' - ' + Name) > 60 then '...' else '' end, Sort
                from R
                order by Sort
            ";
    }

    internal static string SQLAdtFields()
    {
        // The blank row carries No 0, so it sorts ahead of any AdtFields rows with a positive No.
        return @"
                select '' as Value, '' as Text, 0 No
                union all
                select convert(varchar(max), Id), left(Description, 60) + case when len(Description) > 60 then '...' else '' end as Description, No
                from AdtFields
                order by No
            ";
    }

    private string SQLParent()
    {
        // Only accumulative accounts (Accumulative = 1) are offered as parents, ordered by the
        // full code from vwAccountsTree; the text shown is "No - Name".
        return @"
                with FullCode(Id, FllCode) as
                (
                    select Id, FllCode
                    from vwAccountsTree
                    where Id = Id
                )
                select '' as Value, '' as Text, '' Sort
                union all
                select convert(varchar(max), T1.Id), T1.No + ' - ' + T1.Name, T2.FllCode Sort
                from Accounts T1
	                join FullCode T2 on T1.Id = T2.Id
                where T1.Accumulative = 1
                order by Sort       
            ";
    }

    private string SQLAcnAnlDtTypes()
    {
        // Ordering is by Value, the Id converted to text, so it is string order: Id 10 comes
        // before Id 2, and the blank row comes first.
        return @"
                select '' Value, '' Text
                union all
                select convert(varchar(max), Id), Description
                from AccAnlDtTypes
                order by value
            ";
    }

    private string SQLInsert(string parentId, string code, string no, string name, string accumulative, string debit,
        string acnAnlDtTypeId, string crossable, string sgnDstEvaluationId, string adtFieldId, string blnProfitId)
    {
        // Text values go inside quotes and come from SqlText. Id values pass through SqlNumber, so
        // "null" or a non-number becomes a bare null. Accumulative, Debit and Crossable go in as
        // they are: "1", "0" or "null".
        return string.Format(@"
                   insert into Accounts 
                   (
                        ParentId, Code, No, Name, Accumulative, Debit, AccAnlDtTypeId, Crossable,
                        SgnDstEvaluationId, AdtFieldId, BlnProfitId
                   )
                   values({0}, '{1}', '{2}', '{3}', {4}, {5}, {6}, {7}, {8}, {9}, {10})
                ", SqlNumber(parentId), code, no, name, accumulative, debit, SqlNumber(acnAnlDtTypeId), crossable, 
                    SqlNumber(sgnDstEvaluationId), SqlNumber(adtFieldId), SqlNumber(blnProfitId));
    }

    private string SQLUpdate(string parentId, string code, string no, string name, string accumulative, string debit,
        string acnAnlDtTypeId, string crossable, string sgnDstEvaluationId, string adtFieldId, string blnProfitId, 
        string id)
    {
        // It has the same value rules as SQLInsert, and the row is chosen by the id slot {11},
        // which is passed through SqlNumber.
        return string.Format(@"
                    update Accounts
                    set ParentId = {0},
                        Code = '{1}',
                        No = '{2}',
                        Name =  '{3}',
                        Accumulative = {4},
                        Debit = {5},
                        AccAnlDtTypeId = {6},
                        Crossable = {7},
                        SgnDstEvaluationId =  {8},
                        AdtFieldId = {9},
                        BlnProfitId = {10}
                    where Id = {11}
                ", SqlNumber(parentId), code, no, name, accumulative, debit, SqlNumber(acnAnlDtTypeId), crossable, 
                    SqlNumber(sgnDstEvaluationId), SqlNumber(adtFieldId), SqlNumber(blnProfitId), SqlNumber(id));
    }

    private string SQLUpdateGroups(string id, string parentId, string debit, string acnAnlDtTypeId, string crossable,
        string sgnDstEvaluationId, string adtFieldId, string blnProfitId, string updDebit, string updAcnAnlDtType, 
        string updCrossable, string updSgnDstEvaluationId, string updAdtFields, string updBlnProfit)
    {
        // There are sixteen arguments in order: id, parent, debit, the five reference or flag
        // values, a literal 0, the six update flags, and a final literal 0; the procedure depends
        // on this order.
        return string.Format(@"
                        execute spAccountChildsUpd {0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12},
                                                            {13}, {14}, {15}
                    ", SqlNumber(id), SqlNumber(parentId), debit, SqlNumber(acnAnlDtTypeId), crossable, SqlNumber(sgnDstEvaluationId), 
                    SqlNumber(adtFieldId), SqlNumber(blnProfitId), "0", 
                    updDebit, updAcnAnlDtType, updCrossable, updSgnDstEvaluationId, updAdtFields, updBlnProfit, "0");
    }
}
