public partial class Add_Memorandum : AddPage {
    
    protected System.Web.UI.WebControls.Repeater rptIntCstData;
    
    protected System.Web.UI.UpdatePanel upFirstRepeater;
    
    protected System.Web.UI.WebControls.Repeater rptPsbDoAdtEstimations;
    
    protected System.Web.UI.UpdatePanel upSecondRepeater;
    
    protected System.Web.UI.WebControls.Repeater rptBsnCstInfo;
    
    protected System.Web.UI.WebControls.SqlDataSource dtSrcIntCstData;
    
    protected System.Web.UI.WebControls.SqlDataSource dtSrcPsbDoAdtEstimations;
    
    protected System.Web.UI.WebControls.SqlDataSource dtSrcBsnCstInfo;
    
    protected global::System.Web.UI.HtmlControls.HtmlTable noDataTable;
    
    protected System.Web.UI.UpdatePanel upThirdRepeater;

    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}
