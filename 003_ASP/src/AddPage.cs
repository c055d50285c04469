/*
 * A TorbetoPage subclass that reports "../" as its services prefix.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;

public class AddPage : TorbetoPage
{
    public AddPage() : base()
    {
    }

    protected override string ServicesPrefix()
    {
        return "../";
    }
}
