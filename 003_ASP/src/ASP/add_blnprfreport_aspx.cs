/*
 * Builds and serves the page at ~/Add/BlnPrfReport.aspx on top of the BlnPrfReport base class,
 * placing its content into the "content" region of ~/Master/MasterPage.master. Control flows from
 * FrameworkInitialize into __BuildControlTree, which registers a content template; that template
 * creates a conditional UpdatePanel holding an outer Repeater bound to one SqlDataSource. Each
 * outer item renders a description row, then a nested Repeater bound to its own per-item
 * SqlDataSource that produces one nine-cell row per detail record, then a totals row. Per-record
 * values reach controls through DataBinding handlers that call Eval, so each value comes from
 * whichever data item is being bound at that moment.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Torbeto.BLL.General.Structures;
    using Torbeto.BLL.General;
    using LantaVio;
    
    
    /// <summary>
    /// Page handler class that also implements IHttpHandler directly. The three static fields below
    /// are shared by every instance in the application domain. The constructor fills them once, and
    /// every later instance reuses them inside FrameworkInitialize.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class add_blnprfreport_aspx : BlnPrfReport, System.Web.IHttpHandler {
        /// <summary>
        /// Set to true after the first constructor has loaded the string resource and dependency
        /// list. Later instances then skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource. FrameworkInitialize hands it to
        /// SetStringResourcePointer, and resource-based literals such as the one in the outer
        /// header template read their text from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the file dependency list built in the constructor. FrameworkInitialize
        /// attaches it to every instance through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path. On the first construction it also loads the shared
        /// resource and dependency data. On every construction it raises the script timeout for the
        /// current request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public add_blnprfreport_aspx() {
            string[] dependencies;
            // App-relative path of this page, used by the framework when it resolves "~/" URLs and
            // relative paths for this instance.
            this.AppRelativeVirtualPath = "~/Add/BlnPrfReport.aspx";
            // The static check means the resource read and the dependency wrapping each run only
            // while __initialized is still false, normally just for the first instance.
            if ((global::ASP.add_blnprfreport_aspx.@__initialized == false)) {
                // Must be loaded before FrameworkInitialize runs, because SetStringResourcePointer
                // there passes this object on to the resource-based literal in the outer header
                // template.
                global::ASP.add_blnprfreport_aspx.@__stringResource = this.ReadStringResource();
                // Sixteen entries cover the master page, the dialog and user controls, the
                // expander controls and this page, each as markup plus code file. The array size
                // must match the number of assignments that follow.
                dependencies = new string[16];
                dependencies[0] = "~/Master/MasterPage.master.cs";
                dependencies[1] = "~/Dialogs/AddCellComment.ascx";
                dependencies[2] = "~/Dialogs/CellComments.ascx";
                dependencies[3] = "~/Add/BlnPrfReport.aspx";
                dependencies[4] = "~/Dialogs/CellLog.ascx.cs";
                dependencies[5] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[6] = "~/Add/BlnPrfReport.aspx.cs";
                dependencies[7] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[8] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[9] = "~/Expander/ItemExpander.ascx";
                dependencies[10] = "~/Expander/HeaderExpander.ascx";
                dependencies[11] = "~/Master/MasterPage.master";
                dependencies[12] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[13] = "~/Expander/ItemExpander.ascx.cs";
                dependencies[14] = "~/Expander/HeaderExpander.ascx.cs";
                dependencies[15] = "~/Dialogs/CellLog.ascx";
                // The list is converted once into the wrapped form that AddWrappedFileDependencies
                // expects, so per-request construction does not repeat the conversion.
                global::ASP.add_blnprfreport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both static values are assigned, so the flag is only true once
                // both are ready.
                global::ASP.add_blnprfreport_aspx.@__initialized = true;
            }
            // HttpServerUtility.ScriptTimeout is measured in seconds, so 30000000 lets this
            // request run for roughly 347 days before the timeout applies. It is set on every
            // instance, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the header expander user control for the outer header. InitializeAsUserControl
        /// with this page makes the control build its own markup, so it is complete before it is
        /// added to the header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.expander_headerexpander_ascx @__BuildControl__control4() {
            global::ASP.expander_headerexpander_ascx @__ctrl;
            @__ctrl = new global::ASP.expander_headerexpander_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Outer Repeater header template. It opens the table with id extTable1 and its thead,
        /// inserts a header expander inside the first header cell, and appends the rest of the
        /// header markup from the page's string resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            // The opening table, thead, row and cell tags written here must stay balanced with the
            // resource text appended after the expander and with the closing tags in the outer
            // footer template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table id=\"extTable1\" class=\"dataTable\">\r\n                        <thead>" +
                        "\r\n                            <tr>\r\n                                <td>\r\n                " +
                        "                    "));
            // A fresh expander is created each time the template is instantiated, so each header
            // rendering gets its own control instance.
            global::ASP.expander_headerexpander_ascx @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Pulls a block of literal markup out of the string resource set in
            // FrameworkInitialize, addressed by the two numbers given here. This only works after
            // SetStringResourcePointer has run.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(15507, 1289, false));
        }
        
        /// <summary>
        /// Literal for the description line at the top of each outer item. Its text is filled only
        /// when the outer item is data-bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control6() {
            System.Web.UI.WebControls.Literal @__ctrl;
            
            #line 339 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 339 ".\BlnPrfReport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 339 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "ltrPartDescription";
            
            #line default
            #line hidden
            
            #line 339 ".\BlnPrfReport.aspx"
            // Without this hookup the literal renders empty, because the text is assigned only in
            // the binding handler.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control6);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs while the outer Repeater item is being bound, so Eval reads the outer data record.
        /// </summary>
        public void @__DataBinding__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            
            #line 336 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 339 ".\BlnPrfReport.aspx"
            // Convert.ToString with the current culture turns a DBNull or null Description into an
            // empty string instead of throwing.
            @__ctrl.Text = System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Header template of the inner Repeater. It adds nothing, so each nested list starts
        /// directly with its first row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
        }
        
        /// <summary>
        /// Creates the item expander user control placed in the first cell of every detail row. Its
        /// node identity is set only at binding time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.expander_itemexpander_ascx @__BuildControl__control13() {
            global::ASP.expander_itemexpander_ascx @__ctrl;
            @__ctrl = new global::ASP.expander_itemexpander_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line 347 ".\BlnPrfReport.aspx"
            // NodeId, ParentId and Group come from the detail record, so they stay unset until the
            // inner item is data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when an inner Repeater item is bound, so Eval reads the detail record rather than
        /// the outer record.
        /// </summary>
        public void @__DataBinding__control13(object sender, System.EventArgs e) {
            global::ASP.expander_itemexpander_ascx @__ctrl = ((global::ASP.expander_itemexpander_ascx)(sender));
            
            #line 333 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 347 ".\BlnPrfReport.aspx"
            // Unboxing to int requires Id to be a non-null int. A DBNull or a long value throws
            // InvalidCastException, and a null throws NullReferenceException.
            @__ctrl.NodeId = ((int)(this.Eval("Id")));
            
            #line default
            #line hidden
            
            #line 347 ".\BlnPrfReport.aspx"
            // The "as int?" conversion yields null for DBNull, for a missing value, and for any
            // boxed type other than int, such as a long. A top-level record without a parent
            // therefore gets a null ParentId instead of an exception.
            @__ctrl.ParentId = (this.Eval("ParentId") as int?);
            
            #line default
            #line hidden
            
            #line 347 ".\BlnPrfReport.aspx"
            // Group must be a non-null bool. DBNull here throws during binding and stops the whole
            // page render.
            @__ctrl.Group = ((bool)(this.Eval("Group")));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// First cell of each detail row. It carries the fixed class "tableImage" and wraps the
        /// item expander between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 345 ".\BlnPrfReport.aspx"
            // Passing "td" makes the control render as a data cell rather than a header cell.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 345 ".\BlnPrfReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableImage");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 347 ".\BlnPrfReport.aspx"
            // Built after the cell's attributes are set and before the trailing whitespace is
            // added. The order of AddParsedSubObject calls is the order of the rendered output.
            global::ASP.expander_itemexpander_ascx @__ctrl1 = this.@__BuildControl__control13();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal showing the detail record's FllCode. Its ID only needs to be unique within its
        /// inner Repeater item, because that item is a naming container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control15() {
            System.Web.UI.WebControls.Literal @__ctrl;
            
            #line 349 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 349 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "ltrFllCode";
            
            #line default
            #line hidden
            
            #line 349 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the FllCode text from the detail record. A DBNull value becomes an empty string
        /// through Convert.ToString.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            
            #line 333 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 349 ".\BlnPrfReport.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("FllCode"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Second cell of each detail row, holding the FllCode literal. Its class is set per record
        /// in the handler attached at the end.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 352 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 349 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControl__control15();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 352 ".\BlnPrfReport.aspx"
            // The cell's own handler is attached after its child literal is added. Binding still
            // sets the class attribute from the same detail record.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Chooses the cell class from Accumulative. For example, Accumulative true gives
        /// "tableText em0" and false gives "tableText". A DBNull Accumulative throws on the bool
        /// unboxing.
        /// </summary>
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            
            #line 333 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 352 ".\BlnPrfReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", System.Convert.ToString(((bool)(this.Eval("Accumulative"))) ? "tableText em0" : "tableText", System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Literal showing the detail record's Name. Like the other literals in the row, it has no
        /// fixed text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control17() {
            System.Web.UI.WebControls.Literal @__ctrl;
            
            #line 354 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 354 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "ltrName";
            
            #line default
            #line hidden
            
            #line 354 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Name from the detail record, with DBNull rendering as an empty string.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            
            #line 333 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 354 ".\BlnPrfReport.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Third cell of each detail row, wrapping the Name literal. It uses the same
        /// Accumulative-based class rule as the FllCode cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 357 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 354 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControl__control17();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 357 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Same class choice as the FllCode cell: "tableText em0" for accumulative records and
        /// "tableText" otherwise.
        /// </summary>
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            
            #line 333 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 357 ".\BlnPrfReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", System.Convert.ToString(((bool)(this.Eval("Accumulative"))) ? "tableText em0" : "tableText", System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Hyperlink in the fourth cell of each detail row. Its URL, text and visibility all come
        /// from the detail record at binding time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control19() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            
            #line 360 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 360 ".\BlnPrfReport.aspx"
            // Applies the page theme's skin to the link as soon as it is created. Properties
            // assigned later during binding override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 360 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "lnkAccAnlData";
            
            #line default
            #line hidden
            
            #line 360 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control19);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the link from the detail record. WebFrmFlName becomes the target and Description
        /// becomes the visible text.
        /// </summary>
        public void @__DataBinding__control19(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            
            #line 333 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 360 ".\BlnPrfReport.aspx"
            // An empty or DBNull WebFrmFlName produces an empty NavigateUrl, which gives a link
            // with no target.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.Eval("WebFrmFlName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 360 ".\BlnPrfReport.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 360 ".\BlnPrfReport.aspx"
            // Accumulative records hide the link entirely. A control with Visible false is not
            // rendered, so only the empty "tableText" cell remains for those rows.
            @__ctrl.Visible = ((bool)(!((bool)(this.Eval("Accumulative")))));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fourth cell of each detail row, with a fixed "tableText" class. Unlike the two text
        /// cells before it, its class does not change with Accumulative.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 364 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 364 ".\BlnPrfReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableText");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 360 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control19();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Cell control for the RmnAftClnCrrAdtTime column of a detail row. The row key
        /// and the formatted value are assigned during binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control21() {
            global::LantaVio.Cell @__ctrl;
            
            #line 368 ".\BlnPrfReport.aspx"
            @__ctrl = new global::LantaVio.Cell();
            
            #line default
            #line hidden
            
            #line 368 ".\BlnPrfReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 368 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "fcRmnAftClnCrrAdtTime";
            
            #line default
            #line hidden
            
            #line 368 ".\BlnPrfReport.aspx"
            // ColumnId names the data column this Cell represents. The totals row uses the same
            // ColumnId, so the two can be matched by column.
            @__ctrl.ColumnId = "RmnAftClnCrrAdtTime";
            
            #line default
            #line hidden
            
            #line 368 ".\BlnPrfReport.aspx"
            // Every detail-row Cell uses "ReadData", except the ClnBlnBfrAdtSum Cell, which
            // switches per record. The totals Cells use "ReadFooterData" instead.
            @__ctrl.CallFunction = "ReadData";
            
            #line default
            #line hidden
            
            #line 368 ".\BlnPrfReport.aspx"
            // Fixed as non-editable for every record, so Accumulative has no effect on whether
            // this column can be edited.
            @__ctrl.Editable = false;
            
            #line default
            #line hidden
            
            #line 368 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the Cell to its detail record. RowId is the record's Id, and both Text and
        /// FormatExpression use the same "#,##0.00" pattern.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl = ((global::LantaVio.Cell)(sender));
            
            #line 333 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 368 ".\BlnPrfReport.aspx"
            // RowId identifies the detail record this Cell belongs to. In the totals row the same
            // role is filled by the outer record's Type.
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            
            #line default
            #line hidden
            
            #line 368 ".\BlnPrfReport.aspx"
            // Eval with a format string applies it in the current culture. For example, 1234.5
            // becomes "1,234.50" where "." is the decimal separator, and a DBNull value becomes an
            // empty string.
            @__ctrl.Text = System.Convert.ToString(this.Eval("RmnAftClnCrrAdtTime", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 368 ".\BlnPrfReport.aspx"
            // Converting a string to a string returns the pattern unchanged. The Cell therefore
            // receives the exact pattern already used for Text.
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fifth cell of each detail row, wrapping the RmnAftClnCrrAdtTime Cell. Its class is
        /// chosen per record.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 370 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 368 ".\BlnPrfReport.aspx"
            global::LantaVio.Cell @__ctrl1 = this.@__BuildControl__control21();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 370 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric cells follow the same rule as the text cells: "tableNumeric em0" when
        /// Accumulative is true, otherwise "tableNumeric".
        /// </summary>
        public void @__DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            
            #line 333 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 370 ".\BlnPrfReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", System.Convert.ToString(((bool)(this.Eval("Accumulative"))) ? "tableNumeric em0" : "tableNumeric", System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Read-only Cell for RmnAftCrrAdtTime. It follows the same pattern as the previous column:
        /// "ReadData", not editable, and keyed by the record Id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control23() {
            global::LantaVio.Cell @__ctrl;
            
            #line 374 ".\BlnPrfReport.aspx"
            @__ctrl = new global::LantaVio.Cell();
            
            #line default
            #line hidden
            
            #line 374 ".\BlnPrfReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 374 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "fcRmnAftCrrAdtTime";
            
            #line default
            #line hidden
            
            #line 374 ".\BlnPrfReport.aspx"
            @__ctrl.ColumnId = "RmnAftCrrAdtTime";
            
            #line default
            #line hidden
            
            #line 374 ".\BlnPrfReport.aspx"
            @__ctrl.CallFunction = "ReadData";
            
            #line default
            #line hidden
            
            #line 374 ".\BlnPrfReport.aspx"
            @__ctrl.Editable = false;
            
            #line default
            #line hidden
            
            #line 374 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control23);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds RowId from Id and formats RmnAftCrrAdtTime with "#,##0.00". For example, 0 becomes
        /// "0.00", because the zero placeholders force two decimals and one integer digit.
        /// </summary>
        public void @__DataBinding__control23(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl = ((global::LantaVio.Cell)(sender));
            
            #line 333 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 374 ".\BlnPrfReport.aspx"
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            
            #line default
            #line hidden
            
            #line 374 ".\BlnPrfReport.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("RmnAftCrrAdtTime", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 374 ".\BlnPrfReport.aspx"
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sixth cell of each detail row, wrapping the RmnAftCrrAdtTime Cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 376 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 374 ".\BlnPrfReport.aspx"
            global::LantaVio.Cell @__ctrl1 = this.@__BuildControl__control23();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 376 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control22);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Applies "tableNumeric em0" to accumulative records and "tableNumeric" to all others.
        /// </summary>
        public void @__DataBinding__control22(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            
            #line 333 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 376 ".\BlnPrfReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", System.Convert.ToString(((bool)(this.Eval("Accumulative"))) ? "tableNumeric em0" : "tableNumeric", System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Read-only Cell for the CrrDfr column. Its control ID is fcCrrDiff while its ColumnId is
        /// CrrDfr, so code that looks it up must use the ID, and data mapping uses the ColumnId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control25() {
            global::LantaVio.Cell @__ctrl;
            
            #line 380 ".\BlnPrfReport.aspx"
            @__ctrl = new global::LantaVio.Cell();
            
            #line default
            #line hidden
            
            #line 380 ".\BlnPrfReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 380 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "fcCrrDiff";
            
            #line default
            #line hidden
            
            #line 380 ".\BlnPrfReport.aspx"
            // This ColumnId must match the name passed to Eval in the binding handler below, or
            // the Cell would show one column's value under another column's identity.
            @__ctrl.ColumnId = "CrrDfr";
            
            #line default
            #line hidden
            
            #line 380 ".\BlnPrfReport.aspx"
            @__ctrl.CallFunction = "ReadData";
            
            #line default
            #line hidden
            
            #line 380 ".\BlnPrfReport.aspx"
            @__ctrl.Editable = false;
            
            #line default
            #line hidden
            
            #line 380 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control25);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds CrrDfr with two-decimal grouping, keyed by the record Id. A negative value such as
        /// -12.3 renders as "-12.30".
        /// </summary>
        public void @__DataBinding__control25(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl = ((global::LantaVio.Cell)(sender));
            
            #line 333 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 380 ".\BlnPrfReport.aspx"
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            
            #line default
            #line hidden
            
            #line 380 ".\BlnPrfReport.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("CrrDfr", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 380 ".\BlnPrfReport.aspx"
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Seventh cell of each detail row, wrapping the CrrDfr Cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 382 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 380 ".\BlnPrfReport.aspx"
            global::LantaVio.Cell @__ctrl1 = this.@__BuildControl__control25();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 382 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control24);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same Accumulative-based class choice as the other numeric cells.
        /// </summary>
        public void @__DataBinding__control24(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            
            #line 333 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 382 ".\BlnPrfReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", System.Convert.ToString(((bool)(this.Eval("Accumulative"))) ? "tableNumeric em0" : "tableNumeric", System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Cell for ClnBlnBfrAdtSum, the only detail column whose editability and CallFunction
        /// depend on the record. It is also the only one given a TableId.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control27() {
            global::LantaVio.Cell @__ctrl;
            
            #line 386 ".\BlnPrfReport.aspx"
            @__ctrl = new global::LantaVio.Cell();
            
            #line default
            #line hidden
            
            #line 386 ".\BlnPrfReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 386 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "fcClnBlnBfrAdtSum";
            
            #line default
            #line hidden
            
            #line 386 ".\BlnPrfReport.aspx"
            @__ctrl.ColumnId = "ClnBlnBfrAdtSum";
            
            #line default
            #line hidden
            
            #line 386 ".\BlnPrfReport.aspx"
            // TableId is set only on this Cell. Among the detail-row Cells it is the only one that
            // can become editable.
            @__ctrl.TableId = "BlnProfit";
            
            #line default
            #line hidden
            
            #line 386 ".\BlnPrfReport.aspx"
            // Declares the field as decimal for the Cell. The Dfr Cell is the only other detail
            // Cell that sets this.
            @__ctrl.FieldType = global::LantaVio.FieldControlType.@decimal;
            
            #line default
            #line hidden
            
            #line 386 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control27);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding decides editability and sign handling per record. An accumulative record gets a
        /// read-only Cell with "ReadData"; any other record gets an editable Cell with "WriteData".
        /// </summary>
        public void @__DataBinding__control27(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl = ((global::LantaVio.Cell)(sender));
            
            #line 333 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 386 ".\BlnPrfReport.aspx"
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            
            #line default
            #line hidden
            
            #line 386 ".\BlnPrfReport.aspx"
            // For example, Accumulative false gives "WriteData" and Accumulative true gives
            // "ReadData". This choice has to agree with the Editable assignment below, which uses
            // the same flag.
            @__ctrl.CallFunction = System.Convert.ToString(((bool)(this.Eval("Accumulative"))) ? "ReadData" : "WriteData", System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 386 ".\BlnPrfReport.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("ClnBlnBfrAdtSum", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 386 ".\BlnPrfReport.aspx"
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 386 ".\BlnPrfReport.aspx"
            // Editable is the negation of Accumulative. Summary records stay read-only, while
            // plain records accept input.
            @__ctrl.Editable = ((bool)(!((bool)(this.Eval("Accumulative")))));
            
            #line default
            #line hidden
            
            #line 386 ".\BlnPrfReport.aspx"
            // WriteNegative is the negation of Debit. A record with Debit false sets WriteNegative
            // to true, and a DBNull Debit throws on unboxing.
            @__ctrl.WriteNegative = ((bool)(!((bool)(this.Eval("Debit")))));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Eighth cell of each detail row, wrapping the ClnBlnBfrAdtSum Cell. Its class marks
        /// whether the Cell is editable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 390 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 386 ".\BlnPrfReport.aspx"
            global::LantaVio.Cell @__ctrl1 = this.@__BuildControl__control27();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 390 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control26);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the other numeric cells, a non-accumulative record gets "tableEditableNumeric".
        /// This matches the Cell becoming editable in its own binding handler.
        /// </summary>
        public void @__DataBinding__control26(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            
            #line 333 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 390 ".\BlnPrfReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", System.Convert.ToString(((bool)(this.Eval("Accumulative"))) ? "tableNumeric em0" : "tableEditableNumeric", System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Read-only decimal Cell for the Dfr column. Its control ID is fcDiff and its ColumnId is
        /// Dfr.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control29() {
            global::LantaVio.Cell @__ctrl;
            
            #line 394 ".\BlnPrfReport.aspx"
            @__ctrl = new global::LantaVio.Cell();
            
            #line default
            #line hidden
            
            #line 394 ".\BlnPrfReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 394 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "fcDiff";
            
            #line default
            #line hidden
            
            #line 394 ".\BlnPrfReport.aspx"
            @__ctrl.ColumnId = "Dfr";
            
            #line default
            #line hidden
            
            #line 394 ".\BlnPrfReport.aspx"
            @__ctrl.CallFunction = "ReadData";
            
            #line default
            #line hidden
            
            #line 394 ".\BlnPrfReport.aspx"
            // Marks Dfr as a decimal field, the same as ClnBlnBfrAdtSum, although this Cell is
            // fixed as non-editable.
            @__ctrl.FieldType = global::LantaVio.FieldControlType.@decimal;
            
            #line default
            #line hidden
            
            #line 394 ".\BlnPrfReport.aspx"
            @__ctrl.Editable = false;
            
            #line default
            #line hidden
            
            #line 394 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Dfr for the detail record with the shared two-decimal format. RowId again comes
        /// from the record Id.
        /// </summary>
        public void @__DataBinding__control29(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl = ((global::LantaVio.Cell)(sender));
            
            #line 333 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 394 ".\BlnPrfReport.aspx"
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            
            #line default
            #line hidden
            
            #line 394 ".\BlnPrfReport.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("Dfr", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 394 ".\BlnPrfReport.aspx"
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Ninth and last cell of each detail row, wrapping the Dfr Cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 396 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 394 ".\BlnPrfReport.aspx"
            global::LantaVio.Cell @__ctrl1 = this.@__BuildControl__control29();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 396 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control28);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        public void @__DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            
            #line 333 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 396 ".\BlnPrfReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", System.Convert.ToString(((bool)(this.Eval("Accumulative"))) ? "tableNumeric em0" : "tableNumeric", System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills the detail row's cell collection in display order: expander, FllCode, Name, link,
        /// then the five numeric columns. The local variable names do not match their contents; for
        /// example, tableName holds the link cell. Go by the builder each line calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 342 ".\BlnPrfReport.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell tableImage = this.@__BuildControl__control12();
            
            #line default
            #line hidden
            // Adding to the Cells collection rather than through a parser places each cell
            // directly in the row. The order of these Add calls is the column order that the
            // header and totals row must line up with.
            @__ctrl.Add(tableImage);
            
            #line 349 ".\BlnPrfReport.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell tableFGg_Code = this.@__BuildControl__control14();
            
            #line default
            #line hidden
            @__ctrl.Add(tableFGg_Code);
            
            #line 354 ".\BlnPrfReport.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell tableFGg_Lang1 = this.@__BuildControl__control16();
            
            #line default
            #line hidden
            @__ctrl.Add(tableFGg_Lang1);
            
            #line 357 ".\BlnPrfReport.aspx"
            // Despite its name, this variable holds the hyperlink cell, not the Name cell.
            System.Web.UI.HtmlControls.HtmlTableCell tableName = this.@__BuildControl__control18();
            
            #line default
            #line hidden
            @__ctrl.Add(tableName);
            
            #line 364 ".\BlnPrfReport.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell tableRmnAftClnCrrAdtTime = this.@__BuildControl__control20();
            
            #line default
            #line hidden
            @__ctrl.Add(tableRmnAftClnCrrAdtTime);
            
            #line 370 ".\BlnPrfReport.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell tableRmnAftCrrAdtTime = this.@__BuildControl__control22();
            
            #line default
            #line hidden
            @__ctrl.Add(tableRmnAftCrrAdtTime);
            
            #line 376 ".\BlnPrfReport.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell tableCrrDfr = this.@__BuildControl__control24();
            
            #line default
            #line hidden
            @__ctrl.Add(tableCrrDfr);
            
            #line 382 ".\BlnPrfReport.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell tableClnBlnBfrAdtSum = this.@__BuildControl__control26();
            
            #line default
            #line hidden
            @__ctrl.Add(tableClnBlnBfrAdtSum);
            
            #line 390 ".\BlnPrfReport.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell tableDfr = this.@__BuildControl__control28();
            
            #line default
            #line hidden
            @__ctrl.Add(tableDfr);
        }
        
        /// <summary>
        /// Creates the table row for one detail record and fills it with its nine cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 335 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 335 ".\BlnPrfReport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // Cells are added through the row's Cells collection. This gives HtmlTableRow the
            // HtmlTableCell children it requires.
            this.@__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the inner Repeater. Each detail record produces exactly one row,
        /// wrapped in whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 335 ".\BlnPrfReport.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control10();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Footer template of the inner Repeater. It renders only whitespace, so the totals row
        /// comes from the outer item template instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Creates the inner Repeater that lists detail records inside each outer item. It is not
        /// stored in a page field, so code can reach it only through its RepeaterItem, for example
        /// with FindControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControl__control7() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            
            #line 333 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            
            #line default
            #line hidden
            
            #line 333 ".\BlnPrfReport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 333 ".\BlnPrfReport.aspx"
            // The header, item and footer templates are instantiated per binding. Each detail
            // record gets fresh controls from __BuildControl__control9.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            
            #line default
            #line hidden
            
            #line 333 ".\BlnPrfReport.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            
            #line default
            #line hidden
            
            #line 333 ".\BlnPrfReport.aspx"
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30));
            
            #line default
            #line hidden
            
            #line 333 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "rptBlnPrfReportItems";
            
            #line default
            #line hidden
            
            #line 333 ".\BlnPrfReport.aspx"
            // DataSourceID is resolved by looking up the ID inside the same naming container. Each
            // outer item therefore finds the SqlDataSource created in its own item template, and
            // the two must stay in the same template.
            @__ctrl.DataSourceID = "dtSrcBlnPrfReportItems";
            
            #line default
            #line hidden
            
            #line 333 ".\BlnPrfReport.aspx"
            // The handler is defined on the BlnPrfReport base class and runs once for each header,
            // item and footer of the inner Repeater.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptBlnPrfReportItems_ItemDataBound);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the SqlDataSource for the inner Repeater. A new instance is made for every outer
        /// item, so each nested list queries separately.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControl__control31() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            
            #line 404 ".\BlnPrfReport.aspx"
            // Only TemplateControl and ID are set in this markup. Any query settings for this
            // instance are not assigned here.
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line default
            #line hidden
            
            #line 404 ".\BlnPrfReport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 404 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "dtSrcBlnPrfReportItems";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening markup of each outer item's totals row. It has two fixed pieces around one
        /// data-bound piece, rendered as fixed, bound, fixed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control32() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            
            #line 406 ".\BlnPrfReport.aspx"
            // The arguments are two static strings and one data-bound string. Each SetStaticString
            // and SetDataBoundString index must stay within those counts.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line default
            #line hidden
            
            #line 406 ".\BlnPrfReport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 406 ".\BlnPrfReport.aspx"
            // The static text ends inside a single-quoted style attribute. The bound string is
            // inserted there before the second static piece closes the quote.
            @__ctrl.SetStaticString(0, "\r\n                    <tr class=\"em1\" style=\'");
            
            #line default
            #line hidden
            
            #line 406 ".\BlnPrfReport.aspx"
            @__ctrl.SetStaticString(1, "\'>\r\n                        <td colspan=\"4\" class=\"tableText\">\r\n                     " +
                        "       ");
            
            #line default
            #line hidden
            
            #line 406 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control32);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the style slot of the totals row from the outer record's Type. The outer record is
        /// the one being bound when the outer item's controls are bound.
        /// </summary>
        public void @__DataBind__control32(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            
            #line 336 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 406 ".\BlnPrfReport.aspx"
            // For example, Type 2 renders style='display:none;' and hides the totals row, while
            // Type 1 renders an empty style. Type must be a non-null int, or the unboxing throws.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((int)(this.Eval("Type"))) == 2 ? "display:none;" : "", System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Literal at the start of the totals row's label cell. It shows the outer record's
        /// Description ahead of the fixed label text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control33() {
            System.Web.UI.WebControls.Literal @__ctrl;
            
            #line 407 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 407 ".\BlnPrfReport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 407 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "ltrTotal";
            
            #line default
            #line hidden
            
            #line 407 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control33);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Description from the outer record, the same value shown in the description row at
        /// the top of the item.
        /// </summary>
        public void @__DataBinding__control33(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            
            #line 336 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 407 ".\BlnPrfReport.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Totals Cell for RmnAftClnCrrAdtTime. Its ID matches the detail-row Cell, but it lives in
        /// the outer item's naming container, so the two do not clash.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control35() {
            global::LantaVio.Cell @__ctrl;
            
            #line 412 ".\BlnPrfReport.aspx"
            @__ctrl = new global::LantaVio.Cell();
            
            #line default
            #line hidden
            
            #line 412 ".\BlnPrfReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 412 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "fcRmnAftClnCrrAdtTime";
            
            #line default
            #line hidden
            
            #line 412 ".\BlnPrfReport.aspx"
            // Totals Cells use "ReadFooterData" instead of "ReadData". This distinguishes them
            // from the per-record Cells that share the same ColumnId.
            @__ctrl.CallFunction = "ReadFooterData";
            
            #line default
            #line hidden
            
            #line 412 ".\BlnPrfReport.aspx"
            @__ctrl.ColumnId = "RmnAftClnCrrAdtTime";
            
            #line default
            #line hidden
            
            #line 412 ".\BlnPrfReport.aspx"
            @__ctrl.Editable = false;
            
            #line default
            #line hidden
            
            #line 412 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control35);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds against the outer record. RowId comes from Type, not Id, so totals Cells are keyed
        /// by the outer record's Type.
        /// </summary>
        public void @__DataBinding__control35(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl = ((global::LantaVio.Cell)(sender));
            
            #line 336 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 412 ".\BlnPrfReport.aspx"
            // Type must be a non-null int here as well. The same value also controls whether the
            // totals row is hidden.
            @__ctrl.RowId = ((int)(this.Eval("Type")));
            
            #line default
            #line hidden
            
            #line 412 ".\BlnPrfReport.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("RmnAftClnCrrAdtTime", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 412 ".\BlnPrfReport.aspx"
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Totals cell for RmnAftClnCrrAdtTime with a fixed "tableNumeric" class. Totals cells
        /// ignore Accumulative.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 409 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 409 ".\BlnPrfReport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 409 ".\BlnPrfReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableNumeric");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 412 ".\BlnPrfReport.aspx"
            global::LantaVio.Cell @__ctrl1 = this.@__BuildControl__control35();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Totals Cell for RmnAftCrrAdtTime. It is read-only, uses "ReadFooterData", and is keyed
        /// by Type at binding time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control37() {
            global::LantaVio.Cell @__ctrl;
            
            #line 424 ".\BlnPrfReport.aspx"
            @__ctrl = new global::LantaVio.Cell();
            
            #line default
            #line hidden
            
            #line 424 ".\BlnPrfReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 424 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "fcRmnAftCrrAdtTime";
            
            #line default
            #line hidden
            
            #line 424 ".\BlnPrfReport.aspx"
            @__ctrl.CallFunction = "ReadFooterData";
            
            #line default
            #line hidden
            
            #line 424 ".\BlnPrfReport.aspx"
            @__ctrl.ColumnId = "RmnAftCrrAdtTime";
            
            #line default
            #line hidden
            
            #line 424 ".\BlnPrfReport.aspx"
            @__ctrl.Editable = false;
            
            #line default
            #line hidden
            
            #line 424 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds RowId from the outer record's Type and formats its RmnAftCrrAdtTime with
        /// "#,##0.00".
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl = ((global::LantaVio.Cell)(sender));
            
            #line 336 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 424 ".\BlnPrfReport.aspx"
            @__ctrl.RowId = ((int)(this.Eval("Type")));
            
            #line default
            #line hidden
            
            #line 424 ".\BlnPrfReport.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("RmnAftCrrAdtTime", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 424 ".\BlnPrfReport.aspx"
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Totals cell for RmnAftCrrAdtTime, with a fixed "tableNumeric" class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 421 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 421 ".\BlnPrfReport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 421 ".\BlnPrfReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableNumeric");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 424 ".\BlnPrfReport.aspx"
            global::LantaVio.Cell @__ctrl1 = this.@__BuildControl__control37();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Totals Cell for CrrDfr. It reuses the fcCrrDiff ID and CrrDfr ColumnId of the detail
        /// Cell, but calls "ReadFooterData".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control39() {
            global::LantaVio.Cell @__ctrl;
            
            #line 436 ".\BlnPrfReport.aspx"
            @__ctrl = new global::LantaVio.Cell();
            
            #line default
            #line hidden
            
            #line 436 ".\BlnPrfReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 436 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "fcCrrDiff";
            
            #line default
            #line hidden
            
            #line 436 ".\BlnPrfReport.aspx"
            @__ctrl.ColumnId = "CrrDfr";
            
            #line default
            #line hidden
            
            #line 436 ".\BlnPrfReport.aspx"
            @__ctrl.CallFunction = "ReadFooterData";
            
            #line default
            #line hidden
            
            #line 436 ".\BlnPrfReport.aspx"
            @__ctrl.Editable = false;
            
            #line default
            #line hidden
            
            #line 436 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control39);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds RowId from Type and the formatted CrrDfr total from the outer record.
        /// </summary>
        public void @__DataBinding__control39(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl = ((global::LantaVio.Cell)(sender));
            
            #line 336 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 436 ".\BlnPrfReport.aspx"
            @__ctrl.RowId = ((int)(this.Eval("Type")));
            
            #line default
            #line hidden
            
            #line 436 ".\BlnPrfReport.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("CrrDfr", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 436 ".\BlnPrfReport.aspx"
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Totals cell for CrrDfr, with a fixed "tableNumeric" class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 433 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 433 ".\BlnPrfReport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 433 ".\BlnPrfReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableNumeric");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 436 ".\BlnPrfReport.aspx"
            global::LantaVio.Cell @__ctrl1 = this.@__BuildControl__control39();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Totals Cell for ClnBlnBfrAdtSum. Unlike its detail counterpart, it is always read-only,
        /// has no TableId or FieldType, and does not depend on Accumulative or Debit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control41() {
            global::LantaVio.Cell @__ctrl;
            
            #line 448 ".\BlnPrfReport.aspx"
            @__ctrl = new global::LantaVio.Cell();
            
            #line default
            #line hidden
            
            #line 448 ".\BlnPrfReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 448 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "fcClnBlnBfrAdtSum";
            
            #line default
            #line hidden
            
            #line 448 ".\BlnPrfReport.aspx"
            @__ctrl.CallFunction = "ReadFooterData";
            
            #line default
            #line hidden
            
            #line 448 ".\BlnPrfReport.aspx"
            @__ctrl.ColumnId = "ClnBlnBfrAdtSum";
            
            #line default
            #line hidden
            
            #line 448 ".\BlnPrfReport.aspx"
            @__ctrl.Editable = false;
            
            #line default
            #line hidden
            
            #line 448 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control41);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds RowId from Type and the formatted ClnBlnBfrAdtSum total from the outer record.
        /// DBNull shows as empty text.
        /// </summary>
        public void @__DataBinding__control41(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl = ((global::LantaVio.Cell)(sender));
            
            #line 336 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 448 ".\BlnPrfReport.aspx"
            @__ctrl.RowId = ((int)(this.Eval("Type")));
            
            #line default
            #line hidden
            
            #line 448 ".\BlnPrfReport.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("ClnBlnBfrAdtSum", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 448 ".\BlnPrfReport.aspx"
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Totals cell for ClnBlnBfrAdtSum, with a fixed "tableNumeric" class instead of the
        /// editable class used in detail rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 445 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 445 ".\BlnPrfReport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 445 ".\BlnPrfReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableNumeric");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 448 ".\BlnPrfReport.aspx"
            global::LantaVio.Cell @__ctrl1 = this.@__BuildControl__control41();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Totals Cell for Dfr, read-only and calling "ReadFooterData". It sets no FieldType,
        /// unlike the detail Dfr Cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control43() {
            global::LantaVio.Cell @__ctrl;
            
            #line 460 ".\BlnPrfReport.aspx"
            @__ctrl = new global::LantaVio.Cell();
            
            #line default
            #line hidden
            
            #line 460 ".\BlnPrfReport.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 460 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "fcDiff";
            
            #line default
            #line hidden
            
            #line 460 ".\BlnPrfReport.aspx"
            @__ctrl.ColumnId = "Dfr";
            
            #line default
            #line hidden
            
            #line 460 ".\BlnPrfReport.aspx"
            @__ctrl.CallFunction = "ReadFooterData";
            
            #line default
            #line hidden
            
            #line 460 ".\BlnPrfReport.aspx"
            @__ctrl.Editable = false;
            
            #line default
            #line hidden
            
            #line 460 ".\BlnPrfReport.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control43);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds RowId from Type and the formatted Dfr total from the outer record.
        /// </summary>
        public void @__DataBinding__control43(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl = ((global::LantaVio.Cell)(sender));
            
            #line 336 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 460 ".\BlnPrfReport.aspx"
            @__ctrl.RowId = ((int)(this.Eval("Type")));
            
            #line default
            #line hidden
            
            #line 460 ".\BlnPrfReport.aspx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("Dfr", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 460 ".\BlnPrfReport.aspx"
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Last totals cell, for Dfr, with a fixed "tableNumeric" class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control42() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 457 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 457 ".\BlnPrfReport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 457 ".\BlnPrfReport.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableNumeric");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 460 ".\BlnPrfReport.aspx"
            global::LantaVio.Cell @__ctrl1 = this.@__BuildControl__control43();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Outer Repeater item template. It renders, in order, a description row, a hidden spacer
        /// row, the nested detail Repeater, its data source, and a totals row followed by another
        /// hidden spacer row. Everything outside the nested Repeater is bound against the outer
        /// record.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            // The description cell spans eight columns, and all four border classes plus noBcColor
            // are applied to that one cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td colspan=\"8\" class=\"em1 no" +
                        "LeftBorder noRightBorder noTopBorder noBottomBorder noBcColor\">\r\n               " +
                        "             "));
            
            #line 338 ".\BlnPrfReport.aspx"
            // The description literal is inserted between the opening and closing markup of its
            // cell, so its text becomes the cell content.
            System.Web.UI.WebControls.Literal ltrPartDescription = this.@__BuildControl__control6();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(ltrPartDescription);
            // The spacer row is kept in the layout through visibility: hidden rather than removed,
            // and it has no cells.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr cl" +
                        "ass=\"noLeftBorder noRightBorder noTopBorder noBottomBorder noBcColor\" style=\"visib" +
                        "ility: hidden\">\r\n                    </tr>\r\n                    "));
            
            #line 332 ".\BlnPrfReport.aspx"
            // Added after the spacer row, so detail rows render between the description row and
            // the totals row.
            System.Web.UI.WebControls.Repeater rptBlnPrfReportItems = this.@__BuildControl__control7();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(rptBlnPrfReportItems);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line 403 ".\BlnPrfReport.aspx"
            // The data source renders no markup. Its position only matters because it must be in
            // the same item as the inner Repeater for the DataSourceID lookup.
            System.Web.UI.WebControls.SqlDataSource dtSrcBlnPrfReportItems = this.@__BuildControl__control31();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(dtSrcBlnPrfReportItems);
            
            #line 406 ".\BlnPrfReport.aspx"
            // Starts the totals row. Its opening tr carries the bound style that hides the whole
            // row when Type is 2.
            System.Web.UI.DataBoundLiteralControl literal100 = this.@__BuildControl__control32();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(literal100);
            
            #line 407 ".\BlnPrfReport.aspx"
            // The label cell opened by the previous literal is filled with the Description text,
            // then the fixed label text follows.
            System.Web.UI.WebControls.Literal ltrTotal = this.@__BuildControl__control33();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(ltrTotal);
            // Closes the four-column label cell. With the five numeric cells after it, the totals
            // row spans the same nine columns as a detail row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            iš viso:\r\n                        </td>\r\n  " +
                        "                      "));
            
            #line 409 ".\BlnPrfReport.aspx"
            // The five totals cells follow the label in the same order as the last five detail-row
            // columns, so the totals line up under their columns.
            System.Web.UI.HtmlControls.HtmlTableCell tableRmnAftClnCrrAdtTime = this.@__BuildControl__control34();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(tableRmnAftClnCrrAdtTime);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 421 ".\BlnPrfReport.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell tableRmnAftCrrAdtTime = this.@__BuildControl__control36();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(tableRmnAftCrrAdtTime);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 433 ".\BlnPrfReport.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell tableCrrDfr = this.@__BuildControl__control38();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(tableCrrDfr);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 445 ".\BlnPrfReport.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell tableClnBlnBfrAdtSum = this.@__BuildControl__control40();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(tableClnBlnBfrAdtSum);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 457 ".\BlnPrfReport.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell tableDfr = this.@__BuildControl__control42();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(tableDfr);
            // Closes the totals row and adds a second hidden spacer row, which ends the block for
            // one outer record.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </tr>\r\n                    <tr class=\"noLeftBorder noRight" +
                        "Border noTopBorder noBottomBorder noBcColor\" style=\"visibility: hidden\">\r\n       " +
                        "             </tr>\r\n                "));
        }
        
        /// <summary>
        /// Outer Repeater footer template. It closes the tbody and the table opened in the header,
        /// so removing it would leave the table unclosed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </tbody> </table>\r\n                "));
        }
        
        /// <summary>
        /// Creates the outer Repeater, stores it in the page field, and connects its three
        /// templates, its data source and its item-bound handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptBlnPrfReport() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            
            #line 322 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            
            #line default
            #line hidden
            
            #line 322 ".\BlnPrfReport.aspx"
            // Assigning the base-class field gives page code direct access to this Repeater. The
            // nested controls get no such field.
            this.rptBlnPrfReport = @__ctrl;
            
            #line default
            #line hidden
            
            #line 322 ".\BlnPrfReport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 322 ".\BlnPrfReport.aspx"
            // The header comes from __BuildControl__control3, the items from
            // __BuildControl__control5 and the footer from __BuildControl__control44. Together
            // they produce one table.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            
            #line default
            #line hidden
            
            #line 333 ".\BlnPrfReport.aspx"
            // Each outer record instantiates the full item template, including its own inner
            // Repeater and SqlDataSource.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            
            #line default
            #line hidden
            
            #line 401 ".\BlnPrfReport.aspx"
            // The footer supplies the closing table tags. Header and footer must change together
            // to keep the markup balanced.
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control44));
            
            #line default
            #line hidden
            
            #line 322 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "rptBlnPrfReport";
            
            #line default
            #line hidden
            
            #line 322 ".\BlnPrfReport.aspx"
            // Resolved by ID at binding time against the SqlDataSource that __BuildControlcontent
            // adds next to the UpdatePanel.
            @__ctrl.DataSourceID = "dtSrcBlnPrfReport";
            
            #line default
            #line hidden
            
            #line 322 ".\BlnPrfReport.aspx"
            // The handler on the BlnPrfReport base class runs for each outer item after its own
            // controls, including the nested Repeater, have been bound.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptBlnPrfReport_ItemDataBound);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the UpdatePanel: the outer Repeater framed by whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 321 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.Repeater rptBlnPrfReport = this.@__BuildControlrptBlnPrfReport();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(rptBlnPrfReport);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Creates the UpdatePanel that wraps the report table. It is stored in the page field so
        /// page code can refresh it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupMainRepeater() {
            System.Web.UI.UpdatePanel @__ctrl;
            
            #line 320 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            
            #line 320 ".\BlnPrfReport.aspx"
            // The base-class field gives code access to the panel, for example to call Update when
            // UpdateMode is Conditional.
            this.upMainRepeater = @__ctrl;
            
            #line default
            #line hidden
            
            #line 320 ".\BlnPrfReport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 320 ".\BlnPrfReport.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            
            #line default
            #line hidden
            
            #line 320 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "upMainRepeater";
            
            #line default
            #line hidden
            
            #line 320 ".\BlnPrfReport.aspx"
            // With Conditional mode the panel re-renders during an asynchronous postback only when
            // one of its own triggers fires or Update is called.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the SqlDataSource used by the outer Repeater and stores it in the base-class
        /// field. Only its ID is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcBlnPrfReport() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            
            #line 316 ".\BlnPrfReport.aspx"
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line default
            #line hidden
            
            #line 316 ".\BlnPrfReport.aspx"
            // The field lets page code configure this data source before the outer Repeater binds.
            this.dtSrcBlnPrfReport = @__ctrl;
            
            #line default
            #line hidden
            
            #line 316 ".\BlnPrfReport.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 316 ".\BlnPrfReport.aspx"
            @__ctrl.ID = "dtSrcBlnPrfReport";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "content" region: the UpdatePanel first, then the outer data source, with
        /// whitespace literals between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcontent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 320 ".\BlnPrfReport.aspx"
            // The outer Repeater lives inside the panel's template and its data source outside it.
            // The ID lookup still finds the data source through the enclosing naming containers.
            System.Web.UI.UpdatePanel upMainRepeater = this.@__BuildControlupMainRepeater();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(upMainRepeater);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 316 ".\BlnPrfReport.aspx"
            System.Web.UI.WebControls.SqlDataSource dtSrcBlnPrfReport = this.@__BuildControldtSrcBlnPrfReport();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(dtSrcBlnPrfReport);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Root of the control tree. It sets the master page, initializes the culture, registers
        /// the content template and adds trailing whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.add_blnprfreport_aspx @__ctrl) {
            
            #line 5 ".\BlnPrfReport.aspx"
            // The master page has to be assigned during tree construction, before the page's
            // PreInit stage, where the framework applies it.
            @__ctrl.MasterPageFile = "~/Master/MasterPage.master";
            
            #line default
            #line hidden
            // Running InitializeCulture here, before any controls are bound, means every later
            // Convert.ToString and "#,##0.00" format uses the culture it sets.
            this.InitializeCulture();
            
            #line 312 ".\BlnPrfReport.aspx"
            // The "content" template is instantiated into the master page's placeholder with that
            // ID. A master without such a placeholder would fail to host it.
            this.AddContentTemplate("content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcontent)));
            
            #line default
            #line hidden
            // Adds a single trailing line break as the page's own direct child.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 463 ".\BlnPrfReport.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs before the page lifecycle. It binds the shared string resource, builds the whole
        /// control tree, attaches the file dependencies and turns on request validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization must run first, so the page is ready before controls are
            // added to it.
            base.FrameworkInitialize();
            // Must precede __BuildControlTree, because the resource-based literal in the outer
            // header reads its text through this pointer.
            this.SetStringResourcePointer(global::ASP.add_blnprfreport_aspx.@__stringResource, 0);
            // Passing this page as the root makes it the parent of the top-level literal and the
            // target of AddContentTemplate.
            this.@__BuildControlTree(this);
            // Attaches the list prepared once in the constructor, so every instance shares the
            // same wrapped dependencies.
            this.AddWrappedFileDependencies(global::ASP.add_blnprfreport_aspx.@__fileDependencies);
            // ValidateInput marks the form, query string and cookie collections to be checked when
            // they are read. Potentially dangerous input then raises an exception at the first
            // access.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type instead of computing one at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 372765315;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It passes the context to the base page, which runs the full
        /// lifecycle, including FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
