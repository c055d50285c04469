using System;
using System.Collections.Generic;
using System.Web.UI;

namespace LantaVio
{
	/// <summary>
	/// Base of the filter user control: its fields are the IFilterControl controls inside it, by ID. The filter
	/// button hands them to onFilterClick; the clear button empties them first.
	/// </summary>
	public class Filter : UserControl
	{
		public delegate void FilterClick(Dictionary<string, IFilterControl> filterControls);

		public event FilterClick onFilterClick;

		public Dictionary<string, IFilterControl> FilterControls
		{
			get
			{
				Dictionary<string, IFilterControl> filterControls = new Dictionary<string, IFilterControl>();
				AddFilterControls(this, filterControls);
				return filterControls;
			}
		}

		protected void btnFilter_Click(object sender, EventArgs e)
		{
			if (onFilterClick != null) onFilterClick(FilterControls);
		}

		protected void btnFilterClear_Click(object sender, EventArgs e)
		{
			Dictionary<string, IFilterControl> filterControls = FilterControls;
			foreach (IFilterControl filterControl in filterControls.Values)
				filterControl.ClearControl();
			if (onFilterClick != null) onFilterClick(filterControls);
		}

		private static void AddFilterControls(Control parent, Dictionary<string, IFilterControl> filterControls)
		{
			foreach (Control control in parent.Controls)
			{
				if (control is IFilterControl) filterControls[control.ID] = (IFilterControl)control;
				AddFilterControls(control, filterControls);
			}
		}
	}
}
