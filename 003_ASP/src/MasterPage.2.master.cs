using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text.RegularExpressions;
using WebMonitor;

public partial class Master_MasterPage : System.Web.UI.MasterPage
{
	#region Declarations

	/// <summary>
	/// E.g. v3.3.0
	/// </summary>
	private string clientVersion = Properties.Settings.Default.AppVersion + " (" + Properties.Settings.Default.AppVersionDate
					+ " " + Properties.Settings.Default.AppVersionRevision + ")";

	/// <summary>
	/// E.g. 2011 or 2009-2011
	/// </summary>
	private string year = Properties.Settings.Default.AppReleaseYear;

	#endregion Declarations

	#region Private Methods

	/// <summary>
	/// Sets client and release version if release type was specified.
	/// </summary>
	private void SetVersionAndRelease()
	{
    //If release type is specified (E.g. D, B or R) set version.
    if (Properties.Settings.Default.AppReleaseType != "")
    {
      //Add release type before year.
      ClientVersion.InnerText = clientVersion + " " + Properties.Settings.Default.AppReleaseType;

      /* Set release years */
      string check = year;
      string copyRight = string.Empty;

      if (Regex.IsMatch(check, "-"))
      {
        // For "2009-2011", startYear is 2009 and endYear is 2011. The loop then builds "2009,
        // 2010, 2011".
        int startYear = Convert.ToInt32(check.Substring(0, check.IndexOf("-")));
        int endYear = Convert.ToInt32(check.Substring(check.IndexOf("-") + 1));

        for (int i = startYear; i <= endYear; i++)
        {
          if (copyRight == string.Empty) { copyRight = i.ToString(); }
          else { copyRight = copyRight + ", " + i.ToString(); }
        }
      }
      else { copyRight = year; }

      ReleaseYear.InnerText = year;
    }
    else { ClientVersion.InnerText = clientVersion; }
	}

	#endregion Private Methods

	#region Event Handlers

