using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Login
{
	protected HyperLink hlHelp;
	protected TextBox txtDBName;
	protected TextBox txtUserId;
	protected TextBox txtPassword;
	protected Message errorMessage;
	protected Button txtLogin;
	protected HtmlForm form1;
}
