using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;

public partial class DataManagement_IntCstDataView : DtMngPage
{
}
