/*
 * Makes the cell engine an ASP.NET AJAX script control. It names its client type and its embedded
 * script, registers itself with the page's ScriptManager in PreRender, and hands over its
 * descriptor in Render. The two registrations must happen in that order. Outside design mode, both
 * need a ScriptManager on the page.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;

namespace LantaVio
{
	public class CellEngine : Control, IScriptControl
	{
		//Files
		private string _type = "TELVOTRO.CellEngine";
		private string _script = "LantaVio.Cell.CellEngine.js";
		private const string _assemblyName = "LantaVio";

			 
		/// <summary>
		/// ******************Instantiation Phase******************
		/// </summary>
        public IEnumerable<ScriptDescriptor> GetScriptDescriptors()
		{
			// The client component is tied to this control's ClientID.
			ScriptControlDescriptor descriptor = new ScriptControlDescriptor(_type, this.ClientID);

			return new ScriptControlDescriptor[] { descriptor }; 
		}

		public IEnumerable<ScriptReference> GetScriptReferences()
		{
			ScriptReference reference = new ScriptReference(_script, _assemblyName);
			
			return new ScriptReference[] { reference };
		}
		/// <summary>
		/// ******************END Instantiation Phase******************
		/// </summary>

		/// <summary>
		/// *******************Rendering Phase*********************
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPreRender(EventArgs e)
		{
			if (!this.DesignMode)
			{
				ScriptManager sm = ScriptManager.GetCurrent(Page);
				if (sm == null) throw new HttpException("A ScriptManager control must exist on the current page.");
				
				sm.RegisterScriptControl<CellEngine>(this);
			}

			base.OnPreRender(e);
		}
		/// <summary>
		/// *******************END Rendering Phase*********************
		/// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
			// Render writes no markup of its own and does not call base.Render, so its only output
			// is the descriptor script registered here.
			if (!this.DesignMode) 
			{
				ScriptManager sm = ScriptManager.GetCurrent(Page);
				if (sm == null) throw new HttpException("A ScriptManager control must exist on the current page.");
				sm.RegisterScriptDescriptors(this);
			}
		}
	}
}
