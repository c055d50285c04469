/*
 * Declares protected fields for this page's controls: a hyperlink, a Filter_Filter, an update
 * panel, an HTML error element, a repeater and two SqlDataSource controls, so the page class can
 * reach each one by name.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LantaVio;

public partial class DataManagement_SgnDstEvlItemsView
{
		protected System.Web.UI.WebControls.HyperLink hlView;
		protected Filter_Filter filter;
		protected System.Web.UI.UpdatePanel updSgnDstEvlItems;
		protected System.Web.UI.HtmlControls.HtmlGenericControl tdError;
		protected System.Web.UI.WebControls.Repeater rSgnDstEvlItems;
		protected System.Web.UI.WebControls.SqlDataSource dtSrcSgnDstEvlItems;
		protected System.Web.UI.WebControls.SqlDataSource dtSrcSgnDstEvlItemsFilter;
}
