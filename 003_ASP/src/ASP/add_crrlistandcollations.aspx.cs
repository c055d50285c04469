/*
 * Builds the control tree for a page that inherits CrrListAndCollations and renders inside
 * "~/Master/MasterPage.master". FrameworkInitialize drives the build. __BuildControlTree sets the
 * master page and registers a template for the "content" placeholder. When that template is
 * instantiated, it adds a hyperlink, a filter user control, an update panel and four SqlDataSource
 * controls. The update panel wraps the rptAccTurnovers repeater, which finds its data through
 * dtSrcAccTurnovers, and each builder stores its control in a page field so code in the base class
 * can reach it.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.DynamicData;
    using System.Runtime.CompilerServices;
    using System.ComponentModel.DataAnnotations;
    
    
    public partial class add_crrlistandcollations_aspx : CrrListAndCollations, System.Web.IHttpHandler {
        
        /// <summary>
        /// Footer template for rptAccTurnovers. It emits whitespace, then a nested repeater built
        /// by __BuildControl__control115, then literal markup that closes tbody and table, so the
        /// page's HTML is well-formed only if that table was opened before the footer renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control114(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.Repeater @__ctrl1;
            @__ctrl1 = this.__BuildControl__control115();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</tbody></table>\r\n\t\t\t\t"));
        }
        
        /// <summary>
        /// The field rptAccTurnovers is assigned before the templates and events are set, so the
        /// page holds the same instance that gets configured. The header, item and footer templates
        /// are stored as builders and run only when the repeater instantiates them during binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater __BuildControlrptAccTurnovers() {
            System.Web.UI.WebControls.Repeater @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptAccTurnovers = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control14);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control17);
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control114);
            @__ctrl.ID = "rptAccTurnovers";
            // DataSourceID is a string, not a reference, and it is resolved when data binding
            // runs, not here. That is why dtSrcAccTurnovers can be created later in the content
            // template, and renaming either ID without the other breaks binding.
            @__ctrl.DataSourceID = "dtSrcAccTurnovers";
            // Repeater raises ItemDataBound for every item it creates during binding, including
            // the header and footer items, so the handler sees those item types as well as data
            // rows.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptAccTurnovers_ItemDataBound);

            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of rptUpdatePanel. Its only control is the repeater, padded with
        /// whitespace literals, so partial refreshes redraw the whole repeater.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            System.Web.UI.WebControls.Repeater @__ctrl1;
            @__ctrl1 = this.__BuildControlrptAccTurnovers();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlrptUpdatePanel() {
            System.Web.UI.UpdatePanel @__ctrl;

            @__ctrl = new System.Web.UI.UpdatePanel();
            this.rptUpdatePanel = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control13);
            @__ctrl.ID = "rptUpdatePanel";
            // With Conditional mode, an asynchronous postback re-renders this panel only when one
            // of its own child controls triggers it, an explicit trigger fires, or Update() is
            // called, rather than on every asynchronous postback.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates dtSrcAccounts with only its ID and template control set. Storing it in the field
        /// lets page code configure and bind it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControldtSrcAccounts() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcAccounts = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dtSrcAccounts";

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControldtSrcBlnProfits() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcBlnProfits = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dtSrcBlnProfits";

            return @__ctrl;
        }
        
        /// <summary>
        /// Because of this ID, the data source is the one rptAccTurnovers binds to by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControldtSrcAccTurnovers() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcAccTurnovers = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dtSrcAccTurnovers";

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControldtSrcAccTurnoversSum() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcAccTurnoversSum = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dtSrcAccTurnoversSum";

            return @__ctrl;
        }
        
        /// <summary>
        /// Controls render in the order they are added here, with whitespace literals between them:
        /// the hyperlink, the filter, the update panel, and then the four data sources, which
        /// produce no visible markup of their own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlcontent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControlhlImportFromCsv();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            usercontrols_filter_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControlfilter();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.UpdatePanel @__ctrl3;
            @__ctrl3 = this.__BuildControlrptUpdatePanel();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.WebControls.SqlDataSource @__ctrl5;
            @__ctrl5 = this.__BuildControldtSrcAccounts();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.WebControls.SqlDataSource @__ctrl6;
            @__ctrl6 = this.__BuildControldtSrcBlnProfits();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.WebControls.SqlDataSource @__ctrl7;
            @__ctrl7 = this.__BuildControldtSrcAccTurnovers();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.WebControls.SqlDataSource @__ctrl8;
            @__ctrl8 = this.__BuildControldtSrcAccTurnoversSum();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(add_crrlistandcollations_aspx __ctrl) {
            // The master page is set here, before PreInit, which is the latest point at which
            // ASP.NET accepts a MasterPageFile change.
            __ctrl.MasterPageFile = "~/Master/MasterPage.master";
            this.InitializeCulture();
            // This registers a builder for the "content" placeholder without running it. The
            // controls are created only when the master page instantiates the template.
            this.AddContentTemplate("content", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlcontent));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Literal text is looked up through this string resource pointer, so it has to be set
            // before the control tree is built.
            base.SetStringResourcePointer(ASP.add_crrlistandcollations_aspx.@__stringResource, 0);
            // The tree is built after base initialization and the resource pointer, and before
            // file dependencies and input validation are registered.
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.add_crrlistandcollations_aspx.@__fileDependencies);
            // Request collections are checked for potentially dangerous input when they are read
            // later, and a request that fails validation throws.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns the same fixed value for every instance, giving the framework a stable
            // per-type hash for this page definition.
            return 1696411198;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
