/*
 * Master page for the account views: it fills the header, the document jump list, the
 * comment/conclusion and remark grids and an account tree. It shows, hides or redirects away from
 * the Turnovers, AnalyticalData/CrossableAccounts and SlcCalculations views depending on which
 * document ids the current AdtFields row holds. Click handlers navigate by redirecting, carrying
 * adtFieldId, docCode and accountId in the query string. Tree expansion state lives in Session
 * under a key built from AdtFieldId. A shared Session flag, ExpandNodes, is cleared by tree and
 * tab clicks so that the page they redirect to does not re-expand every node.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LantaVio;

public partial class Master_AccountsMaster : System.Web.UI.MasterPage, Expander.IExpandablePage
{
    const int roleColNo = 0;
    const int nameColNo = 1;
    const int idColNo = 2;
    /// <summary>
    /// Numbering restarts at 0 here, so these two constants describe a different column set from
    /// the three above.
    /// </summary>
    const int descriptionColNo = 0;
    const int commentColNo = 1;
    /// <summary>
    /// Assigned at the start of Page_Load; ExpandedNodes builds its Session key from it, so that
    /// property is only meaningful once this has been set.
    /// </summary>
    String treeSessionKey;
    
    protected void Page_Load(object sender, EventArgs e)
    {
        // With AdtFieldId=7 the key is "Tree AccountsMaster7", so each field keeps its own
        // expansion tree in the session.
        treeSessionKey = "Tree AccountsMaster" + this.Request.QueryString["AdtFieldId"];

        // Every node is expanded only on a first GET, while the session flag is still true, and
        // when no "back" parameter is present. Tree and tab clicks set the flag false before
        // redirecting, so the user's expansion survives that redirect.
        if (ExpandNodes && !IsPostBack && String.IsNullOrEmpty(Request["back"]))
        {
            ExpandedNodes.AddAll();
        }

        // Reset straight away, so the next ordinary visit expands everything again unless a
        // handler clears the flag first.
        ExpandNodes = true;

        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        // Puts the progress control's client id into {0}; the template doubles its other braces so
        // String.Format keeps them literal.
        applicationLoadInitScript = String.Format(applicationLoadInitScript, updProgress.ClientID);
        this.Page.ClientScript.RegisterStartupScript(this.GetType(), "applicationLoadInitScript", applicationLoadInitScript);

        // Both links start disabled; ddlQJump_DataBound enables each one only when the selected
        // item has a neighbour on that side.
        lnkNext.Enabled = lnkPrev.Enabled = false;

        if (this.Page is TorbetoPage)
        {
            this.Page.Title = "TORBETO - " + (this.Page as TorbetoPage).getDocumentCode();
            // A RoleId above 1, or exactly 0, hides the data-management link and its separator.
            if ((this.Page as TorbetoPage).RoleId > 1 || (this.Page as TorbetoPage).RoleId == 0)
            {
                lnkDtManagement.Visible = false;
                stick.Visible = false;
            }
        }

        // Runs on every request, postbacks included, so the header and jump-list data sources are
        // always set.
        bindAdtData();

        // Without an AccountId both grids are hidden. Otherwise their SQL is keyed by the docCode
        // query value and they are bound immediately.
        if (String.IsNullOrEmpty(Request.QueryString["AccountId"]))
        {
            SetGrdCmnCncVisibility(false);
            SetGrdDocRsrRmrVisibility(false);
        }
        else
        {
            dtSrcDocCmnCnc.SetSql(SQLCmnCnc());
            dtSrcDocRsrRmr.SetSql(SQLDocRsrRmr());

            grdCmnCnc.DataBind();
            grdDocRsrRmr.DataBind();
        }


        if (!IsPostBack)
        {
            ClientVersion.InnerText = Version.ClientVersion;
            ReleaseYear.InnerText = Version.ReleaseYear + "";
            bindDocumentTitle();
            dtSrcAccountTree.SetSql(SqlMain());
        }    

        string currentDoc = Page.AppRelativeVirtualPath;
        string sql = "select AcnTrnDocumentId, AcnAnlDtDocumentId, AcnSlcClcDocumentId from AdtFields where Id = {0}";

        // SqlNumber throws when AdtFieldId is missing or not an integer, so this page cannot load
        // without a numeric AdtFieldId.
        DataTable dt = DbServer.Main.GetDataTable(string.Format(sql, SqlNumber(Request.QueryString["AdtFieldId"])));
        string currentPage = Page.AppRelativeVirtualPath;
        // Each null document id hides the menu links for its view. If the current page is that
        // view, Response.Redirect ends the request and sends the user to Content.aspx. When no
        // AdtFields row is found, every view link is hidden instead.
        if (dt.Rows.Count > 0)
        {

            if (dt.Rows[0]["AcnSlcClcDocumentId"] is System.DBNull)
            {
                if (currentPage.Contains("SlcCalculations"))
                    Page.Response.Redirect("~/Add/Content.aspx");
                SlcCalcStick.Visible = false;
                lbAcnSlcCalculations.Visible = false;
            }

            // A missing analytical-data document also hides the turnovers link, even when
            // AcnTrnDocumentId is set.
            if (dt.Rows[0]["AcnAnlDtDocumentId"] is System.DBNull)
            {
                if (currentPage.Contains("AnalyticalData") || currentPage.Contains("CrossableAccounts"))
                    Page.Response.Redirect("~/Add/Content.aspx");
                AcnTuroversStick.Visible = false;
                lbAcnAnlData.Visible = false;
                lbAcnTurovers.Visible = false;
            }

            if (dt.Rows[0]["AcnTrnDocumentId"] is System.DBNull)
            {
                if (currentPage.Contains("Turnovers"))
                    Page.Response.Redirect("~/Add/Content.aspx");
                AcnTuroversStick.Visible = false;
                lbAcnTurovers.Visible = false;
            }
        }
        else
        {
            SlcCalcStick.Visible = false;
            AcnTuroversStick.Visible = false;
            lbAcnSlcCalculations.Visible = false;
            lbAcnAnlData.Visible = false;
            lbAcnTurovers.Visible = false;
        }

        // Highlights the menu item for the current view; CrossableAccounts counts as the
        // analytical-data view.
        if (currentDoc.Contains("AnalyticalData") || currentDoc.Contains("CrossableAccounts"))
        {
            lbAcnAnlData.CssClass = "topMenuItemChosen";
        }
        if (currentDoc.Contains("SlcCalculations"))
        {
            lbAcnSlcCalculations.CssClass = "topMenuItemChosen";
        }
        if (currentDoc.Contains("Turnovers"))
        {
            lbAcnTurovers.CssClass = "topMenuItemChosen";
        }
    }
    
    /// <summary>
    /// Switches between the three views of one account. The last character of docCode is a digit,
    /// and the views are numbered consecutively in the order Turnovers, AnalyticalData,
    /// SlcCalculations. For example, docCode "B3" on Turnovers with AcnAnlData becomes "B" plus 4,
    /// giving AnalyticalData.aspx?...&amp;docCode=B4.
    /// </summary>
    protected void lbAcnTableChange_Click(object sender, System.EventArgs e) {
        this.ExpandNodes = false;
        string linkFunction = (sender as System.Web.UI.WebControls.LinkButton).CommandArgument;
        string adtFieldID = this.Page.Request.QueryString["adtFieldId"];
        string docCode = this.Request.QueryString["docCode"];
        string accountId = this.Request.QueryString["accountId"];
        string currentDoc = this.Page.AppRelativeVirtualPath;
        // int.Parse throws if the final character is not a digit, and a null docCode fails on
        // Length.
        int docToRedirectNo = int.Parse(docCode.Substring((docCode.Length - 1), 1));
        docCode = docCode.Remove((docCode.Length - 1), 1);
        if (currentDoc.Contains("Turnovers")) {
            string chosenLink;
            if (((chosenLink = linkFunction) != null)) {
                if ((chosenLink == "AcnAnlData")) {
                    // The digit is added to the number before it is joined to the string, because
                    // the int sum is evaluated inside its own parentheses. Response.Redirect ends
                    // the request, so the later view checks are not reached.
                    this.Page.Response.Redirect((("AnalyticalData.aspx?adtFieldId=" + adtFieldID) 
                                + (("&docCode=" + docCode) 
                                + ((docToRedirectNo + 1) 
                                + ("&accountId=" + accountId)))));
                }
                else {
                    if ((chosenLink == "AcnSlcCalculations")) {
                        this.Page.Response.Redirect((("SlcCalculations.aspx?adtFieldId=" + adtFieldID) 
                                    + (("&docCode=" + docCode) 
                                    + ((docToRedirectNo + 2) 
                                    + ("&accountId=" + accountId)))));
                    }
                }
            }
        }
        if ((currentDoc.Contains("AnalyticalData") 
                    || currentDoc.Contains("CrossableAccounts"))) {
            string chosenLink;
            if (((chosenLink = linkFunction) != null)) {
                // The comparison uses the literal "AcnTurvoers", so the link's CommandArgument
                // must contain exactly that text.
                if ((chosenLink == "AcnTurvoers")) {
                    this.Page.Response.Redirect((("Turnovers.aspx?adtFieldId=" + adtFieldID) 
                                + (("&docCode=" + docCode) 
                                + ((docToRedirectNo - 1) 
                                + ("&accountId=" + accountId)))));
                }
                else {
                    if ((chosenLink == "AcnSlcCalculations")) {
                        this.Page.Response.Redirect((("SlcCalculations.aspx?adtFieldId=" + adtFieldID) 
                                    + (("&docCode=" + docCode) 
                                    + ((docToRedirectNo + 1) 
                                    + ("&accountId=" + accountId)))));
                    }
                }
            }
        }
        if (currentDoc.Contains("SlcCalculations")) {
            string chosenLink;
            if (((chosenLink = linkFunction) != null)) {
                if ((chosenLink == "AcnTurvoers")) {
                    this.Page.Response.Redirect((("Turnovers.aspx?adtFieldId=" + adtFieldID) 
                                + (("&docCode=" + docCode) 
                                + ((docToRedirectNo - 2) 
                                + ("&accountId=" + accountId)))));
                }
                else {
                    if ((chosenLink == "AcnAnlData")) {
                        this.Page.Response.Redirect((("AnalyticalData.aspx?adtFieldId=" + adtFieldID) 
                                    + (("&docCode=" + docCode) 
                                    + ((docToRedirectNo - 1) 
                                    + ("&accountId=" + accountId)))));
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// A tree link's CommandArgument carries the account id and its CommandName carries the display
    /// name, which is kept in Session for the next page. The handler then redirects to the same
    /// view with the new accountId.
    /// </summary>
    protected void lbAccountTreeClicked(object sender, System.EventArgs e) {
        this.ExpandNodes = false;
        System.Web.UI.WebControls.LinkButton link = (sender as System.Web.UI.WebControls.LinkButton);
        this.SelectedAccountId = int.Parse(link.CommandArgument);
        string adtFieldId = this.Request.QueryString["AdtFieldId"];
        string docCode = this.Request.QueryString["docCode"];
        int temp = this.SelectedAccountId;
        string accountId = temp.ToString();
        string currentDoc = this.Page.AppRelativeVirtualPath;
        string junction = "?";
        this.Session["SelectedAccountName"] = link.CommandName;
        // CrossableAccounts has no tree view of its own, so a tree click opens AnalyticalData for
        // the chosen account.
        if (currentDoc.Contains("CrossableAccounts")) {
            currentDoc = "~/Add/AnalyticalData.aspx";
        }
        // A missing query value is null, not "", so its name is still appended with an empty
        // value. With adtFieldId=5, docCode=B4 and account 12 the result is
        // "?adtFieldId=5&docCode=B4&accountId=12".
        if (adtFieldId != "") {
            junction = (junction + ("adtFieldId=" + adtFieldId));
        }
        if (docCode != "") {
            junction = (junction + ("&docCode=" + docCode));
        }
        if (accountId != "") {
            junction = (junction + ("&accountId=" + accountId));
        }
        // Passing true ends the response here.
        this.Page.Response.Redirect((currentDoc + junction), true);
    }
    
    /// <summary>
    /// Kept in view state; -1 means no account has been chosen through this page instance.
    /// </summary>
    protected int SelectedAccountId {
        get {
            if ((this.ViewState["SelectedAccountId"] != null)) {
                return ((int)(this.ViewState["SelectedAccountId"]));
            }
            return -1;
        }
        set {
            this.ViewState["SelectedAccountId"] = value;
        }
    }
    
    /// <summary>
    /// int.Parse runs before the view-state check. When AccountId is missing or not numeric it
    /// throws, and the catch returns false even if SelectedAccountId is set. The query-string
    /// account counts only while nothing is selected in view state.
    /// </summary>
    public bool IsAccountSelected(int id) {
        try {
            if (((id == int.Parse(this.Request.QueryString["AccountId"])) 
                        && (this.SelectedAccountId == -1))) {
                return true;
            }
            if (((this.SelectedAccountId != -1) 
                        && (this.SelectedAccountId == id))) {
                return true;
            }
            return false;
        }
        catch {
            return false;
        }
    }
    
    /// <summary>
    /// The description is looked up only while the label is empty. Any failure is swallowed and
    /// leaves the label unchanged: a page that is not an AddPage, no matching row, or a database
    /// error. Content.aspx always gets its fixed title afterwards.
    /// </summary>
    protected void bindDocumentTitle() {
        if ((this.lblDocTitle.Text == "")) {
            try {
                System.Data.DataTable document = LantaVio.DbServer.Main.GetDataTable(
                            this.SQLDocumentDescription((this.Page as AddPage).getDocumentCode()));
                this.lblDocTitle.Text = Convert.ToString(document.Rows[0]["Description"]);
            }
            catch {
            }
        }
        if ((this.Request.Url.AbsolutePath.ToLower().IndexOf("content.aspx") > 0)) {
            this.lblDocTitle.Text = "Turinys";
        }
    }
    
    /// <summary>
    /// Reads the first row of each result, so Settings must contain a row or indexing Rows[0]
    /// throws.
    /// </summary>
    protected void bindHeader() {
        System.Data.DataTable adtData = LantaVio.DbServer.Main.GetDataTable(this.SQLAdtData());
        System.Data.DataTable file = LantaVio.DbServer.Main.GetDataTable(this.SQLFile());
        this.adtClient.InnerText = Convert.ToString(adtData.Rows[0]["ClnCmpName"]);
        this.adtTask.InnerText = Convert.ToString(adtData.Rows[0]["Task"]);
        this.adtYear.InnerText = Convert.ToString(adtData.Rows[0]["Year"]);
        this.FileName.InnerText = Convert.ToString(file.Rows[0]["FileName"].ToString());
        this.FileStatus.InnerText = Convert.ToString(file.Rows[0]["Status"]);
        this.FileNo.InnerText = Convert.ToString(file.Rows[0]["FileNo"]);
        LantaVio.ExtensionMethods.SetSql(this.dtSrcUsers, this.SQLUsers());
    }
    
    /// <summary>
    /// The first header cell is widened over two columns and the second is removed, so the first
    /// two data columns share one heading.
    /// </summary>
    protected void grdDocRsrRmr_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e) {
        if ((e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.Header)) {
            e.Row.Cells.RemoveAt(1);
            e.Row.Cells[0].ColumnSpan = 2;
        }
    }
    
    public void SetGrdDocRsrRmrVisibility(bool visibility) {
        this.grdDocRsrRmr.Visible = visibility;
    }
    
    public void SetGrdCmnCncVisibility(bool visibility) {
        this.grdCmnCnc.Visible = visibility;
    }
    
    /// <summary>
    /// Only sets the SQL; binding the dropdown later fires ddlQJump_DataBound, which picks the
    /// selected item and enables the arrows.
    /// </summary>
    protected void bindQJump() {
        LantaVio.ExtensionMethods.SetSql(this.dtSrcQJump, this.SQLDocuments());
    }
    
    protected void bindAdtData() {
        this.bindHeader();
        this.bindQJump();
    }
    
    /// <summary>
    /// The ReturnUrl is built from the application path without its leading slash and an encoded
    /// slash around it: "/Audit" gives "?ReturnUrl=%2fAudit%2fDefault.aspx".
    /// </summary>
    protected void lnkBtnLogOut_Click(object sender, System.EventArgs e) {
        System.Web.Security.FormsAuthentication.SignOut();
        Session.Abandon();
        Response.Redirect(System.Web.Security.FormsAuthentication.LoginUrl + string.Format("?ReturnUrl=%2f{0}%2fDefault.aspx", Request.ApplicationPath.Substring(1)));
    }
    
    /// <summary>
    /// Falls back to "(DEMO)" when UnHashLicence returns null; SQLUsers shows this value as the
    /// first header row.
    /// </summary>
    protected string getAdtCmpName() {
        string temp = Version.UnHashLicence();
        if ((temp != null)) {
            return temp;
        }
        return "(DEMO)";
    }
    
    /// <summary>
    /// The item value is a page URL, so choosing an item navigates straight to it.
    /// </summary>
    protected void ddlQJump_SelectedIndexChanged(object sender, System.EventArgs e) {
        this.Page.Response.Redirect((sender as System.Web.UI.WebControls.DropDownList).SelectedValue);
    }
    
    /// <summary>
    /// The link is enabled only when a next item exists, so the index stays within Items.
    /// </summary>
    protected void lnkNext_Click(object sender, System.EventArgs e) {
        this.Page.Response.Redirect(this.ddlQJump.Items[(this.ddlQJump.SelectedIndex + 1)].Value);
    }
    
    protected void lnkPrev_Click(object sender, System.EventArgs e) {
        this.Page.Response.Redirect(this.ddlQJump.Items[(this.ddlQJump.SelectedIndex - 1)].Value);
    }
    
    /// <summary>
    /// Selects the item whose URL carries the current docCode; when several match, the last one
    /// wins. Prev is enabled unless the first item is selected, and Next unless the last one is.
    /// </summary>
    protected void ddlQJump_DataBound(object sender, System.EventArgs e) {
        string queryStrDocCode = ((this.Request.QueryString["DocCode"] == null) ? "" : "docCode=" + this.Request.QueryString["DocCode"]);
        if ((queryStrDocCode != "")) {
            for (int i = 0; (i < this.ddlQJump.Items.Count); i = (i + 1)) {
                // Only a whole docCode parameter matches; e.g. "docCode=A1" does not match
                // "docCode=A12".
                string itemValue = this.ddlQJump.Items[i].Value;
                if (itemValue.EndsWith(queryStrDocCode) || itemValue.Contains(queryStrDocCode + "&")) {
                    this.ddlQJump.SelectedIndex = i;
                }
            }
        }
        else {
            this.ddlQJump.SelectedValue = "";
        }
        if ((this.ddlQJump.SelectedIndex != 0)) {
            this.lnkPrev.Enabled = true;
        }
        if ((this.ddlQJump.SelectedIndex 
                    != (this.ddlQJump.Items.Count - 1))) {
            this.lnkNext.Enabled = true;
        }
    }
    
    /// <summary>
    /// Settings is read as a single-row table holding the client, task and year.
    /// </summary>
    private string SQLAdtData() {
        return "select AdtCmpName, ClnCmpName, Task, Year from Settings";
    }
    
    /// <summary>
    /// The database name becomes the FileName column. Status 0, 1 and 2 map to fixed labels, and
    /// any other value yields NULL.
    /// </summary>
    private string SQLFile() {
        return LantaVio.ExtensionMethods.Arguments(@"
				select '{0}' FileName,
					case Status when 0 then 'Ruošiama naudojimui' when 1 then 'Paruošta naudojimui' when 2 then 'Uždaryta' end Status, FileNo
				from Settings
			", LantaVio.DbServer.Main.DatabaseName);
    }
    
    /// <summary>
    /// The audit-company row uses OrderBy -1, so it sorts first. Users follow by role, with role 0
    /// mapped to 4 so that it sorts after roles 1 to 3. IsOnline is 1 for the user whose Id equals
    /// the connection's user name.
    /// </summary>
    private string SQLUsers() {
        return LantaVio.ExtensionMethods.Arguments(@"
				with T (OrderBy, Property, Value, IsOnline) as
				(
					select 
						case T1.Role when 0 then 4 else role end, T2.Name Property, 
					T1.FllName + ' (' + T1.Id + ')' Value, case when T1.Id = '{0}' then 1 else 0 end IsOnline
				from Users T1
					join vwRoles T2 on T1.Role = T2.Id
				)
				select 'Audito įmonė:' Property, '{1}' Value, 0 IsOnline, -1 OrderBy
				from Settings
				union all
				select Property + ':', Value, IsOnline, OrderBy
				from T
				order by OrderBy
			", LantaVio.DbServer.Main.UserName, this.getAdtCmpName());
    }
    
    /// <summary>
    /// Lists only group-0 documents that have a web form and that the current user can access, plus
    /// a leading content entry. Descriptions are cut to 40 characters with "..." appended.
    /// </summary>
    private string SQLDocuments() {
        return @"
        select '' DocCode, 'Turinys' FormName, 'Content.aspx' FormUrl, '' Sort

        union all

        select T1.DocCode, T1.DocCode + ' - ' +  + left(T1.Description, 40) + case when len(T1.Description) > 40 then '...' else '' end, T1.WebFrmFlName,
	        T1.Sort
        from vwAllDocuments T1
	        join vwAvlUsrDocuments T2 on T2.DocumentId = T1.Id
        where T1.WebFrmFlName is not null
	        and T1.[Group] = 0
        order by Sort
        ";
    }
    
    /// <summary>
    /// The docCode passes through SqlLiteral so that any quote stays inside the '{0}' literal.
    /// </summary>
    private string SQLDocumentDescription(string docCode) {
        return string.Format(@"
                    select DocCode + ' ' + Description Description
                    from vwAllDocuments
                    where docCode = '{0}'
                        and [Group] = 0
                ", SqlLiteral(docCode));
    }
    
    /// <summary>
    /// Returns two rows per matching document, one for the comment and one for the conclusion.
    /// ColumName names the source column, and the Id 0 document is left out.
    /// </summary>
    private string SQLCmnCnc() {
        return string.Format(@"
                    SELECT id, Comment as ColumnData, 'Komentaras' as Description, 'Comment' as ColumName
                    FROM vwAllDocuments 
                    WHERE docCode = '{0}'
	                    and Id <> 0

                    UNION ALL 

                    SELECT id, Conclusion, 'Išvada', 'Conclusion' 
                    FROM vwAllDocuments 
                    WHERE docCode = '{0}'
	                    and Id <> 0
                ", SqlLiteral(this.Page.Request.QueryString["docCode"]));
    }
    
    /// <summary>
    /// Returns three remark rows for the document, or none when HasRsrRmr is not 1.
    /// </summary>
    private string SQLDocRsrRmr() {
        return string.Format(@"
                    SELECT id, RsrRmrAdtConclusion as ColumnData, 'Auditoriaus išvadoje' as Description, 'RsrRmrAdtConclusion' as ColumName
                    FROM vwAllDocuments 
                    WHERE docCode = '{0}' 
	                    and HasRsrRmr = 1

                    UNION ALL 

                    SELECT id, RsrRmrAdtReport, 'Audito ataskaitoje', 'RsrRmrAdtReport'
                    FROM vwAllDocuments 
                    WHERE docCode = '{0}'
	                    and HasRsrRmr = 1

                    UNION ALL 

                    SELECT id, RsrRmrLtrDirection, 'Laiške vadovybei', 'RsrRmrLtrDirection' 
                    FROM vwAllDocuments 
                    WHERE docCode = '{0}'
	                    and HasRsrRmr = 1
                ", SqlLiteral(this.Page.Request.QueryString["docCode"]));
    }

    /// <summary>
    /// Reads the HasRsrRmr flag for the docCode in the query string.
    /// </summary>
    private string SQLHasRsrRmr()
    {
        return string.Format(@"
                    select hasRsrRmr from documents 
                    where docCode = '{0}'
                ", SqlLiteral(Page.Request.QueryString["docCode"]));
    }

    /// <summary>
    /// Doubles single quotes for use inside a quoted SQL literal. A null stays null, and
    /// string.Format renders it as empty, giving docCode = ''.
    /// </summary>
    private static string SqlLiteral(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Round-trips the value through long, so only integer text reaches the SQL: "0042" becomes
    /// "42". A null input throws ArgumentNullException and non-numeric text throws FormatException.
    /// </summary>
    private static string SqlNumber(string value)
    {
        return long.Parse(value).ToString();
    }

    #region IExpandablePage Members


    /// <summary>
    /// Defaults to true on first read. The Session key is fixed, so unlike the expansion tree this
    /// flag is shared by every AdtFieldId in the session.
    /// </summary>
    public bool ExpandNodes
    {
        get
        {
            if (Session["AccountsMaster_ExpandNodes"] == null)
            {
                Session["AccountsMaster_ExpandNodes"] = true;
            }
            return (bool)Session["AccountsMaster_ExpandNodes"];            
        }
        set
        {
            Session["AccountsMaster_ExpandNodes"] = value;
        }
    }

    /// <summary>
    /// Root accounts (ParentId null) are always selected. When not everything is expanded, the
    /// recursive step adds only children of expanded ids, and an empty list adds none through the
    /// always-false "1 = 2".
    /// </summary>
    public string SqlMain()
    {
        String expandNodesSql = "";
        if (!ExpandedNodes.AllExpanded)
        {
            String ids = ExpandedNodes.IdList;
            if (ids != "")
            {
                expandNodesSql = ExtensionMethods.Arguments(" where T1.ParentId in ({0})", ids);
            }
            else
            {
                expandNodesSql = " where 1 = 2";
            }
        }

        // R collects this field's accounts and then all their ancestors, and the final filter
        // keeps only those, so the tree shows just the branches leading to the field's accounts.
        // Codes up to three digits are zero-padded for Sort: code 2 under parent 10 sorts as
        // "010.002". Group is 1 when an account has children, and Spacing repeats &nbsp; once per
        // level.
        return ExtensionMethods.Arguments(@"
             with R (AccountId) as
					(
						select distinct Id
						from Accounts
						where AdtFieldId = {0}

						union all

						select ParentId
						from Accounts T1
							join R on R.AccountId = T1.Id

					),
					AccountTree(Id, ParentId, FllCode, Name, Accumulative, AdtFieldId, Level, Sort) as
					(
						select Id, ParentId,
                        convert(varchar(max), Code), No + ' - ' + Name, Accumulative, AdtFieldId, 0,
							convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), Code))) + convert(varchar (100), Code))
						from Accounts
						where ParentId is null

						union all

						select T1.Id, T1.ParentId,
                            convert(varchar(max), T2.FllCode + '.' + T1.Code), T1.No + ' - ' + T1.Name, T1.Accumulative, T1.AdtFieldId, T2.Level +1,
							convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.Code))) + convert(varchar (100), T1.Code))
						from Accounts T1
							join AccountTree T2 on T1.ParentId = T2.Id
                        {1}
					)
					select Id, ParentId,
					(select cast(sign(count(Id)) as bit)  from Accounts where AccountTree.Id=ParentId) as [Group],
					 FllCode, left(Name, 60) + case when len(Name) > 60 then '...' else '' end Name, Accumulative, AdtFieldId, replicate('&nbsp;', Level) Spacing
					from AccountTree
					where Id in (select * from R)
					order by Sort   
            ", SqlNumber(Request.QueryString["AdtFieldId"]), expandNodesSql);
    }


    /// <summary>
    /// Creates the tree lazily and stores it in Session, so expansion state persists across
    /// requests for the same AdtFieldId.
    /// </summary>
    public Expander.Tree ExpandedNodes
    {
        get
        {
            if (Session[treeSessionKey] == null)
            {
                Session[treeSessionKey] = new Expander.Tree();
            }
            return Session[treeSessionKey] as Expander.Tree;
        }
    }

    /// <summary>
    /// Exposes the tree repeater and its data source through the expandable-page interface.
    /// </summary>
    public Repeater MainRepeater
    {
        get { return rptAccountTree; }
    }

    public SqlDataSource MainDataSource
    {
        get { return dtSrcAccountTree; }
    }


    #endregion

    /// <summary>
    /// When this script runs it shows the progress element; it hides the element again once the
    /// client application's load event fires. The doubled braces survive String.Format as single
    /// braces.
    /// </summary>
    private String applicationLoadInitScript =
    @"

    <script type='text/javascript'>
        Sys.Application.add_load(onApplicationLoad);
        
        var updateProgressId = '{0}';
        var updateProgress = $get(updateProgressId);
        updateProgress.style.display = '';
        
        function onApplicationLoad()
        {{
            var updateProgressId = '{0}';
            var updateProgress = $get(updateProgressId);
            updateProgress.style.display = 'none';
        }}
    </script>
    ";
}
