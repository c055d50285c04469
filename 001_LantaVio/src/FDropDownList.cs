/*
 * A DropDownList used as a filter control, taking the selected value as its value and treating a
 * blank or EmptyValue selection as empty.
 */
using System.ComponentModel;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace LantaVio
{
	[ToolboxData("<{0}:FDropDownList runat=server></{0}:FDropDownList>")]
	[DefaultProperty("Text")]
	public class FDropDownList : DropDownList, IFilterControl
	{
		string emptyValue;
        public void ClearControl()
        {
            // This selects the list item whose value equals EmptyValue.
            Value = EmptyValue;
        }        

		public string Value
		{
			get{ return SelectedValue; }
			set{ SelectedValue = value; }
		}

		public string EmptyValue
		{
			get{ return emptyValue; }
			set{ emptyValue = value; }
		}

		public bool IsEmpty
		{
			get{ return string.IsNullOrEmpty(Value) || EmptyValue==Value; }
		}
	}
}
