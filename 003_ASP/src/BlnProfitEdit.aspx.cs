/*
 * Creates or edits one row of the BlnProfit table, whose rows form a tree through ParentId.
 * Page_Load gives the parent and signature-level-group dropdowns their SQL and reads the row id
 * from the query string. On the first request it fills the form from the database. SubmitClicked
 * checks the required fields, then builds an insert or update statement through SQLInsert or
 * SQLUpdate and returns to the list page. The id field links these steps: an empty id means a new
 * row.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Profile;
using System.Data;
using LantaVio;
using LantaVio.Extenders;

public partial class DataManagement_BlnProfitEdit : DtMngPage, IRequiresSessionState
{
    /// <summary>
    /// A new page instance handles each request, so Page_Load sets this again on every postback
    /// before SubmitClicked reads it.
    /// </summary>
    string id = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        Form.DefaultFocus = txtCode.ClientID;
        Form.DefaultButton = btnSubmit.UniqueID;

        // The dropdown sources get their SQL on every request, including postbacks, before the
        // lists bind.
        dtSrcParent.SetSql(SQLParent());
        dtSrcSgnLvlGroups.SetSql(SQLSqnLvlGroups());

        if (Request.QueryString["id"] != null)
        {
            lblTitle.Text = "Įrašo koregavimas";
            id = Request.QueryString["id"];

            // Filling only on the first request keeps the user's edits on postback.
            if (!IsPostBack)
            {
                FillFormWithData();
            }
        }
    }

    protected void FillFormWithData()
    {
        if (id != "")
        {
            // A non-numeric id makes SqlNumber throw a FormatException here, outside any catch
            // block.
            DataTable aData = DbServer.Main.GetDataTable(SQLMain(id));
            
            if (aData.Rows.Count > 0)
            {
                // A null ParentId becomes an empty string, which selects the blank first row that
                // SQLParent adds.
                ddlParentId.SelectedValue = aData.Rows[0]["ParentId"].ToString();
                txtCode.Text = aData.Rows[0]["Code"].ToString();
                txtNo.Text = aData.Rows[0]["No"].ToString();
                txtDescription.Text = aData.Rows[0]["Name"].ToString();
                ddlType.SelectedValue = aData.Rows[0]["Type"].ToString();
                // The bit columns map to "1" or "0" to match the dropdown item values; a DBNull
                // here would make the cast throw.
                ddlCodeType.SelectedValue = (bool)aData.Rows[0]["CodeType"] == true ? "1" : "0";
                ddlSortType.SelectedValue = (bool)aData.Rows[0]["SortType"] == true ? "1" : "0";
                cbDebit.Checked = (bool)aData.Rows[0]["Debit"];
                cbGroup.Checked = (bool)aData.Rows[0]["Accumulative"];
                cbAdtPrgSmrGroup.Checked = (bool)aData.Rows[0]["AdtPrgSmrGroup"];
                ddlSgnLvlGroups.SelectedValue = aData.Rows[0]["SgnLvlGroupId"].ToString();
            }
        }
    }

    protected void SubmitClicked(Object sender, EventArgs e)
    {
        try
        {
            // Each failed check overwrites the message, so the last one wins: with both code and
            // name empty, only the code message is shown.
            bool fl = false;

            if (ddlSortType.SelectedValue == "") { fl = ShowMessage("Nenurodytas subeilučių vieta."); }
            if (ddlCodeType.SelectedValue == "") { fl = ShowMessage("Nenurodytas kodo tipas."); }
            if (ddlType.SelectedValue == "") { fl = ShowMessage("Nenurodytas tipas."); }
            if (txtDescription.Text == "") { fl = ShowMessage("Nenurodytas pavadinimas."); }
            if (txtNo.Text == "") { fl = ShowMessage("Nenurodytas numeris."); }
            if (txtCode.Text == "") { fl = ShowMessage("Nenurodytas kodas."); }

            if (!fl)
            {
                // An empty id means the page was opened without an id in the query string, so this
                // inserts a new row.
                if (id == "")
                {
                    DbServer.Main.Execute(SQLInsert(ddlParentId.SelectedValue, txtCode.Text, txtNo.Text, txtDescription.Text,
                                                    ddlType.SelectedValue, ddlCodeType.SelectedValue, ddlSortType.SelectedValue,
                                                    cbDebit.Checked ? "1" : "0", cbGroup.Checked ? "1" : "0", cbAdtPrgSmrGroup.Checked ? "1" : "0", 
                                                    ddlSgnLvlGroups.SelectedValue));
                }
                else
                {
                    DbServer.Main.Execute(SQLUpdate(id, ddlParentId.SelectedValue, txtCode.Text, txtNo.Text, txtDescription.Text,
                                                    ddlType.SelectedValue, ddlCodeType.SelectedValue, ddlSortType.SelectedValue,
                                                    cbDebit.Checked ? "1" : "0", cbGroup.Checked ? "1" : "0", cbAdtPrgSmrGroup.Checked ? "1" : "0", 
                                                    ddlSgnLvlGroups.SelectedValue));

                }
                Page.Response.Redirect("BlnProfitView.aspx");
            }            
        }
        catch (Exception ex)
        {
            // Parse errors from SqlNumber and database errors are shown here and the user stays on
            // the form.
            myErrMsg.Text = ex.Message;
        }
    }

    protected void CancelClicked(Object sender, EventArgs e)
    {
        Page.Response.Redirect("BlnProfitView.aspx");
    }

    /// <summary>
    /// Returns true so each check can set the error flag and show its message in one statement.
    /// </summary>
    private bool ShowMessage(string msg)
    {
        myErrMsg.Text = msg;
        return true;
    }

    /// <summary>
    /// Doubling single quotes keeps the value inside its '...' literal, so O'Neil becomes O''Neil;
    /// null becomes an empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// Checks the value with the invariant culture, allowing only a leading sign and a decimal
    /// point, then returns the original string unchanged. "-12.5" passes, while "1,5", "1e3", " 7"
    /// and "" throw, so callers turn empty optional values into null before calling this.
    /// </summary>
    private static string SqlNumber(string value)
    {
        decimal aNumber;

        if (!decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out aNumber))
        {
            throw new FormatException("Neteisinga skaitinė reikšmė.");
        }

        return value;
    }

    private string SQLMain(string id){
        return string.Format(@"
                    select Id, ParentId, Code, No, Name, Type, CodeType, SortType, Debit, Accumulative, AdtPrgSmrGroup, SgnLvlGroupId
                    from BlnProfit
                    where Id = {0}
                ", SqlNumber(id));
    }

    /// <summary>
    /// The recursive CTE walks from root rows down through their children. A child's Code is its
    /// parent's code, a dot and its own code when CodeType is 0; otherwise it is just its own code.
    /// Sort adds 1000 + No*10, or one more when SortType is nonzero, to the parent's SortTmp, which
    /// always uses the plain value. For example, a root with Type 1 and No 2 has SortTmp "1$1020"
    /// and children "1$1020$…". With SortType 1 its own Sort is "1$1021", so it lists after its
    /// children instead of before them. String order matches numeric order only while 1000 + No*10
    /// stays four digits, that is No from 0 to 899.
    /// </summary>
    private string SQLParent()
    {
        return @"
                with BlnProfitTmp(Id, ParentId, [Level], Code, Sort, SortTmp)
                as
                (
                    select Id, ParentId, 0, convert(nvarchar(20), Code), 
                        case BlnProfit.SortType when 0 then convert(nvarchar(100), convert(nvarchar(100), Type) + '$' + convert(nvarchar(100), 1000 + No * 10))
			                                else convert(nvarchar(100), convert(nvarchar(100), Type) + '$' + convert(nvarchar(100), 1001 + No * 10)) end, 
                        convert(nvarchar(100), convert(nvarchar(100), Type) + '$' + convert(nvarchar(100), 1000 + No * 10))
                    from BlnProfit
                    where ParentId is null
                	
                    union all
                		
                    select BlnProfit.Id, BlnProfit.ParentId, BlnProfitTmp.[Level] + 1, 
                    case BlnProfit.CodeType when 0 then convert(nvarchar(20), BlnProfitTmp.Code + '.' + BlnProfit.Code) else BlnProfit.Code end,
                    case BlnProfit.SortType when 0 then convert(nvarchar(100), BlnProfitTmp.SortTmp + '$' + convert(nvarchar(100), 1000 + No * 10))
			                                else convert(nvarchar(100), BlnProfitTmp.SortTmp + '$' + convert(nvarchar(100), 1001 + No * 10)) end,
                    convert(nvarchar(100), BlnProfitTmp.SortTmp + '$' + convert(nvarchar(100), 1000 + No * 10))
                    from BlnProfit inner join BlnProfitTmp on BlnProfit.ParentId = BlnProfitTmp.Id
                )
                select '' value, '' text, '' Sort

                union all

                select convert(varchar(max), BlnPrf1.Id), BlnProfitTmp.Code + ' - ' + 
                left(BlnPrf1.Name, 60) + case when len(BlnPrf1.Name) > 60 then '...' else '' end, Sort
                from BlnProfitTmp 
                    inner join BlnProfit BlnPrf1 on BlnProfitTmp.Id = BlnPrf1.Id
                    left join BlnProfit BlnPrf2 on BlnPrf1.ParentId = BlnPrf2.Id
                order by Sort
            ";
    }

    private string SQLSqnLvlGroups()
    {
        // The blank row uses No 0, so it comes before groups with a positive No and lets the user
        // choose no group.
        return @"
                select '' value, '' text, 0 No

                union all

                select convert(varchar(max), Id), Description, No
                from SgnLvlGroups
                order by No
            ";
    }

    /// <summary>
    /// Text columns are quoted and escaped, and numeric ones are checked by SqlNumber. Empty
    /// optional dropdowns become null. The three flag arguments are the "1" or "0" strings that
    /// SubmitClicked builds, so they go in unchecked.
    /// </summary>
    private string SQLInsert(string parentId, string code, string no, string name, string type, string codeType, string sortType, 
                             string debit, string accumulative, string adtPrgSmrGroup, string sgnLvlGroupId)
    {
        return string.Format(@"
                    insert into BlnProfit (ParentId, Code, No, Name, Type, CodeType, SortType, Debit, Accumulative, AdtPrgSmrGroup, SgnLvlGroupId)
                    values ({0}, '{1}', {2}, '{3}', {4}, {5}, {6}, {7}, {8}, {9}, {10})
                ", 
                    parentId == "" ? "null" : SqlNumber(parentId), SqlText(code), SqlNumber(no), SqlText(name), SqlNumber(type), 
                    codeType == "" ? "null" : SqlNumber(codeType), sortType == "" ? "null" : SqlNumber(sortType), 
                    debit, accumulative, adtPrgSmrGroup, sgnLvlGroupId == "" ? "null" : SqlNumber(sgnLvlGroupId));
    }

    /// <summary>
    /// Uses the same value mapping as SQLInsert, with the row id checked and placed last as {11}.
    /// </summary>
    private string SQLUpdate(string id, string parentId, string code, string no, string name, string type, string codeType, string sortType, 
                             string debit, string accumulative, string adtPrgSmrGroup, string sgnLvlGroupId)
    {
        return string.Format(@"
                    update BlnProfit
                    set ParentId = {0}, 
	                    Code = '{1}', 
	                    [No] = {2}, 
	                    [Name] = '{3}', 
	                    Type = {4}, 
	                    CodeType = {5}, 
	                    SortType = {6}, 
	                    Debit = {7}, 
	                    Accumulative = {8},
	                    AdtPrgSmrGroup = {9},
	                    SgnLvlGroupId = {10}
                    where Id = {11}
                ",
                    parentId == "" ? "null" : SqlNumber(parentId), SqlText(code), SqlNumber(no), SqlText(name), SqlNumber(type), 
                    codeType == "" ? "null" : SqlNumber(codeType), sortType == "" ? "null" : SqlNumber(sortType), 
                    debit, accumulative, adtPrgSmrGroup, sgnLvlGroupId == "" ? "null" : SqlNumber(sgnLvlGroupId), SqlNumber(id));
    }
}
