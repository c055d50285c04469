/*
 * Edits a DocGroups row (parent, number, description) for either insert or update, with the parent
 * picked from a dropdown listing the whole group tree. On first load it sets the parent query,
 * back URL and title. For updates it binds the dropdown before loading the record. Save passes the
 * form values as command parameters to a stored procedure, whose INS or UPD mode comes from the
 * processing action.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Torbeto.Enums;
using Enums;
using TorbetoUtils;
using TorbetoValues;
using Resources;
using TorbetoWeb.Classes;
using LantaVio;
using LantaVio.Enums;
using LantaVio.Management;

public partial class DataManagement_QstDocumentsEdit : DtMngPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            dtSrcDocGroupsParent.SetSql(SQLDocGroupsParent(), @"DtMng", @"Text");

            listViewProcessing.OriginalBackUrl = @"QstDocumentsView.aspx";

            if (listViewProcessing.ProcessingAction == ListViewProcessing.Actions.Insert)
            {
                lblTitle.Text = Rm.Get("addrecord");
            }
            else if (listViewProcessing.ProcessingAction == ListViewProcessing.Actions.Update)
            {
                lblTitle.Text = Rm.Get("editrecord");

                // Bound first so the dropdown already holds the stored ParentId when LoadRecord
                // selects it.
                ddlParentId.DataBind();

                LoadRecord(Request.QueryString["QstDocumentsParentId"], Request.QueryString["QstDocumentsParentCode"]);
            }
        }

        myErrMsg.AddMessageIfEmpty(DbAConnection.Message);
    }

    protected override void LoadRecord(string recordId)
    {
        DataRow row = DbAConnection.Main.GetRow(SQLMain(recordId), @"DtMng");

        // A missing row leaves the fields empty instead of failing.
        if (row != null)
        {
            ddlParentId.SelectedValue = row[@"ParentId"].ToString();
            txtNo.Text = row[@"No"].ToString();
            txtDescription.Text = row[@"Description"].ToString();
        }
    }

    protected override void Save(string recordId)
    {
        SqlCommand sqlCommand = new SqlCommand(SQLSave(recordId));

        // Parameter positions 1 to 3 carry the form values; the id and the INS/UPD mode are
        // already part of the command text.
        Parameters.InsertText(sqlCommand, 1, ddlParentId.SelectedValue);
        Parameters.InsertText(sqlCommand, 2, txtNo.Text);
        Parameters.InsertText(sqlCommand, 3, txtDescription.Text);

        DbAConnection.Main.Execute(sqlCommand, @"DtMng");
    }

    private string SQLDocGroupsParent()
    {
        // Values are group ids and text is the dotted path plus description, e.g. '7.12 - …'.
        // Ordering by the zero-padded Sort puts 7.2 ('007.002') before 7.12 ('007.012'), which
        // plain text order would reverse.
        return @"
                with
                DocGroupsTree (Id, ParentId, ReqursiveNo, No, Description, Sort)
                as
                (
                    select Id, ParentId, convert(varchar(max),No) as ReqursiveNo, No, Description,
                        convert(varchar (max), replicate('0', 3 - len(convert(varchar(max), No))) + convert(varchar (max), No)) as Sort
                    from DocGroups
                    where ParentId is null

                    union all

                    select T1.Id, T1.ParentId, convert(varchar(max), T2.ReqursiveNo) + '.' + convert(varchar(max), T1.No), T1.No, T1.Description,
                        convert(varchar (max), T2.Sort + '.' + replicate('0', 3 - len(convert(varchar (max), T1.No))) + convert(varchar (max), T1.No))
                    from DocGroups as T1
                        inner join DocGroupsTree as T2 on T2.Id = T1.ParentId
                )
                select Id as Value, ReqursiveNo + ' - ' + Description as Text
                from DocGroupsTree
                order by Sort
		    ";
    }

    private string SQLMain(string recordId)
    {
        return string.Format(@"
			    select ParentId, No, Description
		        from DocGroups
		        where Id = {0}
		    ", SqlId(recordId));
    }

    private string SQLSave(string id)
    {
        // An update of id 5 gives "execute spDocGroupsInsUpd 5, 'UPD'"; an insert without a
        // numeric id gives "execute spDocGroupsInsUpd null, 'INS'".
        return String.Format(@"execute spDocGroupsInsUpd {0}, '{1}'", SqlId(id), listViewProcessing.ProcessingAction == ListViewProcessing.Actions.Insert ? @"INS" : @"UPD");
    }

    private static string SqlId(string id)
    {
        long value;

        // Null, empty, non-numeric or out-of-range input becomes the SQL literal null, so only a
        // formatted number or null enters the command text.
        return long.TryParse(id, out value) ? value.ToString(CultureInfo.InvariantCulture) : @"null";
    }
}
