public partial class PsbDoAdtEstimations : System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.WebControls.Repeater rptPsbDoAdtEstimations;

    protected global::System.Web.UI.UpdatePanel upMainRepeater;

    protected global::System.Web.UI.WebControls.SqlDataSource dtSrcPsbDoAdtEstimations;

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
