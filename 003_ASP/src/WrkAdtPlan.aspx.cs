/*
 * Code-behind for a page that lists WrkAdtPlan rows, joined to their document descriptions and
 * ordered by No, in a Repeater. Each load hands the select SQL to the data source and clears the
 * error text. Insert and delete run SQL directly, show any exception message in myErrMsgAdtPlan,
 * and rebind the grid either way. While binding, the header item loads user and document lists
 * into fields, and later item rows use them to turn stored ids into text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LantaVio;

public partial class WrkAdtPlan : AddPage
{
    private SelectService selectSrv;
    /// <summary>
    /// Set only when the header item binds, then read by each data row bound after it.
    /// </summary>
    private List<SelectRow> users;
    private List<SelectRow> documents;
    protected void Page_Load(object sender, EventArgs e)
    {
        dtSrcWrkAdtPlan.SetSql(SQLMain());
        // Click handlers run after Page_Load and can set the message again, so only the current
        // postback's error is shown.
        myErrMsgAdtPlan.Text = "";

    }

    protected void btnInsert_Click(object sender, EventArgs e)
    {
        try
        {
            DbServer.Main.Execute(SQLInsert());
        }
        catch (Exception exc)
        {
            myErrMsgAdtPlan.Text = exc.Message;
        }
        finally
        {
            // Rebinding in finally refreshes the list even after a failed insert.
            grdWrkAdtPlan.DataBind();
        }

    }

    private string SQLMain()
    {
        return
            @"
                select T1.Id, T1.No, T1.WrkDescription, T1.ExcUserId, T1.ExcDate, T1.DocumentId, T2.Description DocDescription
                from WrkAdtPlan T1
	                left join Documents T2 on T1.DocumentId = T2.Id
				order by T1.No
            ";
    }

        private string SQLInsert()
    {
        // An empty table counts as max 0, so the first row gets No 1. Two inserts at
        // once can read the same max and get equal numbers.
        return
            @"
				insert into WrkAdtPlan (No, WrkDescription) 
				select coalesce(max(No), 0) + 1, null from WrkAdtPlan
            ";
    }
    #region Pozicijų trynimas

    private string SQLDeleteRow(string id)
    {
        // Convert.ToInt32 turns the id into a number before it enters the SQL; a non-numeric id
        // throws FormatException, which the caller shows as the error text.
        return string.Format("delete WrkAdtPlan where Id = {0}", Convert.ToInt32(id));
    }

    protected void grdWrkAdtPlan_ItemCommand(object source, RepeaterCommandEventArgs e)
    {
        // Other command names are ignored and cause no rebind.
        if (e.CommandName == "Delete")
        {
            try
            {
                DbServer.Main.Execute(SQLDeleteRow(e.CommandArgument.ToString()));
            }
            catch (Exception exc)
            {
                myErrMsgAdtPlan.Text = exc.Message;
            }
            finally
            {
                grdWrkAdtPlan.DataBind();
            }
        }
    }

    protected void grdWrkAdtPlan_ItemDataBound(Object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
        {
            Cell fldUser = (Cell)e.Item.FindControl("fldUserId");
            Cell fldDocument = (Cell)e.Item.FindControl("fldDocumentId");

            // Uses the lists that the header branch loaded earlier in this bind.
            fldUser.Text = SelectRowSelector.getSelectedRowText(users, fldUser.Value);
            fldDocument.Text = SelectRowSelector.getSelectedRowText(documents, fldDocument.Value);
        }
        else if (e.Item.ItemType == ListItemType.Header)
        {
            selectSrv = new SelectService();
            users = selectSrv.getList("users");
            documents = selectSrv.getList("documents");
        }
    }

    #endregion
}
