/*
 * Holds the control IDs, image URLs, web service paths, method names and CSS class names shared by
 * the pages and controls.
 */
using System.Web;
using System.Web.UI;
using AjaxControlToolkit;

namespace LantaVio
{
	public class TorbetoConfig
	{
		
		/// <summary>
		/// These are public static fields rather than constants, so any code can change them for
		/// the whole application at run time.
		/// </summary>
		public static string CommonId = "common";
        public static string scriptManagerId = "scriptManager";
        public static string pageEngineId = "pageEngine";         
		public static string editorId="engine";
		public static string calendarId="calendar";
		public static string menuId = "menu";
		public static string showLogDialogId = "showLogDialog";
		public static string showCommentsDialogId = "showCommentsDialog";
		public static string addCommentsDialogId = "addCommentsDialog";


		/// <summary>
		/// The URLs come in three forms: relative to the current page, rooted at the application
		/// with ~, and rooted at the site with a leading slash.
		/// </summary>
		public static string popupButtonImgUrl="images/Button.gif";
		public static string popupButtonOverImgUrl="images/ButtonOnHover.gif";
		public static string closeButtonImageUrl="~/images/CloseButton.png";

		/// <summary>
		/// Each service path pairs with the method name on the following line; the calendar service
		/// has no method listed here.
		/// </summary>
		public static string updateServicePath="Services/Update.asmx";
		public static string updateServiceMethod="UpdateValue";
		public static string formatServicePath="Services/Format.asmx";
		public static string formatServiceMethod="FormatValue";
		public static string selectServicePath="Services/SelectService.asmx";
		public static string selectMethod="getList";
		public static string calendarServicePath="Services/Calendar.asmx";

		public static string backgroundCssClass="background";
		public static string globalTextCssClass = "globalText";
		public static string globalEditorCssClass = "globalEditor";

		public static string commentedFieldCssClass = "commentedCss";

		public static string cellEditorId = "cellEditorId";
		public static string cellEngineId = "cellEngineId";

		public static string notesImage = "/images/Marker.png";
		public static string deleteImage = "/images/Delete.png";
	}


}
