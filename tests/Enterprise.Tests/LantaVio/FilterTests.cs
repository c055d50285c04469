/*
 * Clicks the Filter's private button handlers by reflection and catches the dictionary it hands to
 * onFilterClick, keyed by the ids of its date fields. The fields sit inside a Panel, so they are
 * found below the filter's direct children; the clear button empties them before it raises the
 * event.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web.UI.WebControls;
using LantaVio;
using Xunit;

namespace Enterprise.Tests.LantaVio
{
	public class FilterTests
	{
		private static Dictionary<string, IFilterControl> Click(Filter filter, string button)
		{
			Dictionary<string, IFilterControl> handed = null;
			// The handler keeps the dictionary the filter raises, and Click returns it.
			filter.onFilterClick += controls => handed = controls;
			// Each handler takes the filter itself as sender and EventArgs.Empty as its arguments.
			typeof(Filter).GetMethod(button, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(filter, new object[] { filter, EventArgs.Empty });
			return handed;
		}

		private static Filter FilterWithDates()
		{
			Filter filter = new Filter();
			Panel fields = new Panel();
			// One date is filled and one is left empty, so both the value and the empty state can
			// be checked.
			fields.Controls.Add(new FDatePicker { ID = "dtFrom", Value = "2026-01-01" });
			fields.Controls.Add(new FDatePicker { ID = "dtTo", Value = "" });
			filter.Controls.Add(fields);
			return filter;
		}

		[Fact]
		public void FilterButton_HandsTheFieldsByIdToThePage()
		{
			Dictionary<string, IFilterControl> fields = Click(FilterWithDates(), "btnFilter_Click");

			Assert.Equal("2026-01-01", fields["dtFrom"].Value);
			Assert.True(fields["dtTo"].IsEmpty);
		}

		[Fact]
		public void ClearButton_EmptiesTheFieldsBeforeFiltering()
		{
			Dictionary<string, IFilterControl> fields = Click(FilterWithDates(), "btnFilterClear_Click");

			// dtFrom was filled in FilterWithDates, so an empty value here shows the clear ran
			// before the event was raised.
			Assert.True(fields["dtFrom"].IsEmpty);
		}
	}
}
