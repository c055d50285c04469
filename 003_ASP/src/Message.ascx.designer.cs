using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Message
{
    protected HtmlGenericControl spnHeader;
    protected Label lblMessage;
    protected HtmlGenericControl MessageP;
}
