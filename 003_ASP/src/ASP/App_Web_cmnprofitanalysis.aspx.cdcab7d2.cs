/*
 * Defines the page that renders a monthly profit table at ~/Add/CmnProfitAnalysis.aspx inside the
 * site master page. The constructor loads the shared string resource and the file dependency list
 * once per process into static fields. FrameworkInitialize points the page at that resource and
 * builds the control tree. The tree holds a Repeater bound to a SqlDataSource: the header markup
 * comes from the resource, each item becomes one table row of five data-bound cells, and the
 * footer holds four totals labels. Data binding, the ItemDataBound handler and the data source
 * settings come from the base class Add_CmnProfitAnalysis.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.HtmlControls;
    using System.Web.Mail;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;


    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class add_cmnprofitanalysis_aspx : global::Add_CmnProfitAnalysis, System.Web.IHttpHandler {

        /// <summary>
        /// Set after the first instance fills the two static fields below, so later instances skip
        /// reading the resource and rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// The page's string resource, read once and shared by every instance; resource-based
        /// literal controls such as the repeater header read their markup from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// The wrapped form of the dependency paths, reused by every request in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public add_cmnprofitanalysis_aspx() {
            // Only filled on the first construction; on later ones it stays unassigned because the
            // cached wrapped list is used instead.
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Add/CmnProfitAnalysis.aspx";
            if ((global::ASP.add_cmnprofitanalysis_aspx.@__initialized == false)) {
                global::ASP.add_cmnprofitanalysis_aspx.@__stringResource = this.ReadStringResource();
                // Twelve paths: the page, the master page, three dialogs and a context menu user
                // control, each with its markup and code-behind file. A change to any of them
                // invalidates the compiled page.
                dependencies = new string[12];
                dependencies[0] = "~/Master/MasterPage.master.cs";
                dependencies[1] = "~/Dialogs/AddCellComment.ascx";
                dependencies[2] = "~/Dialogs/CellComments.ascx";
                dependencies[3] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[4] = "~/Dialogs/CellLog.ascx.cs";
                dependencies[5] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[6] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[7] = "~/Add/CmnProfitAnalysis.aspx.cs";
                dependencies[8] = "~/Master/MasterPage.master";
                dependencies[9] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[10] = "~/Add/CmnProfitAnalysis.aspx";
                dependencies[11] = "~/Dialogs/CellLog.ascx";
                global::ASP.add_cmnprofitanalysis_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.add_cmnprofitanalysis_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 gives about 347 days (30,000,000 / 86,400
            // ≈ 347.2). Long-running requests are not cut off by the server timeout in practice.
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The header template's markup is not inlined. It is a slice of the string resource,
            // which FrameworkInitialize must register before any header is instantiated.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(41447, 540, false));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control4() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Six static strings and five data-bound strings interleave when rendered: static 0,
            // bound 0, static 1, and so on up to static 5. That yields a row with one text cell
            // and four numeric cells.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(6, 5);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n            <tr>\r\n                <td class=\"tableText\">");
            @__ctrl.SetStaticString(1, "</td>\r\n                <td class=\"tableNumeric\">");
            @__ctrl.SetStaticString(2, "</td>\r\n                <td class=\"tableNumeric\">");
            @__ctrl.SetStaticString(3, "</td>\r\n                <td class=\"tableNumeric\">");
            @__ctrl.SetStaticString(4, "</td>\r\n                <td class=\"tableNumeric\">");
            @__ctrl.SetStaticString(5, "</td>\r\n            </tr>\r\n        ");
            // The bound strings stay empty until the repeater item is data-bound, which raises
            // DataBinding and runs the handler below.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control4);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the five row cells from the current repeater item's data. Eval resolves against
        /// that item because the page's data-binding context is the item being bound.
        /// </summary>
        public void @__DataBind__control4(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer))));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("MonthName"), System.Globalization.CultureInfo.CurrentCulture));
            // The "#,##0.00" format groups thousands and keeps two decimals. For example, 1234.5
            // shows as 1,234.50 under en-US; separators follow the current culture.
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("Income", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("Cost", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("CmnIncome", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture));
            // "P2" multiplies by 100 and keeps two decimals, so 0.1234 shows as 12.34 with a
            // percent sign. The sign's placement depends on the culture.
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("CmnIncPercents", "{0:P2}"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// The four footer labels built here and below have IDs but no text set in this class.
        /// ApplyStyleSheetSkin applies any stylesheet-theme skin before the label joins the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDebit";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCredit";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCmnIncome";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCmnIncPercents";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            System.Web.UI.WebControls.Label @__ctrl2;
            System.Web.UI.WebControls.Label @__ctrl3;
            System.Web.UI.WebControls.Label @__ctrl4;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </tbody>
            <tfoot>
                <tr>
                    <td class=""tableNumeric em0"">Iš viso:</td>
                    <td class=""tableNumeric"">"));
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    <td class=\"tableNumeric\">"));
            @__ctrl2 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    <td class=\"tableNumeric\">"));
            @__ctrl3 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    <td class=\"tableNumeric\">"));
            @__ctrl4 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</td>
                </tr>
            </tfoot>
            </table>
        "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptCmnProfitAnalysis() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            // The Repeater is stored in the page field before its templates are set, so the base
            // class can reach it by the same name.
            this.rptCmnProfitAnalysis = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "rptCmnProfitAnalysis";
            // Linked by ID rather than by reference. The SqlDataSource is added after the repeater
            // in the same content, and the lookup happens at data-binding time, so this order
            // works.
            @__ctrl.DataSourceID = "dtSrcCmnProfitAnalysis";
            // rptCmnProfitAnalysis_ItemDataBound runs after each header, item and footer is bound.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptCmnProfitAnalysis_ItemDataBound);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcCmnProfitAnalysis() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            // Also stored in the page field, so the base class can configure the query and
            // parameters.
            this.dtSrcCmnProfitAnalysis = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dtSrcCmnProfitAnalysis";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Repeater @__ctrl1;
            System.Web.UI.WebControls.SqlDataSource @__ctrl2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__ctrl1 = this.@__BuildControlrptCmnProfitAnalysis();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__ctrl2 = this.@__BuildControldtSrcCmnProfitAnalysis();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(add_cmnprofitanalysis_aspx @__ctrl) {
            // The master page is set while the tree is built, before the PreInit stage, which is
            // the latest point the framework accepts a change to it.
            @__ctrl.MasterPageFile = "~/Master/MasterPage.master";
            @__ctrl.Title = "Untitled Page";
            // Culture setup runs before any content control exists, so the CurrentCulture used by
            // the row formatting above is in place before binding.
            this.InitializeCulture();
            // Registered as a template, not built at once. The content is instantiated only when
            // the master page creates the matching placeholder.
            this.AddContentTemplate("content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first. Then the string resource pointer is set before building
            // the tree, because the header literal reads from it.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.add_cmnprofitanalysis_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.add_cmnprofitanalysis_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when they are first read.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed value identifying this page type. It must stay the same for the same page so
            // saved view state still matches on postback.
            return -911655665;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to the base page, which runs the full page life cycle, including
            // FrameworkInitialize above.
            base.ProcessRequest(context);
        }
    }
}
