/*
 * Edits one document group record. Page_Load binds the parent drop-down's data source to a
 * recursive query over every group. If the query string carries an id, Page_Load switches the
 * title to edit mode and, on the first request only, fills the form from that row. Submit checks
 * that number and description are set, then runs the insert procedure when there is no id or the
 * update procedure otherwise, and returns to the view page. The id field is set in Page_Load and
 * read by the other handlers, so Page_Load must run first on every request.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;
using LantaVio.Extenders;

public class DataManagement_DocGroupsEdit : DtMngPage
{
    protected Label lblTitle;
    protected DropDownList ddlParentId;
    protected TextBox txtNo;
    protected FormatExtender feNo;
    protected TextBox txtDescription;
    protected Button btnSubmit;
    protected Button btnCancel;
    protected Message myErrMsg;
    protected SqlDataSource dtSrcDocGroupsParent;
    protected UpdatePanel updDocGroups;

    /// <summary>
    /// Empty means a new record. It is re-read from the query string on every request, postbacks
    /// included, because page fields do not survive between requests.
    /// </summary>
    private String id = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // iškviečia iš karto po to kai tik ateina užklausimas
        Form.DefaultFocus = txtNo.ClientID;
        Form.DefaultButton = btnSubmit.UniqueID;

        dtSrcDocGroupsParent.SetSql(SQLDocParent());
        if (Request.QueryString["id"] != null)
        {
            lblTitle.Text = "Įrašo koregavimas";
            id = Request.QueryString["id"];
            // Loading only on the first request keeps the user's posted edits from being replaced
            // by database values.
            if (!IsPostBack)
            {
                FillFormWithData();
            }
        }
    }

    protected void FillFormWithData()
    {
        // užpildo formą nuskaitytais iš bazės parametrais 
        if (id != "")
        {
            System.Data.DataTable dt = DbServer.Main.GetDataTable(SQLMain(id));
            if (dt.Rows.Count>0)
            {
                txtNo.Text = dt.Rows[0]["No"].ToString();
                txtDescription.Text = dt.Rows[0]["Description"].ToString();
                // A null ParentId reads as an empty string, which matches the blank first item of
                // the parent list, so a root group shows no parent.
                ddlParentId.SelectedValue = dt.Rows[0]["ParentId"].ToString();
            }
        }
    }

    protected void SubmitClicked(object sender, EventArgs e)
    {
        try
        {
            bool err = false;

            // Both checks run. If both fields are empty, the number message replaces the
            // description message.
            if (txtDescription.Text == "")
            {
                err = ShowMessage("Nenurodytas pavadinimas.");
            }

            if (txtNo.Text == "")
            {
                err = ShowMessage("Nenurodytas numeris.");
            }

            if (!err)
            {
                if (id == "")
                {
                    DbServer.Main.Execute(SQLInsert(ddlParentId.SelectedValue, txtNo.Text,
                        txtDescription.Text));
                }
                else
                {
                    DbServer.Main.Execute(SQLUpdate(id, ddlParentId.SelectedValue, txtNo.Text, 
                        txtDescription.Text));
                }
                
                Page.Response.Redirect("DocGroupsView.aspx");
            }
        }
        catch (Exception ex)
        {
            // Errors from the database calls appear in the same control as the validation
            // messages, and the page stays open.
            myErrMsg.Text = ex.Message;
        }
    }

    protected void CancelClicked(object sender, EventArgs e)
    {
        Page.Response.Redirect("DocGroupsView.aspx");
    }

    /// <summary>
    /// Always returns true, so a caller can raise its error flag and show the text in one
    /// assignment.
    /// </summary>
    private bool ShowMessage(String msg)
    {
        myErrMsg.Text = msg;

        return true;
    }

    /// <summary>
    /// Wraps the value in single quotes and doubles any quote inside it, so ab'c becomes 'ab''c'.
    /// Null becomes the unquoted SQL keyword null.
    /// </summary>
    private static string SqlText(string value)
    {
        if (value == null)
        {
            return "null";
        }

        return "'" + value.Replace("'", "''") + "'";
    }

    /// <summary>
    /// The recursion starts at the root groups and appends each child's No to its parent's path, so
    /// root 2 with child 5 gives ReqNo "2.5". Sort pads each level to three digits ("002.005") so
    /// text order follows number order. The form reads only No, Description and ParentId.
    /// </summary>
    private string SQLMain(string id)
    {
        return string.Format(@"
                    with DocGroupsTmp (Id, ParentId, ReqNo, No, Description, Sort)
                    as
                    (
	                    select Id, ParentId, convert(varchar(max), No) as ReqNo, No, Description,
		                    convert(varchar (100), replicate('0', 3 - len(convert(varchar(100), No))) + convert(varchar (100), No)) as Sort
	                    from DocGroups
	                    where ParentId is null

	                    union all
                    	
	                    select T1.Id, T1.ParentId, convert(varchar(max),T2.ReqNo) + '.' + convert(varchar(max),T1.No), T1.No, T1.Description,
		                    convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	                    from DocGroups as T1
		                    inner join DocGroupsTmp as T2 on T2.Id = T1.ParentId
                    )
                    select Id, ParentId, ReqNo, No, Description,
                    (select count(*) from DocGroups where DocGroupsTmp.Id = DocGroups.ParentId or DocGroupsTmp.ParentId is null  ) as InGroup
                    from DocGroupsTmp
                    where Id = {0}
                    order by Sort
                ", SqlText(id));
    }

    /// <summary>
    /// Builds the same dotted path in No. A blank row with Sort '0' is added, which sorts ahead of
    /// every padded key and gives the "no parent" choice. Descriptions over 60 characters are cut
    /// and end in "...".
    /// </summary>
    private string SQLDocParent()
    {
        return @"
                with DocGroupsTmp (Id, ParentId, No, Description, Sort)
                as
                (
                    select Id, ParentId, convert(varchar(max), No) as No, Description,
	                    convert(varchar (100), replicate('0', 3 - len(convert(varchar(100), No))) + convert(varchar (100), No)) as Sort
                    from DocGroups
                    where ParentId is null

                    union all
                	
                    select T1.Id, T1.ParentId, convert(varchar(max),T2.No) + '.' + convert(varchar(max),T1.No), T1.Description,
	                    convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
                    from DocGroups as T1
	                    inner join DocGroupsTmp as T2 on T2.Id = T1.ParentId
                )
                select '' as Value, '' as Text, '0' as Sort

                union all

                select convert(varchar(max), id), No + ' - ' + left(Description, 60) + case when len(Description) > 60 then '...' else '' end, Sort
                from DocGroupsTmp
                order by Sort
            ";
    }

    /// <summary>
    /// The blank parent value becomes SQL null, so the group is created at root level. For example,
    /// parent "", no "3" and description "X" give: execute spDocGroupsIns null, '3', 'X'.
    /// </summary>
    private string SQLInsert(string parentId, string no, string description)
    {
        return string.Format(@"
                    execute spDocGroupsIns {0}, {1}, {2}
                ", parentId == "" ? "null" : SqlText(parentId), SqlText(no), SqlText(description));
    }

    /// <summary>
    /// Uses the same argument rules as SQLInsert, with the record id passed first.
    /// </summary>
    private string SQLUpdate(string id, string parentId, string no, string description)
    {
        return String.Format(@"
                    execute spDocGroupsUpd {0}, {1}, {2}, {3}
                ", SqlText(id), parentId == "" ? "null" : SqlText(parentId), SqlText(no), SqlText(description));
    }

}
