/*
 * Attaches a client-side format behavior to a TextBox and passes it three settings. Each setting
 * is kept in view state so it survives postbacks, and each has a default when unset.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace LantaVio.Extenders {
	[ClientScriptResource("TELVOTRO.FormatBehavior", "LantaVio.Extenders.Format.FormatBehavior.js")]
	[TargetControlType(typeof(TextBox))]
	public class FormatExtender : ExtenderControlBase
	{
		[ExtenderControlProperty]
		public string FormatExpression
		{
			get
			{
				string formatExpression = (string)ViewState["FormatExpression"];
				// The fallback is "{0}", which passes the value through unchanged.
				return (formatExpression == null) ? "{0}" : formatExpression;
			}
			set
			{
				ViewState["FormatExpression"] = value;
			}
		}

		[ExtenderControlProperty]
		public FormatTypes FormatType
		{
			get
			{
				return (ViewState["FormatType"]==null) ? FormatTypes.Text : (FormatTypes)ViewState["FormatType"];
			}
			set
			{
				ViewState["FormatType"] = value;
			}
		}

		[ExtenderControlProperty]
		public int MaxLength
		{
			get
			{
				// An unset MaxLength reads as 0.
				return (ViewState["MaxLength"]==null) ? 0 : (int)ViewState["MaxLength"];
			}
			set
			{
				ViewState["MaxLength"] = value;
			}
		}
	}
}
