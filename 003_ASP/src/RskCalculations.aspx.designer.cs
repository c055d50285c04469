public partial class RskCalculations : System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.WebControls.Repeater RptRskCalculations;

    protected global::System.Web.UI.WebControls.SqlDataSource dtSrcRskCalculations;

    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}
