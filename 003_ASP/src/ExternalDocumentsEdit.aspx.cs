/*
 * Page deriving from DtMngPage whose Page_Load and LoadData bodies are both empty, so it adds no
 * behaviour beyond its base class.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

using LantaVio;
using LantaVio.Extensions;

public partial class DataManagement_ExternalDocumentsEdit : DtMngPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected void LoadData()
    {
    }
}
