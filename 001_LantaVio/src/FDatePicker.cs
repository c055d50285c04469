/*
 * A TextBox used as a filter control. Its value is its text, and it counts as empty when blank or
 * equal to EmptyValue. Clearing writes EmptyValue back, and rendering wraps the input in a div
 * with class date.
 */
using System.ComponentModel;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace LantaVio
{
    [ToolboxData("<{0}:FDatePicker runat=server></{0}:FDatePicker>")]
	[DefaultProperty("Text")]
    public class FDatePicker : TextBox, IFilterControl
	{
		/// <summary>
		/// EmptyValue is a plain field, not view state, so it holds only what is set during the
		/// current request.
		/// </summary>
		string emptyValue;

        public void ClearControl()
        {
            Value = EmptyValue;
        }

		public string Value
		{
			get { return Text; }
			set { Text = value; }
		}

		public string EmptyValue
		{
			get { return emptyValue; }
			set { emptyValue = value; }
		}

		public bool IsEmpty
		{
			get { return string.IsNullOrEmpty(Value) || Value == EmptyValue; }
		}


		public override void RenderBeginTag(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Class, "date");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			base.RenderBeginTag(writer);
		}

		public override void RenderEndTag(HtmlTextWriter writer)
		{
			base.RenderEndTag(writer);
			writer.RenderEndTag();
		}
	}
}
