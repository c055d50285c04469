namespace ASP {

[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class add_rskcalculations_aspx : RskCalculations, System.Web.IHttpHandler {
    
    private static bool @__initialized;
    
    private static object @__stringResource;
    
    private static object @__fileDependencies;
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public add_rskcalculations_aspx() {
        string[] dependencies;
        this.AppRelativeVirtualPath = "~/Add/RskCalculations.aspx";
        if ((global::ASP.add_rskcalculations_aspx.@__initialized == false)) {
            global::ASP.add_rskcalculations_aspx.@__stringResource = this.ReadStringResource();
            dependencies = new string[12];
            dependencies[0] = "~/Master/MasterPage.master.cs";
            dependencies[1] = "~/Dialogs/AddCellComment.ascx";
            dependencies[2] = "~/Add/RskCalculations.aspx";
            dependencies[3] = "~/UserControls/CellsContextMenu.ascx.cs";
            dependencies[4] = "~/Add/RskCalculations.aspx.cs";
            dependencies[5] = "~/Dialogs/CellLog.ascx.cs";
            dependencies[6] = "~/UserControls/CellsContextMenu.ascx";
            dependencies[7] = "~/Dialogs/AddCellComment.ascx.cs";
            dependencies[8] = "~/Dialogs/CellComments.ascx";
            dependencies[9] = "~/Master/MasterPage.master";
            dependencies[10] = "~/Dialogs/CellComments.ascx.cs";
            dependencies[11] = "~/Dialogs/CellLog.ascx";
            global::ASP.add_rskcalculations_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            global::ASP.add_rskcalculations_aspx.@__initialized = true;
        }
        this.Server.ScriptTimeout = 30000000;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control2(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10035, 1573, false));
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.DataBoundLiteralControl @__BuildControl__control4() {
        System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
        @__ctrl.TemplateControl = this;
        @__ctrl.SetStaticString(0, "\r\n            <tr>\r\n                <td rowspan=\"2\" class=\'");
        @__ctrl.SetStaticString(1, "\'>\r\n                    ");
        @__ctrl.SetStaticString(2, "\r\n                </td>\r\n                <td colspan=\"2\" class=\"textSmaller " +
                "tableText center\">\r\n                    Leistina\r\n                </td>\r\n          " +
                "      <td colspan=\"2\" class=\"textSmaller tableText center\">\r\n                    Ben" +
                "dras įvertinimas\r\n                </td>\r\n                <td colspan=\"2\" class=\"text" +
                "Smaller tableText center\">\r\n                    Apskaičiuota\r\n                </td>\r" +
                "\n            </tr>\r\n            <tr>\r\n                <td class=\"tableNumeric center " +
                "percent\">\r\n                    ");
        @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control4);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void @__DataBind__control4(object sender, System.EventArgs e) {
        System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
        System.Web.UI.WebControls.RepeaterItem Container;
        Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
        @__ctrl.SetDataBoundString(0, System.Convert.ToString(((bool)(this.Eval("Group"))) ? "tableText em0" : "tableText", System.Globalization.CultureInfo.CurrentCulture));
        @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture));
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Literal @__BuildControl__control5() {
        System.Web.UI.WebControls.Literal @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Literal();
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "ltrAdtRskLevel";
        @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control5);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void @__DataBinding__control5(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Literal @__ctrl;
        @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
        System.Web.UI.WebControls.RepeaterItem Container;
        Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
        @__ctrl.Text = System.Convert.ToString(this.Eval("AdtRskLevel", "{0:P0}"), System.Globalization.CultureInfo.CurrentCulture);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Literal @__BuildControl__control6() {
        System.Web.UI.WebControls.Literal @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Literal();
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "ltrAdtRskRFactor";
        @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control6);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void @__DataBinding__control6(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Literal @__ctrl;
        @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
        System.Web.UI.WebControls.RepeaterItem Container;
        Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
        @__ctrl.Text = System.Convert.ToString(this.Eval("AdtRskRFactor", "{0:N1}"), System.Globalization.CultureInfo.CurrentCulture);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Literal @__BuildControl__control7() {
        System.Web.UI.WebControls.Literal @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Literal();
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "ltrSgnDstRskPercent";
        @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void @__DataBinding__control7(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Literal @__ctrl;
        @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
        System.Web.UI.WebControls.RepeaterItem Container;
        Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
        @__ctrl.Text = System.Convert.ToString(this.Eval("SgnDstLevel", "{0:P0}"), System.Globalization.CultureInfo.CurrentCulture);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Literal @__BuildControl__control8() {
        System.Web.UI.WebControls.Literal @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Literal();
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "ltrSgnDstRskFactor";
        @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void @__DataBinding__control8(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Literal @__ctrl;
        @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
        System.Web.UI.WebControls.RepeaterItem Container;
        Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
        @__ctrl.Text = System.Convert.ToString(this.Eval("SgnDstRFactor", "{0:N1}"), System.Globalization.CultureInfo.CurrentCulture);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Literal @__BuildControl__control9() {
        System.Web.UI.WebControls.Literal @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Literal();
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "ltrEnvRskLevel";
        @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void @__DataBinding__control9(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Literal @__ctrl;
        @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
        System.Web.UI.WebControls.RepeaterItem Container;
        Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
        @__ctrl.Text = System.Convert.ToString(this.Eval("EnvRskLevel", "{0:P0}"), System.Globalization.CultureInfo.CurrentCulture);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Literal @__BuildControl__control10() {
        System.Web.UI.WebControls.Literal @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Literal();
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "ltrEnvRskRFactor";
        @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void @__DataBinding__control10(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Literal @__ctrl;
        @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
        System.Web.UI.WebControls.RepeaterItem Container;
        Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
        @__ctrl.Text = System.Convert.ToString(this.Eval("EnvRskRFactor", "{0:N1}"), System.Globalization.CultureInfo.CurrentCulture);
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control3(System.Web.UI.Control __ctrl) {
        System.Web.UI.DataBoundLiteralControl @__ctrl1;
        @__ctrl1 = this.@__BuildControl__control4();
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(@__ctrl1);
        System.Web.UI.WebControls.Literal @__ctrl2;
        @__ctrl2 = this.@__BuildControl__control5();
        __parser.AddParsedSubObject(@__ctrl2);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"tableNumeric center rFactor\">" +
                "\r\n                    "));
        System.Web.UI.WebControls.Literal @__ctrl3;
        @__ctrl3 = this.@__BuildControl__control6();
        __parser.AddParsedSubObject(@__ctrl3);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"tableNumeric center percent" +
                "\">\r\n                    "));
        System.Web.UI.WebControls.Literal @__ctrl4;
        @__ctrl4 = this.@__BuildControl__control7();
        __parser.AddParsedSubObject(@__ctrl4);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"tableNumeric center rFactor\">" +
                "\r\n                    "));
        System.Web.UI.WebControls.Literal @__ctrl5;
        @__ctrl5 = this.@__BuildControl__control8();
        __parser.AddParsedSubObject(@__ctrl5);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"tableNumeric center percent" +
                "\">\r\n                    "));
        System.Web.UI.WebControls.Literal @__ctrl6;
        @__ctrl6 = this.@__BuildControl__control9();
        __parser.AddParsedSubObject(@__ctrl6);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"tableNumeric center rFactor\">" +
                "\r\n                    "));
        System.Web.UI.WebControls.Literal @__ctrl7;
        @__ctrl7 = this.@__BuildControl__control10();
        __parser.AddParsedSubObject(@__ctrl7);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        "));
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control11(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </tbody> </table>\r\n        "));
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Repeater @__BuildControlRptRskCalculations() {
        System.Web.UI.WebControls.Repeater @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Repeater();
        this.RptRskCalculations = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
        @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
        @__ctrl.ID = "RptRskCalculations";
        @__ctrl.DataSourceID = "dtSrcRskCalculations";
        @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.RptRskCalculations_ItemDataBound);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcRskCalculations() {
        System.Web.UI.WebControls.SqlDataSource @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
        this.dtSrcRskCalculations = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "dtSrcRskCalculations";
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControlContent1(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        System.Web.UI.WebControls.Repeater @__ctrl1;
        @__ctrl1 = this.@__BuildControlRptRskCalculations();
        __parser.AddParsedSubObject(@__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        System.Web.UI.WebControls.SqlDataSource @__ctrl2;
        @__ctrl2 = this.@__BuildControldtSrcRskCalculations();
        __parser.AddParsedSubObject(@__ctrl2);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControlTree(add_rskcalculations_aspx @__ctrl) {
        this.MasterPageFile = "~/Master/MasterPage.master";
        this.InitializeCulture();
        this.AddContentTemplate("content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        this.SetStringResourcePointer(global::ASP.add_rskcalculations_aspx.@__stringResource, 0);
        this.@__BuildControlTree(this);
        this.AddWrappedFileDependencies(global::ASP.add_rskcalculations_aspx.@__fileDependencies);
        this.Request.ValidateInput();
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetTypeHashCode() {
        return 1681152324;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override void ProcessRequest(System.Web.HttpContext context) {
        base.ProcessRequest(context);
    }
}

}
