/*
 * Code-behind for a page that creates or edits one row of a questionnaire tree stored in the
 * Questionaries table. Page_Load fills the document and parent lists and, when an id comes in the
 * query string, loads that row into the form on the first request. SubmitClicked checks the inputs
 * and runs an insert or update stored procedure through SQL text built by the SQL helpers, then
 * redirects to the list page. SqlNumber and SqlText format every value that is put into that SQL
 * text.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LantaVio;
using LantaVio.Extenders;
using System.Resources;
using System.Globalization;
using System.Data.SqlClient;

public partial class DataManagement_QuestionariesEdit : DtMngPage
{
    /// <summary>
    /// Stays empty when adding a row. Page_Load sets it from the query string on every request,
    /// including postbacks, so SubmitClicked can tell an update from an insert.
    /// </summary>
    String id = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        Form.DefaultFocus = txtNo.ClientID;
        Form.DefaultButton = btnSubmit.UniqueID;

        dtSrcQuestionariesFilter.SetSql(SQLDocument());

        // The text "null" in the session counts the same as no value. Both cases load the parent
        // list with a null DocumentId.
        if (Session["QuestionariesFilterSelectedValue"] != null && (string)Session["QuestionariesFilterSelectedValue"] != "null")
        {
            dtSrcQuestionaries.SetSql(SQLParent(Session["QuestionariesFilterSelectedValue"].ToString()));
            ddlQuestionariesDocuments.SelectedValue = Session["QuestionariesFilterSelectedValue"].ToString();
        }
        else
        {
            dtSrcQuestionaries.SetSql(SQLParent("null"));
        }

        if (Request.QueryString["id"] != null)
        {
            lblTitle.Text = "Įrašo koregavimas";
            id = Request.QueryString["id"];
            // The row is loaded only on the first request, so a postback does not overwrite what
            // the user has typed.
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
            DataTable dt = DbServer.Main.GetDataTable(SQLMain(id));
            if (dt.Rows.Count > 0)
            {
                txtNo.Text = dt.Rows[0]["No"].ToString();
                txtDescription.Text = dt.Rows[0]["Question"].ToString();
                // The stored parent is selected only when it is in the list, which it is not
                // for example when the session holds another document.
                ddlParentId.DataBind();
                if (ddlParentId.Items.FindByValue(dt.Rows[0]["ParentId"].ToString()) != null)
                {
                    ddlParentId.SelectedValue = dt.Rows[0]["ParentId"].ToString();
                }
                // The group flag cannot be changed once the row exists. For a group row, the
                // reference box is also disabled.
                cbGroup.Checked = (Boolean)dt.Rows[0]["Group"];
                cbGroup.Enabled = false;
                if ((Boolean)dt.Rows[0]["Group"])
                {
                    txtMtdReference.Enabled = false;
                }
                txtMtdReference.Text = dt.Rows[0]["MtdReference"].ToString();
            }
        }
    }

    protected void SubmitClicked(object sender, EventArgs e)
    {
        try
        {
            Boolean err = false;
            String qdDocumentId = "";

            // Each failed check overwrites the one message label, so only the last failure is
            // shown. For example, an empty question and an empty number together show only the
            // number message.
            if (txtDescription.Text == "")
            {
                err = ShowMessage("Nenurodytas klausimas.");
            }
            if (txtNo.Text == "")
            {
                err = ShowMessage("Nenurodytas numeris.");
            }
            if (ddlQuestionariesDocuments.SelectedValue == "")
            {
                err = ShowMessage("Nenurodytas klausimynas.");
            }
            if (!err)
            {
                // A row with a parent gets a null DocumentId. Only a top-level row stores the
                // chosen document, and SQLParent looks for that document when it finds the roots
                // of the tree.
                if (ddlQuestionariesDocuments.SelectedValue != "" && ddlParentId.SelectedValue != "")
                {
                    qdDocumentId = "null";
                }
                else
                {
                    qdDocumentId = ddlQuestionariesDocuments.SelectedValue;
                }

                if (id == "")
                {
                    // A group row always sends an empty reference, which SQLInsert turns into SQL
                    // null.
                    DbServer.Main.Execute(SQLInsert(ddlParentId.SelectedValue, qdDocumentId, txtNo.Text, cbGroup.Checked ? "1" : "0", txtDescription.Text, cbGroup.Checked ? "" : txtMtdReference.Text ));
                }
                else
                {
                    DbServer.Main.Execute(SQLUpdate(id, ddlParentId.SelectedValue, qdDocumentId, txtNo.Text, cbGroup.Checked ? "1" : "0", txtDescription.Text, cbGroup.Checked ? "" : txtMtdReference.Text));
                }
                // The redirect runs only when both checks and the database call succeed. Any
                // exception, including a number that will not parse, is shown in the error label
                // and keeps the user on the page.
                Page.Response.Redirect("QuestionariesView.aspx");
            }
        }
        catch (Exception ex)
        {
            myErrMsg.Text = ex.Message;
        }

    }

    protected void CancelClicked(object sender, EventArgs e)
    {
        Page.Response.Redirect("QuestionariesView.aspx");
    }

    protected void cbGroup_CheckedChanged(object sender, EventArgs e)
    {
        if ((sender as CheckBox).Checked)
        {
            txtMtdReference.Enabled = false;
        }
        else
        {
            txtMtdReference.Enabled = true;
        }
    }

    /// <summary>
    /// Returns true so that a caller can set its error flag and the message in one assignment.
    /// </summary>
    Boolean ShowMessage(string msg)
    {
        myErrMsg.Text = msg;
        return true;
    }

    /// <summary>
    /// An empty value or the text "null" becomes the SQL literal null. Any other value is parsed as
    /// an invariant-culture decimal and written back the same way, so "1.50" stays "1.50". Text
    /// that is not a number throws a FormatException.
    /// </summary>
    String SqlNumber(String value)
    {
        if (String.IsNullOrEmpty(value) || value == "null")
        {
            return "null";
        }
        return Decimal.Parse(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
    /// O'Neil becomes O''Neil. A null value becomes an empty string.
    /// </summary>
    String SqlText(String value)
    {
        return (value ?? "").Replace("'", "''");
    }

    string SQLMain(String id)
    {
        return $@"
                    select Id, ParentId, DocumentId, No, Question, [Group], MtdReference
                    from Questionaries
                    where Id = {SqlNumber(id)}
                ";
    }

    /// <summary>
    /// The first row is blank, so the list can start with no document chosen. The other rows list
    /// non-group documents whose WebFrmFlName contains Questionaries.aspx, ordered by their Sort
    /// value.
    /// </summary>
    string SQLDocument()
    {
        return $@"
                with DocGroupsTree(Id, ParentId, No, Description, Level, Sort)
                as
                (	
	                select Id, ParentId, convert(varchar(max), [No]), Description, 0 as Level,
	                convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) Sort
	                from DocGroups
	                where ParentId is null
                	
	                union all

	                select T1.Id, T1.ParentId, convert(varchar(max), T2.No) + '.' + convert(varchar(max), T1.No), T1.Description, T2.Level + 1,
	                convert(varchar (100), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	                from DocGroups T1
		                inner join DocGroupsTree T2 on T2.Id = T1.ParentId
                )
                select '' as Value, '' as Text, '0' as Sort, '0' as DocCode

                union all

                select convert(varchar(max), Id), DocCode + ' - ' + left(Description, 60) + case when len(Description) > 60 then '...' else '' end, Sort, DocCode
                from vwAllDocuments
                where [Group] = 0
                      and (PATINDEX('%Questionaries.aspx%', WebFrmFlName) > 0)
                order by Sort
            ";
    }

    /// <summary>
    /// The recursive query walks down from the root questions of the given document. It builds a
    /// dotted number such as "1.2" and a sort key padded to three digits per level, such as
    /// "001.002". Only group rows are offered as parents. The blank first row has an empty FllCode,
    /// so it sorts to the top.
    /// </summary>
    string SQLParent(String documentId)
    {
        return $@"
                    with QuestionariesTree(Id, [No], Question, [Group], Level, FllCode)
                    as
                    (
	                    select Id, convert(varchar(max), [No]), Question, [Group], 0 Level,
		                    convert(varchar (100), replicate('0', 3 - len(convert(varchar (100), No))) + convert(varchar (100), No)) FllCode
	                    from Questionaries
	                    where ParentId is null and DocumentId = {SqlNumber(documentId)}

	                    union all
                    	
	                    select T1.Id, (convert(varchar(max), T2.[No]) + '.' + convert(varchar(max), T1.[No])) as [No], T1.Question, T1.[Group], T2.Level + 1,
	                    convert(varchar (100), T2.FllCode + '.' + replicate('0', 3 - len(convert(varchar (100), T1.No))) + convert(varchar (100), T1.No))
	                    from Questionaries as T1
		                    inner join QuestionariesTree as T2 on T2.Id = T1.ParentId
                    )
                    select '' as Value, '' as Text, '' FllCode

                    union all

                    select convert(varchar(max), Id) as Value, [No] + ' - ' + left(Question, 60) + case when len(Question) > 60 then '...' else '' end, FllCode
                    from QuestionariesTree
                    where [Group] = 1
                    Order By FllCode
                ";
    }

    /// <summary>
    /// An empty question or reference is sent as null, and any other text is quoted after SqlText.
    /// The group flag is passed unchanged as 1 or 0.
    /// </summary>
    string SQLInsert(String parentId, String documentId, String no, String group, String question, String mtdReference)
    {
        return $@"
                    execute spQuestionariesIns {SqlNumber(parentId)}, {SqlNumber(documentId)}, {SqlNumber(no)}, {group}, {(question == "" ? "null" : "'" + SqlText(question) + "'")}, {(mtdReference == "" ? "null" : "'" + SqlText(mtdReference) + "'")}
                ";
    }

    /// <summary>
    /// Takes the same arguments as SQLInsert, with the row id first, and runs the update procedure
    /// instead.
    /// </summary>
    string SQLUpdate(String id, String parentId, String documentId, String no, String group, String question, String mtdReference)
    {
        return $@"
                    execute spQuestionariesUpd {SqlNumber(id)}, {SqlNumber(parentId)}, {SqlNumber(documentId)}, {SqlNumber(no)}, {group}, {(question == "" ? "null" : "'" + SqlText(question) + "'")}, {(mtdReference == "" ? "null" : "'" + SqlText(mtdReference) + "'")}
                ";
    }

}
