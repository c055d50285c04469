/*
 * Builds a page whose content area holds a single Repeater that renders a table of turnover rows,
 * one row per data item, with a header and footer taken from a shared string resource. Each item
 * row mixes plain data-bound text with LantaVio.Cell controls, and each Cell's binding handler
 * reads fields of the current data item through Eval. Whether the item's "Id" field is DBNull
 * decides, per row, which cells are editable, which CSS class their table cell gets and which
 * RowId they carry. The constructor fills static state once: the string resource and the list of
 * dependent files. FrameworkInitialize must then point the page at that resource before it builds
 * the control tree.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace ASP
{
    /// <summary>
    /// Page class served for the app-relative path below; it inherits the code-behind class
    /// Add_SclScrTurnovers, which supplies the rptMain field and the rptMain_ItemDataBound handler
    /// wired up further down, and it acts as its own IHttpHandler.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class add_sclscrturnovers_aspx : global::Add_SclScrTurnovers, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of this page in the application domain; it
        /// becomes true after the first constructor has filled the two fields below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Page string resource read once in the constructor; FrameworkInitialize hands it to
        /// SetStringResourcePointer so the resource-based literals in the header and footer can
        /// slice their markup out of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the dependency paths; it is built once and added to every request's
        /// response in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;


        /// <summary>
        /// Runs for every request because each request gets a new page instance, but the static
        /// block inside only does work on the first construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public add_sclscrturnovers_aspx() {
            string[] dependencies;
            // Set on every instance, outside the static check, because it is per-instance state
            // that the page needs to resolve relative paths.
            this.AppRelativeVirtualPath = "~/Add/SclScrTurnovers.aspx";
            // Guard on the shared static flag; later instances reuse the resource and dependency
            // list stored by the first one.
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                // Twelve paths: the master page, the dialog and context-menu user controls, and
                // this page, each with its markup and its code file.
                dependencies = new string[12];
                dependencies[0] = "~/Master/MasterPage.master.cs";
                dependencies[1] = "~/Dialogs/AddCellComment.ascx";
                dependencies[2] = "~/Dialogs/CellComments.ascx";
                dependencies[3] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[4] = "~/Dialogs/CellLog.ascx.cs";
                dependencies[5] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[6] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[7] = "~/Add/SclScrTurnovers.aspx";
                dependencies[8] = "~/Add/SclScrTurnovers.aspx.cs";
                dependencies[9] = "~/Master/MasterPage.master";
                dependencies[10] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[11] = "~/Dialogs/CellLog.ascx";
                // Wraps the array once so FrameworkInitialize can pass the same object to each
                // request without rebuilding the list.
                @__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
            // HttpServerUtility.ScriptTimeout is measured in seconds, and it is set again on every
            // construction, so each request of this page carries this very large limit.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Header template builder: its only content is one literal cut from the page string
        /// resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Creates a literal from the string resource at the given offset and length; it only
            // works after SetStringResourcePointer has run in FrameworkInitialize, which happens
            // before any template is instantiated.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(20511, 1746, false));
        }

        /// <summary>
        /// First chunk of each item row: opens the table row and renders the month and credit
        /// columns as plain text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control4() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Three static strings and two bound strings are interleaved when rendered as static0,
            // bound0, static1, bound1, static2, giving "<tr><td class="tableText">" + month +
            // "</td><td class="tableNumeric">" + credit + "</td>".
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n            <tr>\r\n                <td class=\"tableText\">\r\n                    ");
            @__ctrl.SetStaticString(1, "\r\n                </td>\r\n                <td class=\"tableNumeric\">\r\n                    ");
            @__ctrl.SetStaticString(2, "\r\n                </td>\r\n                ");
            // The bound strings stay empty until the repeater data-binds the item and raises this
            // handler.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control4);
            return @__ctrl;
        }

        /// <summary>
        /// Page.Eval resolves fields against the data item currently being bound, so this handler
        /// only produces values while the repeater is binding an item.
        /// </summary>
        public void @__DataBind__control4(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The value goes through String.Format with a numeric pattern; for a value that does
            // not implement IFormattable, such as a string, the pattern has no effect and the text
            // comes out unchanged.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("MonthName", "{0:#,##0.00}"), global::System.Globalization.CultureInfo.CurrentCulture));
            // Thousands and decimal separators follow the current culture, which InitializeCulture
            // may set; under en-US, 1234.5 becomes "1,234.50".
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("Credit", "{0:#,##0.00}"), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Cell for the credit column; the table id, column id and call function are fixed here,
        /// and only the row-dependent values are filled in at binding time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control6() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcCredit";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "SclScrTurnovers";
            @__ctrl.ColumnId = "Credit";
            @__ctrl.CallFunction = "WriteData";
            // Only this credit cell sets WriteNegative; the debit cell built further down leaves
            // it at its default.
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control6);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the credit Cell from the current item: text, display format, row id and whether it
        /// can be edited.
        /// </summary>
        public void @__DataBinding__control6(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The pattern has three sections (positive; negative; zero), and the last two are a
            // single space, so 1234.5 renders as "1,234.50" while -5 and 0 both render as " ".
            @__ctrl.Text = System.Convert.ToString(this.Eval("SclScrCredit", "{0:#,##0.00; ; }"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", global::System.Globalization.CultureInfo.CurrentCulture);
            // The fallback is 1 for a DBNull Id; otherwise the boxed value is unboxed with (int),
            // which needs an Int32, so a long or decimal Id throws InvalidCastException and a null
            // Id throws NullReferenceException.
            @__ctrl.RowId = ((int)(((this.Eval("Id") is System.DBNull) ? ((object)(1)) : (this.Eval("Id")))));
            // Converts 0 or 1 to bool, so rows that have an Id are editable and rows with a DBNull
            // Id are read-only.
            @__ctrl.Editable = System.Convert.ToBoolean(((this.Eval("Id") is System.DBNull) ? 0 : 1));
        }

        /// <summary>
        /// Table cell that wraps the credit Cell, with whitespace literals around it; its class
        /// attribute is set at binding time instead of here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            // This cell's handler is attached after the child Cell is added, and a control binds
            // before its children, so the class is set before the child Cell binds.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control5);
            return @__ctrl;
        }

        public void @__DataBinding__control5(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            // The class follows the same Id test as the child's Editable flag: a DBNull Id gives
            // "tableNumeric" and any other Id gives "tableEditableNumeric", so the styling matches
            // whether the cell can be edited.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", System.Convert.ToString(((System.String)(((this.Eval("Id") is System.DBNull) ? ((object)("tableNumeric")) : ((object)("tableEditableNumeric"))))), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Read-only Cell for the Dfr column; unlike the credit cell it sets no TableId, and its
        /// call function is "ReadData".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control8() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcCreditDfr";
            @__ctrl.ColumnId = "Dfr";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.CallFunction = "ReadData";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }

        /// <summary>
        /// Only the row id, text and format depend on the data item; Editable stays false as set in
        /// the builder.
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Same DBNull-to-1 fallback and Int32 unboxing rule as the credit cell.
            @__ctrl.RowId = ((int)(((this.Eval("Id") is System.DBNull) ? ((object)(1)) : (this.Eval("Id")))));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Dfr", "{0:#,##0.00}"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wrapper cell with a fixed "tableNumeric" class, because this Cell is never editable and
        /// needs no per-row class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Plain text debit column; two static strings around one bound string give "&lt;td
        /// class="tableNumeric"&gt;" + debit + "&lt;/td&gt;".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one bound string: static0, bound0, static1.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <td class=\"tableNumeric\">\r\n                    ");
            @__ctrl.SetStaticString(1, "\r\n                </td>\r\n                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }

        /// <summary>
        /// Formats the item's Debit field with the same culture-dependent numeric pattern used for
        /// Credit.
        /// </summary>
        public void @__DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Debit", "{0:#,##0.00}"), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Editable debit Cell that writes to the same table id as the credit Cell, but to the
        /// "Debit" column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control11() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcDebit";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "SclScrTurnovers";
            @__ctrl.ColumnId = "Debit";
            @__ctrl.CallFunction = "WriteData";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control11);
            return @__ctrl;
        }

        /// <summary>
        /// Mirrors the credit handler, with one difference: the pattern has a single section, so
        /// negative values keep their minus sign and zero shows as "0.00".
        /// </summary>
        public void @__DataBinding__control11(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Under en-US, -20 becomes "-20.00", whereas the credit pattern would render it as "
            // ".
            @__ctrl.Text = System.Convert.ToString(this.Eval("SclScrDebit", "{0:#,##0.00}"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", global::System.Globalization.CultureInfo.CurrentCulture);
            // A DBNull Id falls back to 1; any other Id must be a boxed Int32.
            @__ctrl.RowId = ((int)(((this.Eval("Id") is System.DBNull) ? ((object)(1)) : (this.Eval("Id")))));
            // Editable only when the row has an Id, which matches the class chosen by the wrapper
            // cell's handler.
            @__ctrl.Editable = System.Convert.ToBoolean(((this.Eval("Id") is System.DBNull) ? 0 : 1));
        }

        /// <summary>
        /// Wrapper for the debit Cell; its class is chosen per row by the handler below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }

        /// <summary>
        /// A DBNull Id gives "tableNumeric" and any other Id gives "tableEditableNumeric", the same
        /// rule as the credit wrapper.
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", System.Convert.ToString(((System.String)(((this.Eval("Id") is System.DBNull) ? ((object)("tableNumeric")) : ((object)("tableEditableNumeric"))))), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Read-only Cell for the Dfr2 column, built like the Dfr cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control13() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcDebitDfr";
            @__ctrl.ColumnId = "Dfr2";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.CallFunction = "ReadData";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            return @__ctrl;
        }

        /// <summary>
        /// Sets the row id, the text and the format; a DBNull Id falls back to 1.
        /// </summary>
        public void @__DataBinding__control13(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(((this.Eval("Id") is System.DBNull) ? ((object)(1)) : (this.Eval("Id")))));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Dfr2", "{0:#,##0.00}"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Fixed-class wrapper for the read-only Dfr2 Cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Plain text IntBalance column, built from two static strings around one bound value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control14() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <td class=\"tableNumeric\">\r\n                    ");
            @__ctrl.SetStaticString(1, "\r\n                </td>\r\n                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);
            return @__ctrl;
        }

        /// <summary>
        /// Renders IntBalance with the shared numeric pattern; under en-US, 1000 becomes
        /// "1,000.00".
        /// </summary>
        public void @__DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("IntBalance", "{0:#,##0.00}"), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Cell bound to the "SclScrIntBalance" column of the "Settings" table; its editability and
        /// call function are chosen per row instead of being fixed here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control16() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcSclScrIntBalance";
            @__ctrl.TableId = "Settings";
            @__ctrl.ColumnId = "SclScrIntBalance";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            return @__ctrl;
        }

        /// <summary>
        /// Flips the rule used by the credit and debit cells: here a row with a DBNull Id is the
        /// editable one.
        /// </summary>
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The fallback of 1 for a DBNull Id also serves the editable case, since that is the
            // only case that uses "WriteData".
            @__ctrl.RowId = ((int)(((this.Eval("Id") is System.DBNull) ? ((object)(1)) : (this.Eval("Id")))));
            @__ctrl.Text = System.Convert.ToString(this.Eval("SclScrIntBalance", "{0:#,##0.00}"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", global::System.Globalization.CultureInfo.CurrentCulture);
            // A DBNull Id gives 1, so the cell is editable; a real Id gives 0, so it is read-only.
            @__ctrl.Editable = System.Convert.ToBoolean(((this.Eval("Id") is System.DBNull) ? 1 : 0));
            // Kept in step with Editable: an editable row gets "WriteData" and a read-only row
            // gets "ReadData".
            @__ctrl.CallFunction = System.Convert.ToString(((System.String)(((this.Eval("Id") is System.DBNull) ? ((object)("WriteData")) : ((object)("ReadData"))))), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wrapper for the IntBalance Cell, with its class set per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }

        /// <summary>
        /// Uses the reversed mapping: a DBNull Id gives "tableEditableNumeric", so the style
        /// matches the reversed Editable flag on the child Cell.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", System.Convert.ToString(((System.String)(((this.Eval("Id") is System.DBNull) ? ((object)("tableEditableNumeric")) : ((object)("tableNumeric"))))), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Read-only Cell for the DfrGrowing column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control18() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcDfrGrowing";
            @__ctrl.ColumnId = "DfrGrowing";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.Editable = false;
            @__ctrl.CallFunction = "ReadData";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }

        /// <summary>
        /// Same pattern as the other read-only cells, except for the row id fallback.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Unlike the Dfr, Dfr2 and balance cells, a DBNull Id falls back to 0 here, not 1.
            @__ctrl.RowId = ((int)(((this.Eval("Id") is System.DBNull) ? ((object)(0)) : (this.Eval("Id")))));
            @__ctrl.Text = System.Convert.ToString(this.Eval("DfrGrowing", "{0:#,##0.00}"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Read-only Cell for the MthDfr column, which uses "ReadData" like the other read-only
        /// cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control20() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcMthDfr";
            @__ctrl.ColumnId = "MthDfr";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.Editable = false;
            @__ctrl.CallFunction = "ReadData";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the row id, text and format for MthDfr.
        /// </summary>
        public void @__DataBinding__control20(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // A DBNull Id falls back to 0, as in the DfrGrowing cell.
            @__ctrl.RowId = ((int)(((this.Eval("Id") is System.DBNull) ? ((object)(0)) : (this.Eval("Id")))));
            @__ctrl.Text = System.Convert.ToString(this.Eval("MthDfr", "{0:#,##0.00}"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Fixed-class wrapper for the MthDfr Cell; it is the last column of the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Item template builder, run once per repeater item; the order of the AddParsedSubObject
        /// calls is the order of the columns, so moving a call moves a column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            // Opens the row with the month cell and the plain credit cell in one literal.
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            // Column 3: the editable credit Cell.
            @__ctrl2 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            // Column 4: the read-only Dfr Cell.
            @__ctrl3 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.DataBoundLiteralControl @__ctrl4;
            // Column 5: the plain debit text.
            @__ctrl4 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            // Column 6: the editable debit Cell.
            @__ctrl5 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            // Column 7: the read-only Dfr2 Cell.
            @__ctrl6 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.DataBoundLiteralControl @__ctrl7;
            // Column 8: the plain IntBalance text.
            @__ctrl7 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;
            // Column 9: the IntBalance Cell, whose editability is reversed.
            @__ctrl8 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9;
            // Column 10: DfrGrowing.
            @__ctrl9 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10;
            // Column 11: MthDfr, the last of the eleven cells in the row.
            @__ctrl10 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Closes the table row opened by the first literal; without it, rows would run into
            // each other.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </tr>\r\n        "));
        }

        /// <summary>
        /// Footer Cell bound to the "SclScrEndBalance" column of the "Settings" table; all of its
        /// values are fixed, and it has no binding handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control23() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcSclScrEndBalance";
            @__ctrl.TableId = "Settings";
            // The row id is fixed at 1, because the footer has no data item to read an Id from.
            @__ctrl.RowId = 1;
            @__ctrl.ColumnId = "SclScrEndBalance";
            @__ctrl.CallFunction = "WriteData";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            return @__ctrl;
        }

        /// <summary>
        /// Footer cell with the fixed editable style for the end-balance Cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Footer Cell for the Dfr column, using "ReadSum" instead of the per-row "ReadData".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control25() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcDfr";
            @__ctrl.ColumnId = "Dfr";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.CallFunction = "ReadSum";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control25);
            return @__ctrl;
        }

        /// <summary>
        /// The footer is also a RepeaterItem, so the cast succeeds; only the format is set, and the
        /// text stays unset because there is no footer data item.
        /// </summary>
        public void @__DataBinding__control25(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Same culture-dependent pattern as the per-row Dfr cells.
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Fixed-class wrapper for the footer Dfr Cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Footer template builder: resource markup is interleaved with the two footer cells and
        /// then closes the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Resource-based markup placed before the end-balance cell.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(22257, 270, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The final true argument is the fAsciiOnly flag of CreateResourceBasedLiteralControl;
            // this segment separates the end-balance cell from the Dfr sum cell.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(22527, 352, true));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Three empty cells follow the Dfr sum, and then the row, the tfoot and the table are
            // closed.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <td>\r\n                    </td>\r\n                    <td>\r\n          " +
                        "          </td>\r\n                    <td>\r\n                    </td>\r\n " +
                        "               </tr>\r\n            </tfoot>\r\n            </table>\r\n      " +
                        "  "));
        }

        /// <summary>
        /// Creates the repeater, stores it in the rptMain field of the base class and attaches the
        /// header, item and footer builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptMain() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            // The field is assigned before the templates are set, so code in the base class
            // reaches this same instance through rptMain.
            this.rptMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control2);
            // The item template is instantiated once per data item when the repeater binds; the
            // header and footer templates are instantiated once each.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control3);
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control21);
            @__ctrl.ID = "rptMain";
            // ItemDataBound is raised after an item's own DataBind, so the handler in the base
            // class sees the Cell values set by the binding handlers above.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptMain_ItemDataBound);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the content for the "content" placeholder, which holds only the repeater with
        /// surrounding whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Repeater @__ctrl1;
            @__ctrl1 = this.@__BuildControlrptMain();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Root of the control tree; it sets the master page and registers the content template,
        /// while the page itself holds only whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(add_sclscrturnovers_aspx @__ctrl) {
            // Must be set during initialization, before the master page is applied; the master
            // page then hosts the content template registered below.
            this.MasterPageFile = "~/Master/MasterPage.master";
            // Runs InitializeCulture here, before any control exists, so the CurrentCulture used
            // by all the number formats above is already in place.
            this.InitializeCulture();
            // The name must match a ContentPlaceHolder ID in the master page for this content to
            // be shown.
            this.AddContentTemplate("content", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Per-request setup; the order is required because the tree builders read the string
        /// resource through the pointer set first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points the page at the static resource loaded by the constructor; without it, the
            // resource-based literals of the header and footer cannot be created.
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Adds the shared dependency list to this response's file dependencies.
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Turns on request validation, so reading form, query string or cookie values later
            // raises HttpRequestValidationException when the framework judges the input
            // potentially dangerous.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a constant, so every instance of this page type reports the same hash.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1691882172;
        }

        /// <summary>
        /// IHttpHandler entry point; it hands the whole page lifecycle to Page.ProcessRequest.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
