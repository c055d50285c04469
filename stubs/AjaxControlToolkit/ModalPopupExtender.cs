// Stand-in for AjaxControlToolkit (not served here): written from the callers in 003_ASP, not from the vendor's code.
using System.Web.UI;
using System.Web.UI.WebControls;

[assembly: WebResource("AjaxControlToolkit.ModalPopup.ModalPopupBehavior.js", "text/javascript")]

namespace AjaxControlToolkit
{
	/// <summary>
	/// Shows the panel named by PopupControlID over the page when the target is clicked, or on the next render
	/// after Show(); Hide() keeps it closed. The background covering the page gets BackgroundCssClass.
	/// </summary>
	[ClientScriptResource("AjaxControlToolkit.ModalPopupBehavior", "AjaxControlToolkit.ModalPopup.ModalPopupBehavior.js")]
	[TargetControlType(typeof(Control))]
	public class ModalPopupExtender : ExtenderControlBase
	{
		[ExtenderControlProperty]
		[IDReferenceProperty(typeof(WebControl))]
		public string PopupControlID
		{
			get { return GetPropertyValue("PopupControlID", ""); }
			set { SetPropertyValue("PopupControlID", value); }
		}

		[ExtenderControlProperty]
		public string BackgroundCssClass
		{
			get { return GetPropertyValue("BackgroundCssClass", ""); }
			set { SetPropertyValue("BackgroundCssClass", value); }
		}

		[ExtenderControlProperty]
		public bool Shown
		{
			get { return GetPropertyValue("Shown", false); }
			set { SetPropertyValue("Shown", value); }
		}

		public void Show()
		{
			Shown = true;
		}

		public void Hide()
		{
			Shown = false;
		}
	}
}
