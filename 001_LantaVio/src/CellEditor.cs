/*
 * Registers the cell editor's client script, an embedded resource of the LantaVio assembly, with
 * the page's ScriptManager while the control loads. Outside design mode, a page without a
 * ScriptManager fails with an HttpException.
 */
using System;
using System.Web;
using System.Web.UI;

namespace LantaVio
{
    public class CellEditor : Control
    {
        private const string _type = "TELVOTRO.CellEditor";
        private const string _script = "LantaVio.Cell.CellEditor.js";
        private const string _assemblyName = "LantaVio";

        /// <summary>
		/// *******************Rendering Phase*********************
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
            if (!DesignMode)
            {
				ScriptManager sm = ScriptManager.GetCurrent(Page);
				if (sm == null) throw new HttpException("A ScriptManager control must exist on the current page.");
				// The reference is added during OnLoad, so it is already in place when the
				// ScriptManager writes out its scripts.
				sm.Scripts.Add(new ScriptReference(_script, _assemblyName));
			}

			base.OnLoad(e);
		}
		/// <summary>
		/// *******************END Rendering Phase*********************
		/// </summary>

    }
}
