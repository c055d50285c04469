/*
 * Builds the server control tree for the ~/Add/IntAdtPlan.aspx page on top of the IntAdtPlan base
 * class. The tree holds a filter with three drop-down lists and, inside a conditionally updated
 * UpdatePanel, a Repeater whose header, item and footer templates render one 19-column table of
 * audit procedure rows. Construction caches the page's string resource and its file dependency
 * list once in static fields. FrameworkInitialize then points the page at that resource, builds
 * the tree, registers the dependencies and turns on request validation. Each repeater item holds
 * two hidden tbody blocks, a group summary row and a detail row, whose cells read columns of the
 * current data item in DataBinding handlers through Page.Eval; the footer cells receive only
 * format strings.
 */
namespace ASP {
    
    
    /// <summary>
    /// Page handler for ~/Add/IntAdtPlan.aspx. The instance fields it assigns (filter,
    /// rptIntAdtPlan, dtSrcIntAdtPlan, updAdtProcedures, dtSrcAdtProcedures, dtSrcUsers) and the
    /// rptIntAdtPlan_ItemDataBound handler belong to IntAdtPlan, so renaming them there breaks this
    /// class. Each private builder creates one control, sets its properties, builds its children
    /// and returns it to the builder above it. The nesting of calls therefore mirrors the nesting
    /// of the page markup, and the order of the Add calls is the render order.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class add_intadtplan_aspx : global::IntAdtPlan, System.Web.IHttpHandler {
        
        /// <summary>
        /// Starts false and becomes true once the first constructed instance has filled
        /// __stringResource and __fileDependencies. Every later instance sees true and skips
        /// reading the resource and building the dependency list. Being static, the flag is shared
        /// by all requests for this page type in the application domain.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once by the constructor. FrameworkInitialize
        /// passes it to SetStringResourcePointer on every instance, and the header template's
        /// resource-based literal cuts its markup out of this block by offset and length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the 20 markup and code paths listed in the constructor, shared by all
        /// instances. AddWrappedFileDependencies registers this same object on each request as the
        /// page's file dependencies, so the list is built only once.
        /// </summary>
        private static object __fileDependencies;
        /// <summary>
        /// Constructor: sets the app-relative path, fills the static caches on the first
        /// construction only, then sets the script timeout. The timeout step sits outside the
        /// guard, so it runs for every instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public add_intadtplan_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Add/IntAdtPlan.aspx";
            if ((ASP.add_intadtplan_aspx.__initialized == false)) {
                ASP.add_intadtplan_aspx.__stringResource = this.ReadStringResource();
                // The array length has to match the entries assigned below: 20 slots hold indexes
                // 0 to 19. Adding a dependency without enlarging the array throws
                // IndexOutOfRangeException on the first construction.
                dependencies = new string[20];
                dependencies[0] = "~/Expander/ItemExpander.ascx";
                dependencies[1] = "~/Master/MasterPage.master.cs";
                dependencies[2] = "~/Expander/HeaderExpander.ascx.cs";
                dependencies[3] = "~/UserControls/Filter.ascx";
                dependencies[4] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[5] = "~/UserControls/ModalPopupEx.ascx.cs";
                dependencies[6] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[7] = "~/Master/MasterPage.master";
                dependencies[8] = "~/Expander/ItemExpander.ascx.cs";
                dependencies[9] = "~/UserControls/ModalPopupEx.ascx";
                dependencies[10] = "~/Dialogs/AddCellComment.ascx";
                dependencies[11] = "~/UserControls/Filter.ascx.cs";
                dependencies[12] = "~/Add/IntAdtPlan.aspx";
                dependencies[13] = "~/Dialogs/CellComments.ascx";
                dependencies[14] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[15] = "~/Add/IntAdtPlan.aspx.cs";
                dependencies[16] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[17] = "~/Expander/HeaderExpander.ascx";
                dependencies[18] = "~/Dialogs/CellLog.ascx";
                dependencies[19] = "~/Dialogs/CellLog.ascx.cs";
                // The wrapped list is stored before the flag is set. If reading the resource or
                // wrapping throws, __initialized stays false and the next construction tries the
                // whole block again.
                ASP.add_intadtplan_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.add_intadtplan_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds. 30000000 seconds / 86400 gives about 347 days.
            // The value is assigned on each new instance, not only on the first.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Label cell of the first filter row. It is a td with class label whose only content is a
        /// literal holding the caption text wrapped in line breaks and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "label");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Audito procedūra:\r\n                    "));
            return __ctrl;
        }

