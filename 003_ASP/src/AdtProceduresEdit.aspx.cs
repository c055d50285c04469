/*
 * For a record opened with ?id=, Page_Load points the six lists' data sources at their queries on
 * every request and fills the form once, on the first load. SubmitClicked checks the typed fields
 * and builds one parameter set, with empty text sent as NULL. It inserts when id is empty and
 * updates otherwise; an existing group then gets a second update that copies the ticked fields to
 * its subtree. Success returns to AdtProceduresView. The id field, set in Page_Load, is what
 * SubmitClicked reads to choose insert or update.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using LantaVio;

/// <summary>
/// Adds or edits one audit procedure (~/DataManagement/AdtProceduresEdit.aspx, opened from
/// AdtProceduresView with ?Id= for an existing row). A group procedure may hand its area, method
/// reference, document, assertion, executor, verifier and planned duration/date down to every
/// procedure below it: each such field has a "Taikyti visai grupei" box, shown for groups only.
/// </summary>
public partial class DataManagement_MngAdtProceduresEdit : DtMngPage
{
    /// <summary>
    /// Stays empty for a new record; Page_Load sets it again on every request, postbacks included,
    /// because SubmitClicked reads it.
    /// </summary>
    string id = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        Form.DefaultFocus = txtNo.ClientID;
        Form.DefaultButton = btnSubmit.UniqueID;

        dtSrcProcedures.SetSql(DataManagement_MngAdtProceduresView.SQLProceduresGroup());
        dtSrcAdtFields.SetSql(AccountsEdit.SQLAdtFields());
        dtSrcDocuments.SetSql(SQLDocuments());
        dtSrcAssertions.SetSql(SQLAssertions());
        dtSrcUsers.SetSql(IntAdtPlan.SQLUsers());

        // Request.QueryString matches keys without regard to case, so "id" finds the ?Id= the view
        // page links.
        if (Request.QueryString["id"] != null)
        {
            lblTitle.Text = "Įrašo koregavimas";
            id = Request.QueryString["id"];
            if (!IsPostBack)
                FillFormWithData();
        }
    }

    protected void FillFormWithData()
    {
        // long.Parse throws for an id that is not a whole number; a row that no longer exists
        // leaves the form blank.
        DataTable dt = DbServer.Main.GetDataTable(SQLMain(), new SqlParameter("@Id", long.Parse(id)));
        if (dt.Rows.Count == 0) return;

        DataRow row = dt.Rows[0];
        // The lists are bound before their values are set, so SelectedValue finds the item (the lists only:
        // the master's header binds its own data).
        foreach (ListControl list in new ListControl[] { ddlParent, ddlAdtField, ddlDocuments, ddlAssertions, ddlExcUsers, ddlVrfUsers }) list.DataBind();
        ddlParent.SelectedValue = row["ParentId"].ToString();
        txtNo.Text = row["No"].ToString();
        txtAdtProcedure.Text = row["Description"].ToString();
        cbGroup.Checked = (bool)row["Group"];
        // The group flag is fixed once a record exists, as on the other edit pages.
        cbGroup.Enabled = false;
        ddlAdtField.SelectedValue = row["AdtFieldId"].ToString();
        txtMtdReference.Text = row["MtdReference"].ToString();
        ddlDocuments.SelectedValue = row["DocumentId"].ToString();
        ddlAssertions.SelectedValue = row["AssertionId"].ToString();
        ddlExcUsers.SelectedValue = row["ExcUserId"].ToString();
        ddlVrfUsers.SelectedValue = row["VrfUserId"].ToString();
        // Formatted by the current culture with grouping and two decimals, e.g. 1234.5 becomes
        // "1,234.50" under a comma-grouping culture.
        txtTrgDuration.Text = row["TrgDuration"] == DBNull.Value ? "" : Convert.ToDecimal(row["TrgDuration"]).ToString("#,##0.00");
        txtTrgDate.Text = row["TrgDate"] == DBNull.Value ? "" : Convert.ToDateTime(row["TrgDate"]).ToShortDateString();
        // The group boxes appear only for a group.
        ShowGroupBoxes(cbGroup.Checked);
    }

    protected void cbGroup_CheckedChanged(object sender, EventArgs e)
    {
        // Only a new record reaches this, since FillFormWithData disables cbGroup for an existing
        // one.
        ShowGroupBoxes((sender as CheckBox).Checked);
    }

    protected void SubmitClicked(object sender, EventArgs e)
    {
        try
        {
            // Every failing check overwrites myErrMsg, so only the last one shows: an empty
            // procedure together with a bad date shows the date message.
            bool err = false;
            decimal no = 0;
            decimal trgDuration = 0;
            DateTime trgDate = DateTime.MinValue;

            if (txtAdtProcedure.Text == "") err = ShowMessage("Nenurodyta procedūra.");
            if (txtNo.Text == "") err = ShowMessage("Nenurodytas numeris.");
            else if (!decimal.TryParse(txtNo.Text, out no)) err = ShowMessage("Neteisingas numeris.");
            // An empty duration or date is allowed and stored as NULL, not as 0 or
            // DateTime.MinValue.
            if (txtTrgDuration.Text != "" && !decimal.TryParse(txtTrgDuration.Text, out trgDuration))
                err = ShowMessage("Neteisinga planuojama trukmė.");
            if (txtTrgDate.Text != "" && !DateTime.TryParse(txtTrgDate.Text, out trgDate))
                err = ShowMessage("Neteisinga planuojama data.");
            if (err) return;

            // @Id is NULL for a new record; SQLInsert never uses it.
            SqlParameter[] values =
            {
                new SqlParameter("@ParentId", Value(ddlParent.SelectedValue)),
                new SqlParameter("@No", no),
                new SqlParameter("@Group", cbGroup.Checked),
                new SqlParameter("@Description", txtAdtProcedure.Text),
                new SqlParameter("@AdtFieldId", Value(ddlAdtField.SelectedValue)),
                new SqlParameter("@MtdReference", Value(txtMtdReference.Text)),
                new SqlParameter("@DocumentId", Value(ddlDocuments.SelectedValue)),
                new SqlParameter("@AssertionId", Value(ddlAssertions.SelectedValue)),
                new SqlParameter("@ExcUserId", Value(ddlExcUsers.SelectedValue)),
                new SqlParameter("@VrfUserId", Value(ddlVrfUsers.SelectedValue)),
                new SqlParameter("@TrgDuration", txtTrgDuration.Text == "" ? (object)DBNull.Value : trgDuration),
                new SqlParameter("@TrgDate", txtTrgDate.Text == "" ? (object)DBNull.Value : trgDate),
                new SqlParameter("@Id", id == "" ? (object)DBNull.Value : long.Parse(id))
            };

            // SQLUpdate leaves [Group] untouched, matching the disabled box. The group update runs
            // only after the record's own update and takes the same values, so the children get
            // what the group itself now holds.
            DbServer.Main.Execute(id == "" ? SQLInsert() : SQLUpdate(), values);
            // A group hands the ticked fields down to every procedure below it.
            if (id != "" && cbGroup.Checked)
                DbServer.Main.Execute(SQLUpdateGroup(), CopyOf(values));
        }
        catch (Exception ex)
        {
            // Parse and database errors keep the user on the page with the message; no redirect
            // follows.
            myErrMsg.Text = ex.Message;
            return;
        }
        // Outside the try: on Mono the abort of Response.End caught by catch (Exception) may stay pending and
        // break a later request ("Unable to reset abort because no abort was requested").
        Page.Response.Redirect("AdtProceduresView.aspx");
    }

    protected void CancelClicked(object sender, EventArgs e)
    {
        Page.Response.Redirect("AdtProceduresView.aspx");
    }

    private void ShowGroupBoxes(bool group)
    {
        // The eight "whole group" boxes, one for each field that SQLUpdateGroup can copy.
        foreach (CheckBox box in new CheckBox[] { cbAdtFieldGroup, cbMtdReferenceGroup, cbDocumentGroup, cbAssertionGroup,
            cbExcUserGroup, cbVrfUserGroup, cbTrgDuration, cbTrgDate })
            box.Visible = group;
    }

    private bool ShowMessage(string msg)
    {
        myErrMsg.Text = msg;
        return true;
    }

    private static object Value(string text)
    {
        // The blank first item of each list has the value '', so choosing it stores NULL.
        return text == "" ? (object)DBNull.Value : text;
    }

    /// <summary>
    /// A parameter belongs to one command only, so the group update gets fresh copies.
    /// </summary>
    private static SqlParameter[] CopyOf(SqlParameter[] values)
    {
        // Only name and value are copied, which is all these parameters carry.
        return Array.ConvertAll(values, p => new SqlParameter(p.ParameterName, p.Value));
    }

    private string SQLMain()
    {
        return @"
                select Id, ParentId, No, [Group], Description, AdtFieldId, MtdReference, DocumentId, AssertionId,
                    ExcUserId, VrfUserId, TrgDuration, TrgDate
                from AdtProcedures
                where Id = @Id
            ";
    }

    private string SQLInsert()
    {
        return @"
                insert into AdtProcedures (ParentId, No, [Group], Description, AdtFieldId, MtdReference, DocumentId, AssertionId,
                    ExcUserId, VrfUserId, TrgDuration, TrgDate)
                values (@ParentId, @No, @Group, @Description, @AdtFieldId, @MtdReference, @DocumentId, @AssertionId,
                    @ExcUserId, @VrfUserId, @TrgDuration, @TrgDate)
            ";
    }

    private string SQLUpdate()
    {
        return @"
                update AdtProcedures
                set ParentId = @ParentId, No = @No, Description = @Description, AdtFieldId = @AdtFieldId,
                    MtdReference = @MtdReference, DocumentId = @DocumentId, AssertionId = @AssertionId,
                    ExcUserId = @ExcUserId, VrfUserId = @VrfUserId, TrgDuration = @TrgDuration, TrgDate = @TrgDate
                where Id = @Id
            ";
    }

    /// <summary>
    /// Sets each ticked field on the procedures below the group (SubAdtProcedures lists the subtree).
    /// </summary>
    private string SQLUpdateGroup()
    {
        // Each ticked box adds ", column = @param". Substring(2) drops the leading ", ", so
        // AdtField and TrgDate ticked give "AdtFieldId = @AdtFieldId, TrgDate = @TrgDate".
        string set = "";
        if (cbAdtFieldGroup.Checked) set += ", AdtFieldId = @AdtFieldId";
        if (cbMtdReferenceGroup.Checked) set += ", MtdReference = @MtdReference";
        if (cbDocumentGroup.Checked) set += ", DocumentId = @DocumentId";
        if (cbAssertionGroup.Checked) set += ", AssertionId = @AssertionId";
        if (cbExcUserGroup.Checked) set += ", ExcUserId = @ExcUserId";
        if (cbVrfUserGroup.Checked) set += ", VrfUserId = @VrfUserId";
        if (cbTrgDuration.Checked) set += ", TrgDuration = @TrgDuration";
        if (cbTrgDate.Checked) set += ", TrgDate = @TrgDate";
        // With nothing ticked, "select 0" runs in place of an update with an empty set clause; the
        // unused parameters do no harm to it.
        if (set == "") return "select 0";
        return @"
                update AdtProcedures
                set {0}
                where Id in (select Id from SubAdtProcedures(@Id)) and Id <> @Id
            ".Arguments(set.Substring(2));
    }

    private string SQLDocuments()
    {
        // The blank row gives the "none" item and sorts first because its DocCode is ''. Only
        // documents that are not groups are listed, and descriptions longer than 60 characters are
        // cut and end in "...".
        return @"
                select '' as Value, '' as Text, '' as DocCode
                union all
                select convert(varchar(max), Id), DocCode + ' - ' + left(Description, 60) + case when len(Description) > 60 then '...' else '' end, DocCode
                from vwAllDocuments
                where [Group] = 0
                order by DocCode
            ";
    }

    private string SQLAssertions()
    {
        // Sorted by Text, so the blank row with Text '' comes first. Descriptions are cut at 60
        // characters as for documents.
        return @"
                select '' as Value, '' as Text
                union all
                select convert(varchar(max), Id), left(Description, 60) + case when len(Description) > 60 then '...' else '' end
                from Assertions
                order by Text
            ";
    }
}
