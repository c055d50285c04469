/*
 * Builds the page at ~/Add/PsbDoAdtEstimations.aspx, which shows estimation rows as a table inside
 * the master page's "content" region. That region holds a conditionally refreshed UpdatePanel
 * wrapping a Repeater fed by a SqlDataSource; the repeater's header, item and footer templates
 * emit the table's opening markup, one row per data item, and the closing tags. Each row has four
 * cells: an expander control, the No value, the Description, and an editable Cell control for
 * Estimation, all filled by DataBinding handlers that read the current item through Eval. The
 * Group flag decides styling: group rows get an extra CSS class, a two-column description cell and
 * a hidden estimation cell. The string resource and file dependency list are loaded once into
 * static fields and attached to each instance in FrameworkInitialize.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    /// <summary>
    ///add_psbdoadtestimations_aspx 的开发人员输入窗体，用于
    ///绑定在请求时客户端浏览器进行呈现的 HTML。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class add_psbdoadtestimations_aspx : global::PsbDoAdtEstimations, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor call so that later instances skip reloading the string
        /// resource and rebuilding the dependency list; shared by every instance in the application
        /// domain.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the page's string resource, read once; FrameworkInitialize hands it to each
        /// instance so that resource-based literals such as the header markup can be sliced from
        /// it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the files this page depends on, built once and added to every instance
        /// so that a change in any listed file invalidates the compiled page.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public add_psbdoadtestimations_aspx() {
            string[] dependencies;
            // Set on every instance, before the static check, so each page object knows its own
            // app-relative path.
            this.AppRelativeVirtualPath = "~/Add/PsbDoAdtEstimations.aspx";
            // Only the first construction fills the two shared statics; all later instances reuse
            // them.
            if ((add_psbdoadtestimations_aspx.@__initialized == false)) {
                add_psbdoadtestimations_aspx.@__stringResource = this.ReadStringResource();
                // Sixteen entries: the page markup and its code file, the master page, and the
                // expander, dialog and context-menu user controls with their code files.
                dependencies = new string[16];
                dependencies[0] = "~/Master/MasterPage.master.cs";
                dependencies[1] = "~/Dialogs/AddCellComment.ascx";
                dependencies[2] = "~/Expander/ItemExpander.ascx";
                dependencies[3] = "~/Dialogs/CellComments.ascx";
                dependencies[4] = "~/Dialogs/CellLog.ascx";
                dependencies[5] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[6] = "~/Dialogs/CellLog.ascx.cs";
                dependencies[7] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[8] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[9] = "~/Add/PsbDoAdtEstimations.aspx.cs";
                dependencies[10] = "~/Expander/HeaderExpander.ascx";
                dependencies[11] = "~/Master/MasterPage.master";
                dependencies[12] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[13] = "~/Expander/ItemExpander.ascx.cs";
                dependencies[14] = "~/Expander/HeaderExpander.ascx.cs";
                dependencies[15] = "~/Add/PsbDoAdtEstimations.aspx";
                // Wrapping is done once here, so per-request work in FrameworkInitialize is only a
                // lookup of the stored list.
                add_psbdoadtestimations_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                add_psbdoadtestimations_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so this lets a request run for a very long time before
            // the server aborts it.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Creates the header expander user control and initializes it against this page, so it
        /// joins the page lifecycle like a control declared in markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.expander_headerexpander_ascx @__BuildControl__control4() {
            global::ASP.expander_headerexpander_ascx @__ctrl;
            @__ctrl = new global::ASP.expander_headerexpander_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the repeater's header template: opening table and thead markup, the header
        /// expander in the first header cell, then the rest of the header markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 12 ""

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table id=\"extTable1\" class=\"dataTable\">\r\n                        <thead>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            
            #line 20 ""

            #line default
            #line hidden
            global::ASP.expander_headerexpander_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 20 ""

            #line default
            #line hidden
            // Adds the remaining header markup as a literal taken from the shared string resource
            // at the given offset and length; it depends on SetStringResourcePointer having run in
            // FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9504, 531, true));
        }

        /// <summary>
        /// Creates the item expander for one repeater row and hooks its DataBinding so that its
        /// node fields are set from that row's data item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.expander_itemexpander_ascx @__BuildControl__control9() {
            global::ASP.expander_itemexpander_ascx @__ctrl;
            @__ctrl = new global::ASP.expander_itemexpander_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the row binds; Eval reads fields of the current repeater data item, so this
        /// only works during the repeater's data binding.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            global::ASP.expander_itemexpander_ascx @__ctrl;
            @__ctrl = ((global::ASP.expander_itemexpander_ascx)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line 22 ""
            // Each data item must supply a non-null integer Id; a null or non-integer value makes
            // the cast yield null and Value throw.
            @__ctrl.NodeId = (this.Eval("Id") as int?).Value;
            
            #line default
            #line hidden
            
            #line 22 ""
            // ParentId stays nullable: a null or non-integer value is passed on as null, which is
            // how a top-level node is represented.
            @__ctrl.ParentId = this.Eval("ParentId") as int?;
            
            #line default
            #line hidden
            
            #line 22 ""
            // Group must be a non-null bool; the direct cast throws on null or on any other type.
            @__ctrl.Group = (bool)this.Eval("Group");
            
            #line default
            #line hidden
            
        }

        /// <summary>
        /// First row cell, styled as an image cell, holding the item expander between whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableImage");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 25 ""

            #line default
            #line hidden
            global::ASP.expander_itemexpander_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 25 ""

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Literal for the No column: two static strings with one bound slot between them, rendered
        /// as static0 + bound0 + static1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the bound slot with the row's No value; for No = 5 the cell renders as newline and
        /// spaces, then "5", then newline and spaces.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line 27 ""
            // Convert.ToString turns a null or database null into an empty string, so a missing No
            // renders as an empty cell instead of failing.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("No"), global::System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Second row cell, holding the No literal; its CSS class is chosen at bind time by the
        /// handler registered below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Group rows get "em0 tableText" and other rows get "tableText", so group headings are
        /// styled apart from ordinary rows.
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line 26 ""
            @__ctrl.Attributes["class"] = System.Convert.ToString((bool)this.Eval("Group") ? "em0 tableText" : "tableText", global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Literal for the Description column, built the same way as the No literal: two static
        /// strings around one bound slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control13() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the bound slot with the row's Description text, formatted with the current
        /// culture.
        /// </summary>
        public void @__DataBind__control13(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line 29 ""
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Description"), global::System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Third row cell, holding the Description literal; class and column span are set per row
        /// when it binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the description cell's class and width from the row's Group flag, working together
        /// with the estimation cell handler below.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line 28 ""
            @__ctrl.Attributes["class"] = System.Convert.ToString((bool)this.Eval("Group") ? "em0 tableText" : "tableText", global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 30 ""
            // For a group row the description spans two columns because the estimation cell is
            // hidden for that row; Group = true gives ColSpan 2, Group = false gives 1, so each
            // row covers the same width either way.
            @__ctrl.ColSpan = (bool)this.Eval("Group") ? 2 : 1;
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the editable Cell for the Estimation column; TableId and ColumnId are fixed here,
        /// and the row key comes from binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control15() {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = new global::LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID repeats in every row, but each repeater item is its own naming container, so
            // the rendered client IDs stay distinct.
            @__ctrl.ID = "fldEstimation";
            @__ctrl.TableId = "PsbDoAdtEstimations";
            @__ctrl.ColumnId = "Estimation";
            @__ctrl.FieldType = global::LantaVio.FieldControlType.String;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the Cell to the current item: RowId from Id and Text from Estimation.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = ((global::LantaVio.Cell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line 33 ""
            // Direct cast: Id must be a non-null int here as well, or binding throws.
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            
            #line default
            #line hidden
            
            #line 33 ""
            // A null Estimation shows as an empty string, since Convert.ToString maps null and
            // database null to empty.
            @__ctrl.Text = System.Convert.ToString(this.Eval("Estimation"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Fourth row cell, marked with the editable-text class, wrapping the estimation Cell; its
        /// visibility is decided per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableText");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 32 ""

            #line default
            #line hidden
            global::LantaVio.Cell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 32 ""

            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hides the estimation cell on group rows, which is why the description cell of those rows
        /// spans two columns.
        /// </summary>
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line 31 ""
            // Visible is true only when Group is false; Group = true hides the cell and its Cell
            // control, so group rows offer no editable estimate.
            @__ctrl.Visible = ((bool)this.Eval("Group")) == false ? true : false;
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Adds the four cells in column order: expander, No, Description, Estimation; the order
        /// must match the header columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl4);
        }

        /// <summary>
        /// Builds one table row for a repeater item and fills its cell collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // TemplateControl ties the row to this page, so the binding handlers of its cells
            // resolve against this class.
            @__ctrl.TemplateControl = this;
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Item template: wraps each row in whitespace literals; it runs once per data item the
        /// repeater binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line 24 ""

            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Footer template: closes the table body and the table opened in the header template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </tbody> </table>\r\n                "));
        }

        /// <summary>
        /// Creates the repeater, stores it in the page field and attaches the header, item and
        /// footer templates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlrptPsbDoAdtEstimations() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            
            #line 7 "Add/PsbDoAdtEstimations.aspx"
            // Stored before the templates are set, so page code can reach the repeater through
            // this field once the tree is built.
            this.rptPsbDoAdtEstimations = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16));
            @__ctrl.ID = "rptPsbDoAdtEstimations";
            // The repeater finds its data source by this ID when it binds, so it must match the
            // SqlDataSource ID set further down.
            @__ctrl.DataSourceID = "dtSrcPsbDoAdtEstimations";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the update panel: just the repeater between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 7 ""

            #line default
            #line hidden
            global::System.Web.UI.WebControls.Repeater @__ctrl1;
            @__ctrl1 = this.@__BuildControlrptPsbDoAdtEstimations();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Creates the update panel that wraps the repeater and stores it in the page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupMainRepeater() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            
            #line 6 "Add/PsbDoAdtEstimations.aspx"
            this.upMainRepeater = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "upMainRepeater";
            // Conditional mode: the panel's content is re-rendered on a partial postback only when
            // one of its triggers fires or Update is called on it.
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the SqlDataSource and stores it in the page field; the repeater reaches it
        /// through the DataSourceID set above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcPsbDoAdtEstimations() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            #line 37 "Add/PsbDoAdtEstimations.aspx"
            this.dtSrcPsbDoAdtEstimations = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dtSrcPsbDoAdtEstimations";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the master's "content" region: the update panel first, then the data source, which
        /// renders no visible markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcontent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 6 ""

            #line default
            #line hidden
            global::System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlupMainRepeater();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 37 ""

            #line default
            #line hidden
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl2;
            @__ctrl2 = this.@__BuildControldtSrcPsbDoAdtEstimations();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the page itself: picks the master page, sets culture, and registers the content
        /// for the master's placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.add_psbdoadtestimations_aspx @__ctrl) {
            
            #line 2 "Add/PsbDoAdtEstimations.aspx"
            ((global::System.Web.UI.Page)(@__ctrl)).MasterPageFile = "~/Master/MasterPage.master";

            #line default
            #line hidden
            this.InitializeCulture();
            // The name "content" must match a placeholder ID in the master page; the template runs
            // when the master instantiates that placeholder.
            this.AddContentTemplate("content", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlcontent)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Per-instance setup, in this order: the string resource pointer, then the control tree,
        /// then file dependencies, then request validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must precede building the control tree, since resource-based literals read from this
            // pointer.
            this.SetStringResourcePointer(add_psbdoadtestimations_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the shared dependency list built in the constructor, so edits to any listed
            // file invalidate this page.
            this.AddWrappedFileDependencies(add_psbdoadtestimations_aspx.@__fileDependencies);
            // Turns on request validation, so form, query and cookie values are checked for
            // dangerous markup when the page reads them.
            this.Request.ValidateInput();

        }
        
        /// <summary>
        /// Returns a fixed value that identifies this page type, used to check that posted view
        /// state belongs to this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1845160371;
        }
        
        /// <summary>
        /// Hands the request to the base page, which runs the lifecycle that calls
        /// FrameworkInitialize and binds the repeater.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}


#pragma warning restore 1591