        /// <summary>
        /// Builds the drop-down ddlAdtProcedures. ApplyStyleSheetSkin runs before the property
        /// assignments, so the values set here override any skin. DataSourceID names
        /// dtSrcAdtProcedures, which sits at content level beside the filter. The list's lookup
        /// searches outward through naming containers, so that ID must stay reachable from inside
        /// the filter template. Each source row must expose columns named value and text, which
        /// become the item values and captions; a missing column makes binding throw.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.FDropDownList __BuildControl__control7() {
            LantaVio.FDropDownList __ctrl;
            __ctrl = new LantaVio.FDropDownList();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlAdtProcedures";
            __ctrl.DataSourceID = "dtSrcAdtProcedures";
            __ctrl.DataValueField = "value";
            __ctrl.DataTextField = "text";
            __ctrl.CssClass = "input globalText";
            return __ctrl;
        }

        /// <summary>
        /// Input cell for the first filter row, class input. It wraps the drop-down from
        /// __BuildControl__control7 between two whitespace literals, so the list becomes the td's
        /// only server child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "input");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            LantaVio.FDropDownList __ctrl1 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }

        /// <summary>
        /// Fills the first filter row's cell collection: the label cell, then the input cell. The
        /// order of these Add calls is the column order in the rendered row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl4);
        }

        /// <summary>
        /// Row adtProcedureRow. TemplateControl points at this page, tying the row to the page even
        /// though it is created inside the filter's template. The row exists before its Cells
        /// collection is handed to __BuildControl__control4, so the cells attach to this row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "adtProcedureRow";
            this.__BuildControl__control4(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell of the second filter row. It has the same shape and class as
        /// __BuildControl__control5, with a different caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "label");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Vykdytojas:\r\n                    "));
            return __ctrl;
        }

        /// <summary>
        /// Builds ddlExcUser. It is bound to dtSrcUsers with the same value and text column names
        /// as the procedure list. ddlVrfUser names the same source, so both user lists offer the
        /// same entries, and changing the users query affects both lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.FDropDownList __BuildControl__control12() {
            LantaVio.FDropDownList __ctrl;
            __ctrl = new LantaVio.FDropDownList();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlExcUser";
            __ctrl.DataSourceID = "dtSrcUsers";
            __ctrl.DataValueField = "value";
            __ctrl.DataTextField = "text";
            __ctrl.CssClass = "input globalText";
            return __ctrl;
        }

        /// <summary>
        /// Input cell for the second filter row. It wraps ddlExcUser between whitespace literals,
        /// the same way __BuildControl__control6 wraps the procedure list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "input");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            LantaVio.FDropDownList __ctrl1 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }

        /// <summary>
        /// Adds the label cell and then the input cell to the second filter row, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl4);
        }

        /// <summary>
        /// Row excUseRow, built like adtProcedureRow: the page is its TemplateControl, and its
        /// cells come from __BuildControl__control9 once the row exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "excUseRow";
            this.__BuildControl__control9(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Label cell of the third filter row. Its class list adds lastCell to label, and that
        /// class is the only difference from the other two label cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "label lastCell");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Tikrintojas:\r\n                    "));
            return __ctrl;
        }

        /// <summary>
        /// Builds ddlVrfUser. It uses the same data source and value and text fields as ddlExcUser;
        /// only the ID differs, and the ID is what tells the two selections apart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.FDropDownList __BuildControl__control17() {
            LantaVio.FDropDownList __ctrl;
            __ctrl = new LantaVio.FDropDownList();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlVrfUser";
            __ctrl.DataSourceID = "dtSrcUsers";
            __ctrl.DataValueField = "value";
            __ctrl.DataTextField = "text";
            __ctrl.CssClass = "input globalText";
            return __ctrl;
        }

        /// <summary>
        /// Input cell for the third filter row. Like its label cell, it carries the extra lastCell
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "input lastCell");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            LantaVio.FDropDownList __ctrl1 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }

        /// <summary>
        /// Adds the third row's label cell and then its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl4);
        }

        /// <summary>
        /// Row vrfUseRow, tied to the page through TemplateControl and filled by
        /// __BuildControl__control14.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "vrfUseRow";
            this.__BuildControl__control14(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Body of the filter's FieldsTemplate. It writes an opening table tag as a literal, the
        /// rows adtProcedureRow, excUseRow and vrfUseRow with whitespace literals between them, and
        /// a closing table tag as a literal. The table tags are plain text and the rows are server
        /// controls, so the HTML is well formed only when the pieces render in exactly this
        /// sequence. Each time the filter instantiates the template, this method runs again and
        /// creates new control instances.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl7;
            __ctrl7 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </table>\r\n        "));
        }

        /// <summary>
        /// Creates the filter user control and stores it in the inherited filter field first, so
        /// the field points at it before anything else is set. FieldsTemplate wraps
        /// __BuildControl__control2 in a template builder, and the filter decides when to
        /// instantiate it. InitializeAsUserControl is called with this page before the ID is set
        /// and before the control joins the tree, which initializes a user control created in code
        /// rather than declared.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_filter_ascx __BuildControlfilter() {
            usercontrols_filter_ascx __ctrl;
            __ctrl = new usercontrols_filter_ascx();
            this.filter = __ctrl;
            __ctrl.FieldsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "filter";
            return __ctrl;
        }

        /// <summary>
        /// Creates the header expander user control. It only receives page initialization; no
        /// properties and no data binding are attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private expander_headerexpander_ascx __BuildControl__control20() {
            expander_headerexpander_ascx __ctrl;
            __ctrl = new expander_headerexpander_ascx();
            __ctrl.InitializeAsUserControl(this.Page);
            return __ctrl;
        }

        /// <summary>
        /// Header template of the repeater. It opens table extTable1 with class dataTable and a
        /// thead, then puts the header expander in a first cell that spans two header rows. The
        /// rest of the header markup comes from the string resource, as a span of length 3041
        /// starting at offset 12466. Those two numbers point into the resource read in the
        /// constructor, so they stay valid only while the resource and this class match. The table
        /// opened here is closed only by the footer template, so header, items and footer must all
        /// render for the table markup to be complete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table id=\"extTable1\" class=\"dataTable\">\r\n                        <thead>\r\n                            <tr>\r\n                                <td rowspan=\"2\">\r\n                                    "));
            expander_headerexpander_ascx __ctrl1;
            __ctrl1 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12466, 3041, false));
        }

        /// <summary>
        /// Creates the item expander for the group summary row and subscribes
        /// __DataBinding__control26. The handler fills the expander's node data each time the
        /// repeater binds an item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private expander_itemexpander_ascx __BuildControl__control26() {
            expander_itemexpander_ascx __ctrl;
            __ctrl = new expander_itemexpander_ascx();
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control26);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies the current item's Id, ParentId and Group into the expander. Id goes through as
        /// int? and then .Value, so an Id that is DBNull, or not an int, gives null, and .Value
        /// throws InvalidOperationException. ParentId keeps null in that case, so a root item can
        /// have no parent. Group is unboxed straight to bool, which throws InvalidCastException on
        /// DBNull. Eval reads from the data item of the binding in progress, so this handler only
        /// works during the item's own data binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control26(object sender, System.EventArgs e) {
            expander_itemexpander_ascx Target = ((expander_itemexpander_ascx)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.NodeId = (Eval("Id") as System.Nullable<int>).Value;
            Target.ParentId = Eval("ParentId") as System.Nullable<int>;
            Target.Group = ((bool)(Eval("Group")));
        }

        /// <summary>
        /// First cell of the group summary row, class tableImage, holding the item expander. The
        /// detail row's first cell has the same class, so the two rows share column 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableImage");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            expander_itemexpander_ascx __ctrl1;
            __ctrl1 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// Puts the item's RecursiveNumber into the literal's single bound slot, converted with the
        /// current culture. A DBNull value becomes an empty string, because Convert.ToString turns
        /// DBNull into String.Empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control28(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(Eval("RecursiveNumber"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Literal with two static parts and one bound part, rendered as static 0, bound 0, static
        /// 1. With a RecursiveNumber of 3 it renders a line break and four spaces, then 3, then a
        /// line break. The bound slot is filled by __DataBind__control28 during item binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control28() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.SetStaticString(0, "\r\n    ");
            __ctrl.SetStaticString(1, "\r\n");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control28);
            return __ctrl;
        }

        /// <summary>
        /// Number cell of the summary row, class tableText GroupText. The bound literal is its only
        /// child, with no whitespace literals around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableText GroupText");
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control28();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the bound slot with the item's Description text. DBNull gives an empty cell rather
        /// than an error.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control30(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(Eval("Description"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Literal for the summary description, the same layout as the number literal: line break
        /// and indent, the bound text, then a line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control30() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.SetStaticString(0, "\r\n    ");
            __ctrl.SetStaticString(1, "\r\n");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control30);
            return __ctrl;
        }

        /// <summary>
        /// Description cell of the summary row, spanning 6 columns. In the 19-column detail layout
        /// those are columns 3 to 8: description, audit field, document, assertion and both user
        /// columns. The span makes the group sums that follow line up under their own detail
        /// columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.ColSpan = 6;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableText GroupText");
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control30();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows SumTrgDuration with {0:N2}: two decimals with the current culture's group and
        /// decimal separators. Under an English culture 1234.5 shows as 1,234.50. A DBNull sum
        /// gives an empty string instead of 0.00.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control32(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(Eval("SumTrgDuration", "{0:N2}"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Literal holding the formatted SumTrgDuration between a line break and indent and a
        /// closing line break. It is bound through __DataBind__control32.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control32() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.SetStaticString(0, "\r\n    ");
            __ctrl.SetStaticString(1, "\r\n");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control32);
            return __ctrl;
        }

        /// <summary>
        /// Summary-row cell for the TrgDuration total, class tableNumeric GroupText. It falls on
        /// column 9, above the detail row's TrgDuration cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric GroupText");
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control32();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows MaxTrgDate with {0:d}, the current culture's short date pattern, so the text
        /// format depends on the request's culture. DBNull gives an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control34(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(Eval("MaxTrgDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Literal holding the formatted MaxTrgDate, bound through __DataBind__control34.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control34() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.SetStaticString(0, "\r\n    ");
            __ctrl.SetStaticString(1, "\r\n");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control34);
            return __ctrl;
        }

        /// <summary>
        /// Summary-row cell for the latest TrgDate, class tableDate GroupText, on column 10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableDate GroupText");
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control34();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }

        /// <summary>
        /// Empty summary-row cell spanning 3 columns, covering columns 11 to 13. Those are the
        /// comment, sum and conclusion columns of the detail row, which have no group figure.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.ColSpan = 3;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// Picks the check mark for the group's MinExecuted. DBNull gives CheckMark0, an int equal
        /// to 1 gives CheckMark1, and any other int gives CheckMark0. The value is unboxed with
        /// (int), so a non-null value of another numeric type throws InvalidCastException. Eval is
        /// called twice, once for the null test and once for the comparison.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image Target = ((System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.ImageUrl = System.Convert.ToString(((Eval("MinExecuted") == System.DBNull.Value) ? "~/Images/CheckMark0.png" : (((int)(Eval("MinExecuted")) == 1) ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png")), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Image imgGroupExecuted. Its ImageUrl is left empty until __DataBinding__control37 picks
        /// a check mark for the item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control37() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "imgGroupExecuted";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control37);
            return __ctrl;
        }

        /// <summary>
        /// Summary-row image cell for the executed mark, on column 14 above the detail row's
        /// imgExecuted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableImage");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Image __ctrl1 = this.__BuildControl__control37();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// Shows SumExcDuration with {0:N2}, following the same rule as SumTrgDuration: two
        /// decimals and culture separators, with DBNull giving an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control39(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(Eval("SumExcDuration", "{0:N2}"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Literal holding the formatted SumExcDuration, bound through __DataBind__control39.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control39() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.SetStaticString(0, "\r\n    ");
            __ctrl.SetStaticString(1, "\r\n");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control39);
            return __ctrl;
        }

        /// <summary>
        /// Summary-row cell for the ExcDuration total, on column 15.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric GroupText");
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control39();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows MaxExcDate as a short date in the current culture. DBNull gives an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control41(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(Eval("MaxExcDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Literal holding the formatted MaxExcDate, bound through __DataBind__control41.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control41() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.SetStaticString(0, "\r\n    ");
            __ctrl.SetStaticString(1, "\r\n");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control41);
            return __ctrl;
        }

        /// <summary>
        /// Summary-row cell for the latest ExcDate, on column 16.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableDate GroupText");
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control41();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Picks the check mark for the group's MinVerified, using the same three cases as
        /// MinExecuted. DBNull or any int other than 1 gives CheckMark0, and 1 gives CheckMark1.
        /// The (int) unboxing throws for a non-int value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control43(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image Target = ((System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.ImageUrl = System.Convert.ToString(((Eval("MinVerified") == System.DBNull.Value) ? "~/Images/CheckMark0.png" : (((int)(Eval("MinVerified")) == 1) ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png")), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Image imgGroupVerified, whose ImageUrl is set only when __DataBinding__control43 runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control43() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "imgGroupVerified";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);
            return __ctrl;
        }

        /// <summary>
        /// Summary-row image cell for the verified mark, on column 17.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control42() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableImage");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Image __ctrl1 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// Shows SumVrfDuration with {0:N2}. For example, 7 shows as 7.00 under an English culture,
        /// and DBNull shows as empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control45(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(Eval("SumVrfDuration", "{0:N2}"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Literal holding the formatted SumVrfDuration, bound through __DataBind__control45.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control45() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.SetStaticString(0, "\r\n    ");
            __ctrl.SetStaticString(1, "\r\n");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control45);
            return __ctrl;
        }

        /// <summary>
        /// Summary-row cell for the VrfDuration total, on column 18.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric GroupText");
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control45();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows MaxVrfDate as a culture-dependent short date. DBNull gives an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control47(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(Eval("MaxVrfDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Literal holding the formatted MaxVrfDate, bound through __DataBind__control47.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control47() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.SetStaticString(0, "\r\n    ");
            __ctrl.SetStaticString(1, "\r\n");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control47);
            return __ctrl;
        }

        /// <summary>
        /// Summary-row cell for the latest VrfDate, on column 19, the last column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableDate GroupText");
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control47();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }

        /// <summary>
        /// Adds the twelve cells of the group summary row in column order. With the spans of 6 and
        /// 3 they cover 1+1+6+1+1+3+1+1+1+1+1+1 = 19 columns, the same width as the detail row and
        /// the footer. Inserting or removing a cell here shifts every later total out of line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control29();
            __ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
            __ctrl10 = this.__BuildControl__control31();
            __ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl13;
            __ctrl13 = this.__BuildControl__control33();
            __ctrl.Add(__ctrl13);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl16;
            __ctrl16 = this.__BuildControl__control35();
            __ctrl.Add(__ctrl16);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl19;
            __ctrl19 = this.__BuildControl__control36();
            __ctrl.Add(__ctrl19);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl22;
            __ctrl22 = this.__BuildControl__control38();
            __ctrl.Add(__ctrl22);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl25;
            __ctrl25 = this.__BuildControl__control40();
            __ctrl.Add(__ctrl25);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl28;
            __ctrl28 = this.__BuildControl__control42();
            __ctrl.Add(__ctrl28);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl31;
            __ctrl31 = this.__BuildControl__control44();
            __ctrl.Add(__ctrl31);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl34;
            __ctrl34 = this.__BuildControl__control46();
            __ctrl.Add(__ctrl34);
        }

        /// <summary>
        /// Summary table row. It has no ID and no TemplateControl, and it holds only the cells
        /// added by __BuildControl__control24.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control24(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// tbody adtProcedureSumBody wrapping the summary row. Visible starts false, so an item
        /// renders no summary block unless this body's Visible is set true after it is built. The
        /// ID is unique only within each repeater item, which is the naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("tbody");
            __ctrl.TemplateControl = this;
            __ctrl.ID = "adtProcedureSumBody";
            __ctrl.Visible = false;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }

        /// <summary>
        /// Empty first cell of the detail row, class tableImage. It keeps column 1 aligned with the
        /// expander column of the summary row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control51() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableImage");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the detail row's number slot with RecursiveNumber, the same conversion as the
        /// summary row: current culture, and DBNull as empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control53(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(Eval("RecursiveNumber"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Literal for the detail row's number, bound through __DataBind__control53.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control53() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.SetStaticString(0, "\r\n    ");
            __ctrl.SetStaticString(1, "\r\n");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control53);
            return __ctrl;
        }

        /// <summary>
        /// Number cell of the detail row, class tableText without GroupText, which is the only
        /// styling difference from the summary number cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control52() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableText");
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control53();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the description slot with the item's Description, converted with the current
        /// culture. DBNull gives an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control55(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(Eval("Description"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Description literal. Its closing static part is &amp;nbsp; rather than a line break, so
        /// a non-breaking space separates the description from the M link that follows in the same
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control55() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.SetStaticString(0, "\r\n    ");
            __ctrl.SetStaticString(1, "&nbsp;");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control55);
            return __ctrl;
        }

        /// <summary>
        /// Shows the M link only when MtdReference is neither DBNull nor an empty string. A value
        /// made only of spaces still counts as present and shows the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control56(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink Target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Visible = ((Eval("MtdReference") != System.DBNull.Value) 
                        && !((Eval("MtdReference").ToString() == "")));
        }

        /// <summary>
        /// Hyperlink hlDescription with text M, href # and a tooltip. Its ID matters: the popup's
        /// binding looks it up by this exact name inside the same repeater item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control56() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlDescription";
            __ctrl.Text = "M";
            __ctrl.NavigateUrl = "#";
            __ctrl.ToolTip = "Metodinė nuoroda";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control56);
            return __ctrl;
        }
        
        /// <summary>
        /// Connects the popup to the M link. FindControl on the RepeaterItem searches that item
        /// only, because the item is the naming container, so each popup attaches to its own row's
        /// link; if the ID changes, ShowPopupLink gets null. BodyText receives MtdReference as
        /// text. Enabled and Visible use the same present-and-not-empty test as
        /// __DataBinding__control56, so link and popup are shown or hidden together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control57(object sender, System.EventArgs e) {
            usercontrols_modalpopupex_ascx Target = ((usercontrols_modalpopupex_ascx)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.ShowPopupLink = ((System.Web.UI.WebControls.HyperLink)(Container.FindControl("hlDescription")));
            Target.BodyText = System.Convert.ToString(Eval("MtdReference"), System.Globalization.CultureInfo.CurrentCulture);
            Target.Enabled = ((Eval("MtdReference") != System.DBNull.Value) 
                        && !((Eval("MtdReference").ToString() == "")));
            Target.Visible = ((Eval("MtdReference") != System.DBNull.Value) 
                        && !((Eval("MtdReference").ToString() == "")));
        }

        /// <summary>
        /// Popup user control mpMtdReference with a fixed header text. It is initialized with the
        /// page like the other user controls, and its binding handler links it to hlDescription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_modalpopupex_ascx __BuildControl__control57() {
            usercontrols_modalpopupex_ascx __ctrl;
            __ctrl = new usercontrols_modalpopupex_ascx();
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "mpMtdReference";
            __ctrl.HeaderText = "Metodinė nuoroda";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control57);
            return __ctrl;
        }

        /// <summary>
        /// Description cell of the detail row. It holds, in order, the bound description literal,
        /// the M link, a whitespace literal, the popup and a line break. The whole cell sits on
        /// column 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control54() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableText");
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control55();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.HyperLink __ctrl2 = this.__BuildControl__control56();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     "));
            usercontrols_modalpopupex_ascx __ctrl3 = this.__BuildControl__control57();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the audit field slot with AuditField as text. DBNull gives an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control59(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(Eval("AuditField"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Literal for AuditField, bound through __DataBind__control59.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control59() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.SetStaticString(0, "\r\n    ");
            __ctrl.SetStaticString(1, "\r\n");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control59);
            return __ctrl;
        }

        /// <summary>
        /// Audit field cell, column 4 of the detail row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control58() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableText");
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control59();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the document link: Document becomes the text, and NavigateUrl is ~/Add/ followed by
        /// WebFrmFlName, so a value Form.aspx gives ~/Add/Form.aspx. When WebFrmFlName is DBNull,
        /// the concatenation yields just ~/Add/, because DBNull turns into an empty string, and
        /// Enabled becomes false. A disabled HyperLink renders without an href, so the text shows
        /// but cannot be followed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control61(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink Target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Document"), System.Globalization.CultureInfo.CurrentCulture);
            Target.NavigateUrl = System.Convert.ToString(("~/Add/" + Eval("WebFrmFlName")), System.Globalization.CultureInfo.CurrentCulture);
            Target.Enabled = (Eval("WebFrmFlName") is System.DBNull ? 0 : 1) == 1;
        }

        /// <summary>
        /// Hyperlink hplDocument. All its visible properties come from __DataBinding__control61.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control61() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hplDocument";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control61);
            return __ctrl;
        }

        /// <summary>
        /// Document cell, column 5 of the detail row, wrapping hplDocument between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control60() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableText");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control61();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the assertion slot with Assertion as text. DBNull gives an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control63(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(Eval("Assertion"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Literal for Assertion, bound through __DataBind__control63.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control63() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.SetStaticString(0, "\r\n    ");
            __ctrl.SetStaticString(1, "\r\n");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control63);
            return __ctrl;
        }

        /// <summary>
        /// Assertion cell, column 6 of the detail row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control62() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableText");
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control63();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }

        /// <summary>
        /// Cell fcExcUserId, set up with table name AdtProcedures, column ExcUserId, text field
        /// type and DataName Users. Binding adds the row's Id, so each rendered cell carries the
        /// table, column and row of the value it shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control65() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "fcExcUserId";
            __ctrl.TableId = "AdtProcedures";
            __ctrl.ColumnId = "ExcUserId";
            __ctrl.FieldType = LantaVio.FieldControlType.Text;
            __ctrl.DataName = "Users";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control65);
            return __ctrl;
        }
        
        /// <summary>
        /// RowId is unboxed from Id with (int), so an Id that is DBNull or not an int throws
        /// InvalidCastException. The user id goes into Value rather than Text, unlike the comment
        /// and conclusion cells, which fill Text. DBNull in ExcUserId gives an empty Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control65(object sender, System.EventArgs e) {
            LantaVio.Cell Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.RowId = ((int)(Eval("Id")));
            Target.Value = System.Convert.ToString(Eval("ExcUserId"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Executor cell, column 7, class tableEditableNumeric, wrapping fcExcUserId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control64() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableEditableNumeric");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LantaVio.Cell __ctrl1 = this.__BuildControl__control65();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }

        /// <summary>
        /// Cell fcVrfUserId, set up like fcExcUserId but for column VrfUserId. It also uses
        /// DataName Users.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control67() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "fcVrfUserId";
            __ctrl.TableId = "AdtProcedures";
            __ctrl.ColumnId = "VrfUserId";
            __ctrl.FieldType = LantaVio.FieldControlType.Text;
            __ctrl.DataName = "Users";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control67);
            return __ctrl;
        }
        
        /// <summary>
        /// Same binding as the executor cell: an int Id into RowId and VrfUserId as a string into
        /// Value. A DBNull Id throws, and a DBNull user id gives an empty Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control67(object sender, System.EventArgs e) {
            LantaVio.Cell Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.RowId = ((int)(Eval("Id")));
            Target.Value = System.Convert.ToString(Eval("VrfUserId"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Verifier cell, column 8, class tableEditableNumeric.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control66() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableEditableNumeric");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LantaVio.Cell __ctrl1 = this.__BuildControl__control67();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// Shows TrgDuration with {0:N2}. TrgDuration and TrgDate appear as bound text rather than
        /// editable Cell controls, unlike the execution and verification columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control69(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(Eval("TrgDuration", "{0:N2}"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Literal for TrgDuration, bound through __DataBind__control69.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control69() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.SetStaticString(0, "\r\n    ");
            __ctrl.SetStaticString(1, "\r\n");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control69);
            return __ctrl;
        }

        /// <summary>
        /// TrgDuration cell, column 9, class tableNumeric.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control68() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric");
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control69();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows TrgDate as a short date in the current culture. DBNull gives an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBind__control71(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(Eval("TrgDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Literal for TrgDate, bound through __DataBind__control71.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control71() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.SetStaticString(0, "\r\n    ");
            __ctrl.SetStaticString(1, "\r\n");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control71);
            return __ctrl;
        }

        /// <summary>
        /// TrgDate cell, column 10, class tableDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control70() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableDate");
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control71();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }

        /// <summary>
        /// Cell fcComment for column Comment of AdtProcedures, text type. Unlike the user cells, it
        /// has no DataName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control73() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "fcComment";
            __ctrl.TableId = "AdtProcedures";
            __ctrl.ColumnId = "Comment";
            __ctrl.FieldType = LantaVio.FieldControlType.Text;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control73);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets RowId from the int Id, which throws if Id is not an int, and Text from Comment.
        /// DBNull gives an empty comment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control73(object sender, System.EventArgs e) {
            LantaVio.Cell Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.RowId = ((int)(Eval("Id")));
            Target.Text = System.Convert.ToString(Eval("Comment"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Comment cell, column 11, class tableEditableText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control72() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableEditableText");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LantaVio.Cell __ctrl1 = this.__BuildControl__control73();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }

        /// <summary>
        /// Cell fcSum for column Sum, with field type Special, the same type as the two duration
        /// cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control75() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.TableId = "AdtProcedures";
            __ctrl.ColumnId = "Sum";
            __ctrl.ID = "fcSum";
            __ctrl.FieldType = LantaVio.FieldControlType.Special;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control75);
            return __ctrl;
        }
        
        /// <summary>
        /// Both FormatExpression and Text use {0:N2}. Text is already formatted here from the raw
        /// Sum, and the pattern itself is handed to the cell. A Sum of 12.5 gives the Text 12.50
        /// under an English culture, and DBNull gives an empty Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control75(object sender, System.EventArgs e) {
            LantaVio.Cell Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.RowId = ((int)(Eval("Id")));
            Target.FormatExpression = System.Convert.ToString("{0:N2}", System.Globalization.CultureInfo.CurrentCulture);
            Target.Text = System.Convert.ToString(Eval("Sum", "{0:N2}"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Sum cell, column 12, class tableEditableNumeric.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control74() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableEditableNumeric");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LantaVio.Cell __ctrl1 = this.__BuildControl__control75();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }

        /// <summary>
        /// Cell fcConclusion for column Conclusion, text type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control77() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.TableId = "AdtProcedures";
            __ctrl.ColumnId = "Conclusion";
            __ctrl.ID = "fcConclusion";
            __ctrl.FieldType = LantaVio.FieldControlType.Text;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control77);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets RowId from the int Id and Text from Conclusion. DBNull gives an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control77(object sender, System.EventArgs e) {
            LantaVio.Cell Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.RowId = ((int)(Eval("Id")));
            Target.Text = System.Convert.ToString(Eval("Conclusion"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Conclusion cell, column 13, class tableEditableText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control76() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableEditableText");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LantaVio.Cell __ctrl1 = this.__BuildControl__control77();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// Picks the check mark for this row's Executed value. DBNull or any int other than 1 gives
        /// CheckMark0, and 1 gives CheckMark1. The (int) unboxing throws for a non-int value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control79(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image Target = ((System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.ImageUrl = System.Convert.ToString(((Eval("Executed") == System.DBNull.Value) ? "~/Images/CheckMark0.png" : (((int)(Eval("Executed")) == 1) ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png")), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Image imgExecuted, whose URL comes only from __DataBinding__control79.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control79() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "imgExecuted";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control79);
            return __ctrl;
        }

        /// <summary>
        /// Executed mark cell, column 14, class tableImage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control78() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableImage");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Image __ctrl1 = this.__BuildControl__control79();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }

        /// <summary>
        /// Cell fcExcDuration for column ExcDuration, type Special.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control81() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.TableId = "AdtProcedures";
            __ctrl.ColumnId = "ExcDuration";
            __ctrl.ID = "fcExcDuration";
            __ctrl.FieldType = LantaVio.FieldControlType.Special;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control81);
            return __ctrl;
        }
        
        /// <summary>
        /// Hands {0:N2} to the cell and puts the formatted ExcDuration in Text. For example, 3
        /// becomes 3.00, and DBNull becomes empty. RowId comes from the int Id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control81(object sender, System.EventArgs e) {
            LantaVio.Cell Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.RowId = ((int)(Eval("Id")));
            Target.FormatExpression = System.Convert.ToString("{0:N2}", System.Globalization.CultureInfo.CurrentCulture);
            Target.Text = System.Convert.ToString(Eval("ExcDuration", "{0:N2}"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// ExcDuration cell, column 15, class tableEditableNumeric.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control80() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableEditableNumeric");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LantaVio.Cell __ctrl1 = this.__BuildControl__control81();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }

        /// <summary>
        /// Cell fcExcDate for column ExcDate, type Date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control83() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.TableId = "AdtProcedures";
            __ctrl.ColumnId = "ExcDate";
            __ctrl.ID = "fcExcDate";
            __ctrl.FieldType = LantaVio.FieldControlType.Date;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control83);
            return __ctrl;
        }
        
        /// <summary>
        /// Hands {0:d} to the cell and puts the short-date form of ExcDate in Text, so the
        /// displayed date follows the current culture. DBNull gives an empty Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control83(object sender, System.EventArgs e) {
            LantaVio.Cell Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.RowId = ((int)(Eval("Id")));
            Target.FormatExpression = System.Convert.ToString("{0:d}", System.Globalization.CultureInfo.CurrentCulture);
            Target.Text = System.Convert.ToString(Eval("ExcDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// ExcDate cell, column 16, class tableEditableDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control82() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableEditableDate");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LantaVio.Cell __ctrl1 = this.__BuildControl__control83();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// Picks the check mark for this row's Verified value, using the same rule as Executed:
        /// only an int equal to 1 shows CheckMark1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control85(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image Target = ((System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.ImageUrl = System.Convert.ToString(((Eval("Verified") == System.DBNull.Value) ? "~/Images/CheckMark0.png" : (((int)(Eval("Verified")) == 1) ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png")), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Image imgVerified, whose URL comes only from __DataBinding__control85.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control85() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "imgVerified";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control85);
            return __ctrl;
        }

        /// <summary>
        /// Verified mark cell, column 17, class tableImage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control84() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableImage");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Image __ctrl1 = this.__BuildControl__control85();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }

        /// <summary>
        /// Cell fcVrfDuration for column VrfDuration, type Special.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control87() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.TableId = "AdtProcedures";
            __ctrl.ColumnId = "VrfDuration";
            __ctrl.ID = "fcVrfDuration";
            __ctrl.FieldType = LantaVio.FieldControlType.Special;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control87);
            return __ctrl;
        }
        
        /// <summary>
        /// Hands {0:N2} to the cell and puts the formatted VrfDuration in Text, with RowId taken
        /// from the int Id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control87(object sender, System.EventArgs e) {
            LantaVio.Cell Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.RowId = ((int)(Eval("Id")));
            Target.FormatExpression = System.Convert.ToString("{0:N2}", System.Globalization.CultureInfo.CurrentCulture);
            Target.Text = System.Convert.ToString(Eval("VrfDuration", "{0:N2}"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// VrfDuration cell, column 18, class tableEditableNumeric.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control86() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableEditableNumeric");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LantaVio.Cell __ctrl1 = this.__BuildControl__control87();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }

        /// <summary>
        /// Cell fcVrfDate for column VrfDate, type Date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control89() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.TableId = "AdtProcedures";
            __ctrl.ColumnId = "VrfDate";
            __ctrl.ID = "fcVrfDate";
            __ctrl.FieldType = LantaVio.FieldControlType.Date;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control89);
            return __ctrl;
        }
        
        /// <summary>
        /// Hands {0:d} to the cell and puts the culture's short date of VrfDate in Text. DBNull
        /// gives an empty Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control89(object sender, System.EventArgs e) {
            LantaVio.Cell Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.RowId = ((int)(Eval("Id")));
            Target.FormatExpression = System.Convert.ToString("{0:d}", System.Globalization.CultureInfo.CurrentCulture);
            Target.Text = System.Convert.ToString(Eval("VrfDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// VrfDate cell, column 19, the last column of the detail row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control88() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableEditableDate");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LantaVio.Cell __ctrl1 = this.__BuildControl__control89();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        /// <summary>
        /// Adds the 19 detail cells in column order: 1 empty image cell, 2 number, 3 description
        /// with M link and popup, 4 audit field, 5 document, 6 assertion, 7 and 8 user cells, 9
        /// TrgDuration, 10 TrgDate, 11 comment, 12 sum, 13 conclusion, 14 executed mark, 15
        /// ExcDuration, 16 ExcDate, 17 verified mark, 18 VrfDuration and 19 VrfDate. The summary
        /// row and footer spans assume exactly this layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control51();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control52();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control54();
            __ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
            __ctrl10 = this.__BuildControl__control58();
            __ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl13;
            __ctrl13 = this.__BuildControl__control60();
            __ctrl.Add(__ctrl13);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl16;
            __ctrl16 = this.__BuildControl__control62();
            __ctrl.Add(__ctrl16);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl19;
            __ctrl19 = this.__BuildControl__control64();
            __ctrl.Add(__ctrl19);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl22;
            __ctrl22 = this.__BuildControl__control66();
            __ctrl.Add(__ctrl22);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl25;
            __ctrl25 = this.__BuildControl__control68();
            __ctrl.Add(__ctrl25);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl28;
            __ctrl28 = this.__BuildControl__control70();
            __ctrl.Add(__ctrl28);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl31;
            __ctrl31 = this.__BuildControl__control72();
            __ctrl.Add(__ctrl31);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl34;
            __ctrl34 = this.__BuildControl__control74();
            __ctrl.Add(__ctrl34);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl37;
            __ctrl37 = this.__BuildControl__control76();
            __ctrl.Add(__ctrl37);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl40;
            __ctrl40 = this.__BuildControl__control78();
            __ctrl.Add(__ctrl40);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl43;
            __ctrl43 = this.__BuildControl__control80();
            __ctrl.Add(__ctrl43);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl46;
            __ctrl46 = this.__BuildControl__control82();
            __ctrl.Add(__ctrl46);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl49;
            __ctrl49 = this.__BuildControl__control84();
            __ctrl.Add(__ctrl49);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl52;
            __ctrl52 = this.__BuildControl__control86();
            __ctrl.Add(__ctrl52);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl55;
            __ctrl55 = this.__BuildControl__control88();
            __ctrl.Add(__ctrl55);
        }

        /// <summary>
        /// Detail table row, holding only the cells added by __BuildControl__control50.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control50(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// tbody adtProcedureBody wrapping the detail row. Like the summary body, it starts with
        /// Visible false, so it renders only if Visible is set true after it is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("tbody");
            __ctrl.TemplateControl = this;
            __ctrl.ID = "adtProcedureBody";
            __ctrl.Visible = false;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }

        /// <summary>
        /// Item template, instantiated once per data item. Each item gets both tbody blocks, the
        /// summary first and then the detail. Because the blocks are built new for every item,
        /// setting Visible on one item's bodies leaves the other items unchanged. The tbodies sit
        /// between the header's thead and the footer's rows, inside the table the header opened.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
            __ctrl4 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Footer total cell for TrgDuration. RowId is -1 rather than a data row Id, and Editable
        /// is false. No Text or Value is assigned anywhere in this class, so the total shown
        /// depends on what is set on the cell later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control92() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "fcTotalTrgDuration";
            __ctrl.TableId = "AdtProcedures";
            __ctrl.ColumnId = "TrgDuration";
            __ctrl.RowId = -1;
            __ctrl.Editable = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control92);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets only the format, {0:#,##0.00}: grouping and exactly two decimals, using the
        /// culture's separators. Under an English culture 1234.5 gives 1,234.50 and 0.4 gives 0.40.
        /// The handler does not call Eval.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control92(object sender, System.EventArgs e) {
            LantaVio.Cell Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(sender)).BindingContainer));
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Footer cell holding the TrgDuration total, class tableNumeric GroupText. It falls on
        /// column 9, right after the 8-column label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control91() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric GroupText");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            LantaVio.Cell __ctrl1 = this.__BuildControl__control92();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }

        /// <summary>
        /// Footer total cell for TrgDate, display-only with RowId -1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control94() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "fcTotalTrgDate";
            __ctrl.TableId = "AdtProcedures";
            __ctrl.ColumnId = "TrgDate";
            __ctrl.RowId = -1;
            __ctrl.Editable = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control94);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the short-date pattern {0:d} as the format of the TrgDate total. No value is
        /// assigned here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control94(object sender, System.EventArgs e) {
            LantaVio.Cell Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(sender)).BindingContainer));
            Target.FormatExpression = System.Convert.ToString("{0:d}", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Footer cell for the TrgDate total, column 10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control93() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableDate GroupText");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            LantaVio.Cell __ctrl1 = this.__BuildControl__control94();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }

        /// <summary>
        /// Footer image TotalExecuted. It has no DataBinding handler and no ImageUrl, so it shows
        /// an image only if its ImageUrl is assigned after construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control95() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TotalExecuted";
            return __ctrl;
        }

        /// <summary>
        /// Footer total cell for ExcDuration, type Special, display-only with RowId -1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control97() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "fcTotalExcDuration";
            __ctrl.TableId = "AdtProcedures";
            __ctrl.ColumnId = "ExcDuration";
            __ctrl.FieldType = LantaVio.FieldControlType.Special;
            __ctrl.RowId = -1;
            __ctrl.Editable = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control97);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the #,##0.00 pattern on the ExcDuration total, the same format as the TrgDuration
        /// total.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control97(object sender, System.EventArgs e) {
            LantaVio.Cell Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(sender)).BindingContainer));
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Footer cell for the ExcDuration total, column 15.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control96() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric GroupText");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            LantaVio.Cell __ctrl1 = this.__BuildControl__control97();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }

        /// <summary>
        /// Footer total cell for ExcDate. Its field type is Special, whereas fcTotalVrfDate uses
        /// Date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control99() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "fcTotalExcDate";
            __ctrl.TableId = "AdtProcedures";
            __ctrl.ColumnId = "ExcDate";
            __ctrl.FieldType = LantaVio.FieldControlType.Special;
            __ctrl.RowId = -1;
            __ctrl.Editable = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control99);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets {0:d} on the ExcDate total. No value is assigned here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control99(object sender, System.EventArgs e) {
            LantaVio.Cell Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(sender)).BindingContainer));
            Target.FormatExpression = System.Convert.ToString("{0:d}", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Footer cell for the ExcDate total, column 16.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control98() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableDate GroupText");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            LantaVio.Cell __ctrl1 = this.__BuildControl__control99();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }

        /// <summary>
        /// Footer image TotalVerified. Like TotalExecuted, it gets no URL and no binding handler in
        /// this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control100() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TotalVerified";
            return __ctrl;
        }

        /// <summary>
        /// Footer total cell for VrfDuration, type Special, display-only with RowId -1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control102() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "fcTotalVrfDuration";
            __ctrl.FieldType = LantaVio.FieldControlType.Special;
            __ctrl.TableId = "AdtProcedures";
            __ctrl.ColumnId = "VrfDuration";
            __ctrl.RowId = -1;
            __ctrl.Editable = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control102);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the #,##0.00 pattern on the VrfDuration total.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control102(object sender, System.EventArgs e) {
            LantaVio.Cell Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(sender)).BindingContainer));
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Footer cell for the VrfDuration total, column 18.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control101() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric GroupText");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            LantaVio.Cell __ctrl1 = this.__BuildControl__control102();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }

        /// <summary>
        /// Footer total cell for VrfDate, type Date, display-only with RowId -1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control104() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "fcTotalVrfDate";
            __ctrl.TableId = "AdtProcedures";
            __ctrl.ColumnId = "VrfDate";
            __ctrl.FieldType = LantaVio.FieldControlType.Date;
            __ctrl.RowId = -1;
            __ctrl.Editable = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control104);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets {0:d} on the VrfDate total.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control104(object sender, System.EventArgs e) {
            LantaVio.Cell Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(sender)).BindingContainer));
            Target.FormatExpression = System.Convert.ToString("{0:d}", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Footer cell for the VrfDate total, column 19.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control103() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableDate GroupText");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            LantaVio.Cell __ctrl1 = this.__BuildControl__control104();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }

        /// <summary>
        /// Footer template with one totals row. A literal label cell spans columns 1 to 8; then
        /// come the TrgDuration and TrgDate totals on 9 and 10, a blank 3-column cell on 11 to 13,
        /// and the executed mark, execution totals, verified mark and verification totals on 14 to
        /// 19. That makes 19 columns, as in the detail row. Plain td tags are literals, and cells
        /// that need TemplateControl or a Cell child are server controls. The closing table tag
        /// here ends the table opened by the header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control90(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td colspan=\"8\" class=\"tableNumeric GroupText\">\r\n                            Iš viso:\r\n                        </td>\r\n                        "));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control91();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control93();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td colspan=\"3\">\r\n                        </td>\r\n                        <td class=\"tableImage\">\r\n                            "));
            System.Web.UI.WebControls.Image __ctrl7;
            __ctrl7 = this.__BuildControl__control95();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
            __ctrl10 = this.__BuildControl__control96();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl13;
            __ctrl13 = this.__BuildControl__control98();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td class=\"tableImage\">\r\n                            "));
            System.Web.UI.WebControls.Image __ctrl16;
            __ctrl16 = this.__BuildControl__control100();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        "));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl19;
            __ctrl19 = this.__BuildControl__control101();
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl22;
            __ctrl22 = this.__BuildControl__control103();
            __parser.AddParsedSubObject(__ctrl22);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </tr>\r\n                    </table>\r\n                "));
        }

        /// <summary>
        /// Stores the repeater in the inherited field, then attaches the header, item and footer
        /// templates, the data source ID and the ItemDataBound handler. Because DataSourceID is
        /// set, the repeater binds itself from dtSrcIntAdtPlan, a sibling in the same update panel
        /// template. For each header, item and footer, the repeater raises the DataBinding handlers
        /// above first and ItemDataBound afterwards.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater __BuildControlrptIntAdtPlan() {
            System.Web.UI.WebControls.Repeater __ctrl;
            __ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptIntAdtPlan = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control19));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21));
            __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control90));
            __ctrl.ID = "rptIntAdtPlan";
            __ctrl.DataSourceID = "dtSrcIntAdtPlan";
            __ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptIntAdtPlan_ItemDataBound);
            return __ctrl;
        }

        /// <summary>
        /// SqlDataSource dtSrcIntAdtPlan. This builder assigns only the page field, TemplateControl
        /// and the ID, which the repeater uses to find it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControldtSrcIntAdtPlan() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcIntAdtPlan = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "dtSrcIntAdtPlan";
            return __ctrl;
        }

        /// <summary>
        /// Content template of the update panel: the repeater first, then its data source, each
        /// followed by whitespace literals. Both end up inside the panel's content, so a partial
        /// refresh of the panel re-renders the whole table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Repeater __ctrl1;
            __ctrl1 = this.__BuildControlrptIntAdtPlan();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.SqlDataSource __ctrl4;
            __ctrl4 = this.__BuildControldtSrcIntAdtPlan();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        /// <summary>
        /// UpdatePanel updAdtProcedures in Conditional mode. On asynchronous postbacks its content
        /// is refreshed only when one of its own children or a registered trigger posts back, or
        /// when Update() is called, rather than on every partial postback on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupdAdtProcedures() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.updAdtProcedures = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18));
            __ctrl.ID = "updAdtProcedures";
            __ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return __ctrl;
        }

        /// <summary>
        /// SqlDataSource dtSrcAdtProcedures, found by ID by the ddlAdtProcedures drop-down in the
        /// filter template. Only the field, TemplateControl and ID are set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControldtSrcAdtProcedures() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcAdtProcedures = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "dtSrcAdtProcedures";
            return __ctrl;
        }

        /// <summary>
        /// SqlDataSource dtSrcUsers, shared by ddlExcUser and ddlVrfUser. Only the field,
        /// TemplateControl and ID are set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControldtSrcUsers() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcUsers = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "dtSrcUsers";
            return __ctrl;
        }

        /// <summary>
        /// Content for the master page placeholder, added in this order: the filter, the update
        /// panel and the two data sources used by the filter's drop-downs. The data sources are
        /// siblings of the filter, so the drop-downs inside its template reach them by searching
        /// outward through naming containers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            usercontrols_filter_ascx __ctrl1;
            __ctrl1 = this.__BuildControlfilter();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel __ctrl4;
            __ctrl4 = this.__BuildControlupdAdtProcedures();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.SqlDataSource __ctrl7;
            __ctrl7 = this.__BuildControldtSrcAdtProcedures();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.SqlDataSource __ctrl10;
            __ctrl10 = this.__BuildControldtSrcUsers();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Root of tree building. MasterPageFile is set before AddContentTemplate registers the
        /// content named content, which has to match a ContentPlaceHolder ID in that master.
        /// InitializeCulture runs before any control is built, so the culture it sets governs the
        /// later N2 and short-date formatting during binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.add_intadtplan_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/Master/MasterPage.master";
            this.InitializeCulture();
            this.AddContentTemplate("content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Under a master page, the only child added directly to the page itself is this
            // line-break literal; everything visible comes through the content template.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Builds the page before its life cycle starts. The order is: base setup, the string
        /// resource pointer, the control tree, the file dependencies, then request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before the tree is used: the header template's resource-based literal
            // reads its markup from this pointer, starting from position 0.
            this.SetStringResourcePointer(ASP.add_intadtplan_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.add_intadtplan_aspx.__fileDependencies);
            // Turns on request validation for form, query string and cookie values. The check runs
            // when those collections are first read, not at this call.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed number used when checking view state against this page type, so posted
        /// state is accepted only when the number stays the same across requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1110622764;
        }

        /// <summary>
        /// Hands the whole request life cycle to Page.ProcessRequest and adds nothing of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
