using System.Web.UI.WebControls;

public partial class UserControls_modalPopupEx
{
	protected Literal body;
	protected Panel pMtdReference;
}
