/*
 * Returns composite format strings that route a signed amount into a debit or a credit column,
 * printing a space on the side the value doesn't belong to.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class CrrListAndCollations : TorbetoWebModule
{

    public static string DebitFormat(object credit)
    {
        if ((bool)credit == false) return ("{0:#,##0.00; ; }");
        return("{0:#,##0.00; ;#,##0.00}");
    }

    public static string CreditFormat(object credit)
    {
        // A custom negative section carries no minus sign, so -3 prints as 3.00, while a positive
        // value prints a space.
        if ((bool)credit == false) return ("{0: ;#,##0.00;#,##0.00}");
        return ("{0: ;#,##0.00;#,##0.00}");
    }


}
