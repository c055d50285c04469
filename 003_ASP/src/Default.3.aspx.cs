/*
 * Data-management page with no load logic. Its only behaviour is overriding getDocumentCode to
 * return a fixed code string.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class DataManagement_Default : DtMngPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
    public override string getDocumentCode()
    {
        return "Bylos ruošimas naudojimui";
    }
}