	/// <summary>
	/// A class destructor.
	/// </summary>
	~Master_MasterPage()
	{
		Page page = HttpContext.Current != null ? HttpContext.Current.CurrentHandler as Page : null;

		if (page != null)
		{
			PlaceHolder jsPlaceHolder = (PlaceHolder)page.Master.FindControl("jsPlaceHolder");
			if (jsPlaceHolder != null)
			{
				// ToList copies the child list first, so removing controls inside the loop does
				// not break the enumeration.
				foreach (Control ctrl in jsPlaceHolder.Controls.Cast<Control>().ToList())
				{
					if (ctrl.GetType().Equals(typeof(Literal)))
					{
						if (((Literal)ctrl).ID == "refreshLog" || ((Literal)ctrl).ID == "updateValue")
						{
							jsPlaceHolder.Controls.Remove(ctrl);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Logout event. Sets logged in user NOT ONLINE.
	/// </summary>
	protected void lnkBtnLogOut_Click(object sender, EventArgs e)
	{
		// The user is marked offline before Session.Abandon, while the session is still readable.
		MonitorMan.SetOutline();
		Session.Abandon();
		Response.Write(Magister.RedirectLogin(UiGenerals.GetPhysicalApplicationPath()));
	}

	/// <summary>
	/// Loads jump menu. Another page may by selected from list.
	/// </summary>
	protected void LoadJumpMenu()
	{
		dtSrcQJump.ConnectionString = Magister.ConnString;

		if (Magister.Ini.QuickJump == "menu")
		{
			dtSrcQJump.SelectCommand =
			@"	SELECT
					ui_forms.FormName,
					ui_forms.FormUrl
				FROM ui_forms_inroles
				INNER JOIN ui_forms ON ui_forms_inroles.FormId = ui_forms.Id
				WHERE ui_forms_inroles.RoleId = " + Magister.RoleId + @" AND ui_forms.ShowInMenu = 1
				ORDER BY ui_forms.FormName";
		}
		else
		{
			dtSrcQJump.SelectCommand =
			@"	SELECT
					ui_forms.FormName,
					ui_forms.FormUrl
				FROM ui_forms_inroles
				INNER JOIN ui_forms ON ui_forms_inroles.FormId = ui_forms.Id
				WHERE ui_forms_inroles.RoleId = " + Magister.RoleId + @"
				ORDER BY ui_forms.FormName";
		}
	}

	protected void Page_Load(object sender, EventArgs e)
	{
    // Positions scrollbar at the same place as it was left on the last visit
    // Subscribe the event.
    SiteMaster.Instance.PageScrollPosition.ApplyScrollStateInPage(this);

    // The select command must be set before ddlQJump binds through its DataSourceID.
    LoadJumpMenu();
    SetVersionAndRelease();

    //Setup onkeydown to suppress form submit when key (ENTER) pressed.
    if (Page.Form != null) { Page.Form.Attributes.Add("onkeydown", "return (event.keyCode!=13);"); }

    foreach (Control ctrl in Page.Form.Controls)
    {
      if (!(ctrl is ljs.LavaJavaScript)) continue;

      ljs.LavaJavaScript js = (ljs.LavaJavaScript)ctrl;
      // Quotes are escaped for the error message only. Empty code is left as it is, so no empty
      // try block is emitted.
      string escapedCode = js.Code.Replace(@"\", @"\\").Replace(@"""", @"\""").Replace("\r", @"\r").Replace("\n", @"\n");
      if (js.Code.Length == 0) continue;

      js.Code = string.Format(@"try {{{0}}} catch (e) {{ if (window.console) {{ console.error("""
        + "{1}\"); }} }}", js.Code, escapedCode);
    }

    UpdateProgress prg = (UpdateProgress)upFooter.FindControl("updProgress");
    prg.Attributes.Add("style", "position: fixed; top: 0;left: 0; z-index: 9999;");
	}

	protected void Page_PreRender(object sender, EventArgs e)
	{
		// The ViewState flag is set below, so the document queries and title run only on the first
		// render. Later postbacks of the same page skip them.
		if (Magister.Logged && ViewState["Documents"] == null)
		{
			string check = string.Format(@"SELECT ShortNumber from TaskVersionLog where TaskId={0} and Id={1}"
				, EditPageInfo.Log.TaskVersion.Task.Id, EditPageInfo.Log.TaskVersion.Id);

			object docNo = Magister.QueryToScalar(check);

			if (docNo != null)
			{
				// The Literal renders raw HTML, so both the number and the title are encoded while
				// the em tag stays as markup.
				lblDocTitle.Text = string.Format(@"№{0} - <em>{1}</em>",
					HttpUtility.HtmlEncode(Convert.ToString(docNo)), HttpUtility.HtmlEncode(Convert.ToString(EditPageInfo.Title)));
			}
			else { lblDocTitle.Text = "<b>Kataloge " + CatalogInfo.EDIT_PAGE + "</b>"; }

      Document.Page = this;

			ViewState["Documents"] = Document.ShowDocRuleRemarks();
			ViewState["trRemRuleComment"] = Document.ShowDocCommentConc();

			if (Magister.Ini.MiniMap && EditPageInfo.LogId != 0 && Magister.RoleId != TorbetoRoles.Asmuo_kuriam_atribuota_MT)
			{
				if (Magister.RoleId == TorbetoRoles.Vyr_Auditorius)
				{
					// The chief auditor gets the sticky position check only while the log has no
					// assigned user. Other roles get it whenever the outer conditions hold.
					if (EditPageInfo.Log.AssignedToUserId == 0) { Document.StickyCheckPositionInPage(); }
				}
				else { Document.StickyCheckPositionInPage(); }
			}
		}
	}

	#endregion Event Handlers

	#region Quick Jump Events

	/// <summary>
	/// When new forms are selected, post back event happens. And here page is redirected in accordance with selected form.
	/// </summary>
	protected void ddlQJump_SelectedIndexChanged(object sender, EventArgs e)
	{
		// The data-preparation form is not opened directly for every role. Only the chief auditor
		// role goes to it, and all other roles are sent to the bulk page instead.
		if (ddlQJump.SelectedValue == "~/DataManagement/AdtData.aspx")
		{
			if (Magister.RoleId == TorbetoRoles.Vyr_Auditorius)
			{
				Response.Redirect("~/DataManagement/AdtData.aspx");
			}
			else
			{
				Response.Redirect("~/Add/BulkToDtManagement.aspx");
			}
		}
		else { Response.Redirect(ddlQJump.SelectedValue); }
	}

	/// <summary>
	/// Jump menu data is bound.
	/// </summary>
	protected void ddlQJump_DataBound(object sender, EventArgs e)
	{
		// The placeholder is added after binding, so it comes after the role's forms, which are
		// sorted by name.
		ddlQJump.Items.Add("--- Pereiti į formą ---");
		// Setting SelectedValue to the placeholder text works because an item added from a string
		// alone gets that text as its value. Choosing a real form then always counts as a change
		// and posts back.
		ddlQJump.SelectedValue = "--- Pereiti į formą ---";
	}

	#endregion Quick Jump Events
}
