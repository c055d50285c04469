using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace LantaVio
{
	/// <summary>
	/// Base of every page. The sign-in (DBName, UserId, Password, RoleId) and the last error are kept in the
	/// session under the keys DbServer and Global.asax read. A page that needs controls gets the ScriptManager,
	/// CellEngine and CellEditor in its form, and the Update, Format and Select services when it needs the
	/// service link (paths from TorbetoConfig, prefixed by ServicesPrefix()).
	/// </summary>
	public class TorbetoPage : Page
	{
		public TorbetoPage()
		{
		}

		public string DBName
		{
			get { return SessionText("DBName"); }
			set { Session["DBName"] = value; }
		}

		public string UserId
		{
			get { return SessionText("UserId"); }
			set { Session["UserId"] = value; }
		}

		public string Password
		{
			get { return SessionText("Password"); }
			set { Session["Password"] = value; }
		}

		/// <summary>
		/// Role of the signed-in user in the case (Users.Role); 0 before sign-in.
		/// </summary>
		public int RoleId
		{
			get { return (Session["RoleId"] == null) ? 0 : (int)Session["RoleId"]; }
			set { Session["RoleId"] = value; }
		}

		/// <summary>
		/// Messages of the errors Global.asax caught, for the error page.
		/// </summary>
		public string ErrorMessage
		{
			get { return SessionText("ErrorMsg"); }
			set { Session["ErrorMsg"] = value; }
		}

		/// <summary>
		/// The page's cell calculations; set on the first load and kept for the page across postbacks.
		/// </summary>
		public IFieldRefresh CellsData
		{
			get { return Session[CellsDataKey] as IFieldRefresh; }
			set { Session[CellsDataKey] = value; }
		}

		/// <summary>
		/// Session key of the page's CellsContext.
		/// </summary>
		public string PageCellsKey
		{
			get { return "Cells " + Context.Request.FilePath; }
		}

		public CellsContext CellsContext
		{
			get { return CellsContext.getInstance(PageCellsKey, Session); }
		}

		public ScriptManager ScriptManager
		{
			get { return ScriptManager.GetCurrent(this); }
		}

		public string Arguments(string format, params object[] args)
		{
			return format.Arguments(args);
		}

		/// <summary>
		/// Code of the working paper the page shows, as the contents page links it (?docCode=...).
		/// </summary>
		public virtual string getDocumentCode()
		{
			return Request.QueryString["docCode"];
		}

		/// <summary>
		/// Prefix that takes the services' paths from the page's folder to the site root.
		/// </summary>
		protected virtual string ServicesPrefix()
		{
			return "";
		}

		protected virtual bool NeedControls()
		{
			return true;
		}

		protected virtual bool NeedServiceLink()
		{
			return true;
		}

		private string SessionText(string key)
		{
			object value = Session[key];
			return (value == null) ? "" : value.ToString();
		}

		private string CellsDataKey
		{
			get { return "CellsData " + Context.Request.FilePath; }
		}

		/// <summary>
		/// The ScriptManager goes first in the form, before the update panels that need it initialize.
		/// </summary>
		protected override void OnPreInit(EventArgs e)
		{
			base.OnPreInit(e);

			if (!NeedControls()) return;

			HtmlForm form = FindControl<HtmlForm>(TopControl());
			if (form == null) return;

			ScriptManager scriptManager = FindControl<ScriptManager>(TopControl());
			if (scriptManager == null)
			{
				scriptManager = new ScriptManager { ID = TorbetoConfig.scriptManagerId };
				form.Controls.AddAt(0, scriptManager);
			}
			form.Controls.Add(new CellEngine { ID = TorbetoConfig.cellEngineId });
			form.Controls.Add(new CellEditor { ID = TorbetoConfig.cellEditorId });

			if (NeedServiceLink())
			{
				scriptManager.Services.Add(new ServiceReference(ServicesPrefix() + TorbetoConfig.updateServicePath));
				scriptManager.Services.Add(new ServiceReference(ServicesPrefix() + TorbetoConfig.formatServicePath));
				scriptManager.Services.Add(new ServiceReference(ServicesPrefix() + TorbetoConfig.selectServicePath));
			}
		}

		protected override void OnPreRender(EventArgs e)
		{
			// A fresh load of the page numbers its cells anew.
			if (!IsPostBack && CellsData != null) CellsContext.Clear();
			base.OnPreRender(e);
		}

		protected override void OnPreRenderComplete(EventArgs e)
		{
			base.OnPreRenderComplete(e);
			if (CellsData != null)
			{
				CellsContext.LinkRelatedFields();
				ClientScript.RegisterHiddenField("pageCellsKey", PageCellsKey);
			}
		}

		/// <summary>
		/// The outermost master page, or the page itself when it has none.
		/// </summary>
		private Control TopControl()
		{
			MasterPage master = Master;
			if (master == null) return this;
			while (master.Master != null) master = master.Master;
			return master;
		}

		private static T FindControl<T>(Control control) where T : Control
		{
			if (control is T) return (T)control;
			// Reading Controls of a control without children would make a repeater build its rows before view state.
			if (!control.HasControls()) return null;
			foreach (Control child in control.Controls)
			{
				T found = FindControl<T>(child);
				if (found != null) return found;
			}
			return null;
		}
	}
}
