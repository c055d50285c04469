/*
 * Creates or edits one AdtFields row, with the Id query parameter choosing the mode. A positive Id
 * loads that row into the form and makes submit run an update; a missing, non-numeric or
 * non-positive Id leaves the form empty and makes submit run an insert. Page_Load fills the form
 * only on the first request, so values typed before a postback are kept. SubmitClicked reads Id
 * from the query string again, and after a successful save, as on cancel, it leaves through Back.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LantaVio.DbServer;


public partial class DataManagement_MngAdtFieldsEdit : Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            // The list is bound before the blank entry is inserted at index 0. Its value "0" is
            // what SelectedValue sends as DocGroupId when no group is picked.
            ddlDocGroupId.DataBind();
            ddlDocGroupId.Items.Insert(0, new ListItem("", "0"));
            GenerateTitle();
            // LoadItem runs after binding so that setting ddlDocGroupId.Text can select the stored
            // DocGroupId among the loaded items.
            LoadItem();

            setBackLink(Request, btnCancel);
        }
    }

    private void GenerateTitle()
    {
        lblTitle.Text = "Naujo audito įrašo įrašymas";
    }

    private void LoadItem()
    {
        // TryParse leaves id at 0 when parsing fails, so for example "Id=abc" falls into the
        // new-record branch.
        int id = 0;
        if (Request.QueryString["Id"] != null)
        {
            int.TryParse(Request.QueryString["Id"], out id);
        }

        if (id > 0)
        {
            try
            {
                //Load page - data from db
                DataTable myAdtFields = Main.GetDataTable("select No, Description, DocGroupId, HasTrn, HasSmr, HasAnlDt, HasSlcClc, isnull(GntNo, '') as GntNo, isnull(GntDescription, '') as GntDescription, isnull(IsRsl, 0) as IsRsl from [AdtFields]"
                                  + " Where Id = " + id.ToString());

                // Only the first row is read. With zero rows the fields stay empty and an error is
                // shown.
                if (myAdtFields.Rows.Count > 0)
                {
                    txtNo.Text = myAdtFields.Rows[0]["No"].ToString();
                    txtDescription.Text = myAdtFields.Rows[0]["Description"].ToString();
                    txtGntDescription.Text = myAdtFields.Rows[0]["GntDescription"].ToString();
                    ddlDocGroupId.Text = myAdtFields.Rows[0]["DocGroupId"].ToString();
                    cbHasSmr.Checked = Helpers.toBoolean(myAdtFields.Rows[0]["HasSmr"]);
                    cbHasTrn.Checked = Helpers.toBoolean(myAdtFields.Rows[0]["HasTrn"]);
                    cbHasAnlDt.Checked = Helpers.toBoolean(myAdtFields.Rows[0]["HasAnlDt"]);
                    cbHasSlcClc.Checked = Helpers.toBoolean(myAdtFields.Rows[0]["HasSlcClc"]);
                    cbRslSummary.Checked = Helpers.toBoolean(myAdtFields.Rows[0]["IsRsl"]);

                }
                else
                {
                    myErrMsg.ShowErrMessage("Audito srities įrašas su Id '" + id.ToString() + "' nerastas.");
                }
            }
            catch (Exception ex)
            {
                myErrMsg.ShowErrMessage("Klaida:  " + ex.Message.ToString());
            }
        }
        else
        {
            // The submit button is relabelled only in new-record mode.
            btnSubmit.Text = "Įrašyti";
        }
    }

    
    protected void SubmitClicked(object sender, EventArgs e)
    {
        string myErr, sqlCom = "";
        int id = 0;

        // Id is parsed the same way as in LoadItem, so each submit chooses update or insert
        // exactly as the load did.
        if (Request.QueryString["Id"] != null)
        {
            int.TryParse(Request.QueryString["Id"], out id);
        }

        if (id > 0)
        {
            sqlCom = "Update [AdtFields] Set [No] = @No, [Description] = @Description, [GntDescription] = @GntDescription,"
                   + " [DocGroupId] = @DocGroupId, [HasTrn] = @HasTrn, [HasSmr] = @HasSmr, [HasAnlDt] = @HasAnlDt,"
                   + " [HasSlcClc] = @HasSlcClc, [IsRsl] = @IsRsl where [Id] = @Id";
        }
        else
        {
            sqlCom = "insert into [AdtFields] ([No], [Description], [GntDescription], [DocGroupId], [HasTrn], [HasSmr], [HasAnlDt], [HasSlcClc], [IsRsl])"
                   + " values (@No, @Description, @GntDescription, @DocGroupId, @HasTrn, @HasSmr, @HasAnlDt, @HasSlcClc, @IsRsl)";
        }
        
            if (txtGntDescription.Text == "") { txtGntDescription.Text = "null"; }
            // @Id is passed in both modes, though only the update statement uses it. The returned
            // text is empty on success.
            myErr = Main.Execute(sqlCom, new System.Data.SqlClient.SqlParameter("@Id", id),
                                         new System.Data.SqlClient.SqlParameter("@No", txtNo.Text),
                                         new System.Data.SqlClient.SqlParameter("@Description", txtDescription.Text),
                                         new System.Data.SqlClient.SqlParameter("@DocGroupId", ddlDocGroupId.SelectedValue),
                                         new System.Data.SqlClient.SqlParameter("@HasTrn", cbHasTrn.Checked),
                                         new System.Data.SqlClient.SqlParameter("@HasSmr", cbHasSmr.Checked),
                                         new System.Data.SqlClient.SqlParameter("@HasAnlDt", cbHasAnlDt.Checked),
                                         new System.Data.SqlClient.SqlParameter("@HasSlcClc", cbHasSlcClc.Checked),
                                         new System.Data.SqlClient.SqlParameter("@GntDescription", txtGntDescription.Text),                                         
                                         new System.Data.SqlClient.SqlParameter("@IsRsl", cbRslSummary.Checked)
                );

            // On failure the page stays as it is, with the entered values still shown beside the
            // message.
            if (myErr != "")
            {
                myErrMsg.ShowErrMessage("Klaida: " + myErr);

            }
            else
            {
                Back();
            }
        

    }

    protected void CancelClicked(object sender, EventArgs e)
    {
        Back();
    }

 }
