/*
 * Serves a Web Forms page that shows one account's turnovers and balances inside the
 * AccountsMaster master page. The page derives from Turnovers and is also an IHttpHandler. On each
 * request FrameworkInitialize attaches a shared string resource and builds the control tree: a div
 * holding a conditional UpdatePanel, which holds two FormViews, each found by ID next to its own
 * SqlDataSource. The first FormView's template lays out a table of LantaVio.Cell controls around a
 * Repeater of monthly debit and credit rows, and the second shows summary balances. Every cell
 * takes its value and format string from the current data item in a DataBinding handler.
 */
namespace ASP
{
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Script.Serialization;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class add_turnovers_aspx : global::Turnovers, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first constructor only after both static fields below are filled, so
        /// later instances skip the resource read and the dependency wrapping and reuse the stored
        /// results.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Page-wide string resource, read once and shared by all instances. FrameworkInitialize
        /// hands it to each instance, and every CreateResourceBasedLiteralControl call below copies
        /// an HTML span out of it by offset and length, so it must be attached before the control
        /// tree is built.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the fourteen dependency paths, built once and added to every instance in
        /// FrameworkInitialize, so a change to the markup, its code file, the master page or any
        /// listed user control affects this page type.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Fixes the page's app-relative path and, on the first construction only, loads the shared
        /// resource and dependency list; the script timeout is set on every instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public add_turnovers_aspx() {
            string[] dependencies;
            // Assigned before the first-use block because ReadStringResource and the dependency
            // wrapping run on this instance, and relative paths such as "~/Dialogs/..." are
            // resolved against this location.
            this.AppRelativeVirtualPath = "~/Add/Turnovers.aspx";
            // Only the first construction takes this branch; each later one finds the flag set and
            // keeps the shared values from that first run.
            if ((global::ASP.add_turnovers_aspx.@__initialized == false)) {
                global::ASP.add_turnovers_aspx.@__stringResource = this.ReadStringResource();
                // The array length must equal the number of assignments that follow (fourteen,
                // indices 0 to 13); a larger size would leave null entries in the list handed to
                // GetWrappedFileDependencies.
                dependencies = new string [14];
                dependencies[0] = "~/Add/Turnovers.aspx.cs";
                dependencies[1] = "~/Dialogs/AddCellComment.ascx";
                dependencies[2] = "~/Expander/ItemExpander.ascx";
                dependencies[3] = "~/Dialogs/CellComments.ascx";
                dependencies[4] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[5] = "~/Dialogs/CellLog.ascx.cs";
                dependencies[6] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[7] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[8] = "~/Master/AccountsMaster.master.cs";
                dependencies[9] = "~/Master/AccountsMaster.master";
                dependencies[10] = "~/Add/Turnovers.aspx";
                dependencies[11] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[12] = "~/Expander/ItemExpander.ascx.cs";
                dependencies[13] = "~/Dialogs/CellLog.ascx";
                // Wraps the paths into the object form that AddWrappedFileDependencies accepts, so
                // FrameworkInitialize can attach it to each instance without repeating the work.
                global::ASP.add_turnovers_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both shared fields hold their values; setting it earlier would
                // let a later constructor skip initialization while a field is still null.
                global::ASP.add_turnovers_aspx.@__initialized = true;
            }
            // Runs on every construction, not only the first. ScriptTimeout is measured in
            // seconds, so requests for this page get a far longer execution limit than the
            // default.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the caption label of the turnovers table; the skin is applied before the ID is
        /// set and the DataBinding handler is attached so the caption is filled when the FormView
        /// binds its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblfrmAccAnlDataCaption";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the caption from the "name" field of the FormView's current row. Eval without a
        /// format returns the raw value, and Convert.ToString turns null or DBNull into an empty
        /// string, so a missing name gives an empty caption instead of an exception.
        /// </summary>
        public void @__DataBinding__control4(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            // The binding container is cast to FormView but not read afterwards; the cast still
            // requires this label to sit inside a FormView template, and anywhere else it throws
            // InvalidCastException.
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds a fixed header literal for the debit column. Its text is set directly with no
        /// binding, so it shows the same on every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control5() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrDebit";
            @__ctrl.Text = "Debetas";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the matching fixed header literal for the credit column, placed by the item
        /// template right after the debit header and a closing cell tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control6() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrCredit";
            @__ctrl.Text = "Kreditas";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the debit-side numeric Cell for Accounts.IntBalance, with
        /// "getRemainderIntBalance" as its CallFunction. It differs from the credit-side builder
        /// __BuildControl__control10 in its ID and in leaving WriteNegative unset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control8() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fldRemainderDByDocs";
            @__ctrl.ColumnId = "IntBalance";
            @__ctrl.CallFunction = "getRemainderIntBalance";
            @__ctrl.TableId = "Accounts";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the debit-side IntBalance cell to the FormView row. It sets RowId from "Id", then
        /// formats IntBalance with the format string that DebitFormat returns for the row's Debit
        /// value, and stores that same string as FormatExpression.
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // The cast unboxes, so "Id" must hold a boxed int; DBNull, a long or a decimal in that
            // field throws InvalidCastException during binding.
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            // Eval with a format returns an empty string for null or DBNull and otherwise runs
            // String.Format with the current culture, so Convert.ToString only passes on an
            // already formatted string. DebitFormat is called twice here, once for Text and once
            // for FormatExpression.
            @__ctrl.Text = System.Convert.ToString(this.Eval("IntBalance", DebitFormat( this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( DebitFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the debit-side IntBalance cell in an editable numeric table cell. The cell holds a
        /// whitespace literal, the Cell and another whitespace literal, in the order they are
        /// parsed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableEditableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the credit-side partner of the IntBalance cell. It has the same table, column and
        /// CallFunction as the debit side, but a different ID and WriteNegative set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control10() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fldRemainderCByDocs";
            @__ctrl.ColumnId = "IntBalance";
            @__ctrl.CallFunction = "getRemainderIntBalance";
            @__ctrl.TableId = "Accounts";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the credit-side IntBalance cell. The input is still the row's Debit value; only
        /// the helper changes to CreditFormat. Its string formats IntBalance and becomes
        /// FormatExpression, so both sides show the same number under different formats.
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // Same unboxing rule as the debit side: the "Id" field must be a boxed int, or binding
            // fails with InvalidCastException.
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("IntBalance", CreditFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( CreditFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the credit-side IntBalance cell in an editable numeric table cell. The item
        /// template places it right after the debit-side wrapper, with only whitespace between
        /// them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableEditableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the literal that shows the month name in each Repeater row; its DataBinding
        /// handler runs once per row with that row's data item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control13() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrMonthName";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the month text from the current Repeater item's "MonthName" field. A null or DBNull
        /// value gives an empty cell through Convert.ToString.
        /// </summary>
        public void @__DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            // Inside the Repeater the binding container is a RepeaterItem, not the FormView, and
            // the cast requires that; Eval here reads the month row, not the account row.
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("MonthName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the editable debit Cell of one monthly row, addressed to table AccMonthTrnDC,
        /// column Debit, so RowId identifies a month row, not the account row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control15() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fldDebit";
            @__ctrl.ColumnId = "Debit";
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the monthly debit Cell with a fixed format whose sections cover positive, negative
        /// and zero values. For example, 1234.5 shows as "1,234.50" under a culture with comma
        /// grouping and a point decimal, while -20 or 0 shows as a single space.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // "Id" here comes from the Repeater's data item, the monthly row, and must be a boxed
            // int, as in the FormView cells.
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            // In "{0:#,##0.00; ; }" the negative and zero sections are a blank, so only positive
            // debits appear. Null or DBNull gives an empty string before any format is applied.
            @__ctrl.Text = System.Convert.ToString(this.Eval("Debit", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            // FormatExpression gets the same literal format string that was used for Text, so both
            // stay in step if the format is edited in one place only.
            @__ctrl.FormatExpression = System.Convert.ToString( "{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the monthly debit Cell in an editable numeric cell that also carries the
        /// noTopBorder class; one instance is created for each Repeater row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableEditableNumeric noTopBorder";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                                    "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editable credit Cell of one monthly row. It uses AccMonthTrnDC.Credit and
        /// differs from the debit builder in its ID, its column and WriteNegative set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control17() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fldCredit";
            @__ctrl.ColumnId = "Credit";
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the monthly credit Cell with the same three-section format as the debit Cell. A
        /// credit of 500 shows as "500.00", while zero or a negative value shows as a blank.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The "Id" field comes from the same monthly data item as the debit Cell, so both
            // Cells in a row share one RowId.
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Credit", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( "{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the monthly credit Cell in an editable numeric cell with noTopBorder; the item
        /// template adds it after the debit cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableEditableNumeric noTopBorder";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                                    "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the Repeater, run once for each monthly data item. It opens a table
        /// row, adds the month-name literal in a borderless cell, then the debit and credit cells,
        /// and closes the row. The call order here is the column order in the HTML output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opening markup for the row and the month cell. The month literal added next is
            // rendered inside this td, so the closing tag comes in the literal after it.
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            <tr>\r\n"+"                                                <td class=\"noTopBorder\">" +
                        "\r\n"+"                                                    "));
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            parser.AddParsedSubObject(@__ctrl1);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                                </td>\r\n"+"                                                "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            parser.AddParsedSubObject(@__ctrl2);
            // Only whitespace sits between the debit and credit cells, because each wrapper emits
            // its own td tags.
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                                "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            parser.AddParsedSubObject(@__ctrl3);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            </tr>\r\n"+"                                        "));
        }
        
        /// <summary>
        /// Builds the monthly Repeater. Its item template is __BuildControl__control12, its data
        /// comes from the SqlDataSource with ID dtSetTurnoversByMonth, and
        /// rptAccTurnovers_ItemDataBound runs after each item has been bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControl__control11() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            @__ctrl.TemplateControl = this;
            // CompiledTemplateBuilder calls the build method once per item with a fresh
            // RepeaterItem as the container, so every row gets its own set of Cells and handlers.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
            @__ctrl.ID = "accTurnoversMonthDC";
            // The ID is resolved through the naming container; the matching SqlDataSource is built
            // in the same FormView template right after this Repeater, so each template instance
            // has its own data source.
            @__ctrl.DataSourceID = "dtSetTurnoversByMonth";
            // The handler is attached here but declared in the Turnovers base class; it fires once
            // per item after that item's DataBinding handlers have set its Cells.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptAccTurnovers_ItemDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the monthly SqlDataSource with only its ID set. The Repeater in the same template
        /// finds it through that ID, so renaming either side alone breaks the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControl__control18() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dtSetTurnoversByMonth";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only debit total Cell for Accounts.ttlDebit, with "getDebitSum" as its
        /// CallFunction. Editable is false, and its wrapper uses the plain tableNumeric class
        /// instead of the editable one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control20() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fldTtlDebit";
            @__ctrl.ColumnId = "ttlDebit";
            @__ctrl.TableId = "Accounts";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.CallFunction = "getDebitSum";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the debit total from "YrDebitSum" of the FormView row with the format
        /// "{0:#,##0.00; ;#,##0.00}". For example, 8400 shows "8,400.00", zero shows "0.00" and a
        /// negative total shows a blank.
        /// </summary>
        public void @__DataBinding__control20(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // The total is tied to the account row through its "Id", which must be a boxed int.
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("YrDebitSum", "{0:#,##0.00; ;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( "{0:#,##0.00; ;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the debit total in a non-editable numeric table cell; the credit total wrapper
        /// follows after a whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only credit total Cell for Accounts.ttlCredit, with "getCreditSum" as
        /// its CallFunction and WriteNegative set to true, as the partner of the debit total.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control22() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fldTtlCredit";
            @__ctrl.ColumnId = "ttlCredit";
            @__ctrl.TableId = "Accounts";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.CallFunction = "getCreditSum";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the credit total from "YrCreditSum" with the format "{0: ;#,##0.00;#,##0.00}". For
        /// example, -250 shows "250.00" because the negative section has no sign, zero shows "0.00"
        /// and a positive total shows a blank.
        /// </summary>
        public void @__DataBinding__control22(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            // The same format string feeds Text here and FormatExpression on the next line;
            // changing one without the other makes them differ.
            @__ctrl.Text = System.Convert.ToString(this.Eval("YrCreditSum", "{0: ;#,##0.00;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( "{0: ;#,##0.00;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the credit total in a non-editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only debit-side Cell for Accounts.remainderDF, with "getRemainderLstDay"
        /// as its CallFunction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control24() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fldRemainderDF";
            @__ctrl.ColumnId = "remainderDF";
            @__ctrl.TableId = "Accounts";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.CallFunction = "getRemainderLstDay";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control24);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the debit-side remainder from "RmnLstDay", formatted with the string DebitFormat
        /// returns for the row's Debit value. The same string is kept as FormatExpression.
        /// </summary>
        public void @__DataBinding__control24(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // RowId is set before Text in this handler; "Id" must be a boxed int.
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("RmnLstDay", DebitFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( DebitFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the debit-side remainder in a non-editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only credit-side Cell for Accounts.remainderCF. Its CallFunction,
        /// "getRemainderLstDay", is the same as the debit side, and no WriteNegative is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control26() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fldRemainderCF";
            @__ctrl.ColumnId = "remainderCF";
            @__ctrl.TableId = "Accounts";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.CallFunction = "getRemainderLstDay";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control26);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the credit-side remainder from the same "RmnLstDay" field as the debit side, with
        /// CreditFormat applied to the row's Debit value, so the two cells show one number under
        /// two format strings.
        /// </summary>
        public void @__DataBinding__control26(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("RmnLstDay", CreditFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( CreditFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the credit-side remainder in a non-editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editable debit-side Cell for Accounts.clnCorrectionD, with no CallFunction
        /// and Editable left at its default; the wrapper uses the tableEditableNumeric class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control28() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fldClnCorrectionD";
            @__ctrl.ColumnId = "clnCorrectionD";
            @__ctrl.TableId = "Accounts";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control28);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the debit-side correction from "ClnCorrectionsD", formatted with DebitFormat of
        /// the row's Debit value, and stores the same string as FormatExpression.
        /// </summary>
        public void @__DataBinding__control28(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("ClnCorrectionsD", DebitFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( DebitFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the debit-side correction in an editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableEditableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editable credit-side Cell for Accounts.clnCorrectionC with WriteNegative set
        /// to true; it has no CallFunction, like the debit-side correction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control30() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fldClnCorrectionC";
            @__ctrl.ColumnId = "clnCorrectionC";
            @__ctrl.TableId = "Accounts";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the credit-side correction from "ClnCorrectionsC". Its format string comes from
        /// DebitFormat of the row's Debit value, the same helper the debit-side correction uses.
        /// </summary>
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("ClnCorrectionsC", DebitFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( DebitFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the credit-side correction in an editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableEditableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only debit-side Cell for Accounts.rmnAftCorrectionD, with
        /// "getRmnAftClientCorrection" as its CallFunction and Editable set to false after the
        /// CallFunction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control32() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fldRmnAftCorrectionsD";
            @__ctrl.ColumnId = "rmnAftCorrectionD";
            @__ctrl.TableId = "Accounts";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.CallFunction = "getRmnAftClientCorrection";
            @__ctrl.Editable = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control32);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the debit-side remainder after corrections from "RmnAftClnCrrAdtTime", formatted
        /// with DebitFormat of the row's Debit value.
        /// </summary>
        public void @__DataBinding__control32(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("RmnAftClnCrrAdtTime", DebitFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( DebitFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the debit-side remainder after corrections in a non-editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the credit-side partner for Accounts.rmnAftCorrectionC, with the same
        /// CallFunction, read-only, and WriteNegative set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control34() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fldRmnAftCorrectionsC";
            @__ctrl.ColumnId = "rmnAftCorrectionC";
            @__ctrl.TableId = "Accounts";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.CallFunction = "getRmnAftClientCorrection";
            @__ctrl.Editable = false;
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control34);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the credit-side remainder after corrections from the same "RmnAftClnCrrAdtTime"
        /// field, with CreditFormat of the row's Debit value as the format.
        /// </summary>
        public void @__DataBinding__control34(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("RmnAftClnCrrAdtTime", CreditFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( CreditFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the credit-side remainder after corrections in a non-editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a read-only debit-side Cell with no TableId, ColumnId or CallFunction; only its
        /// ID, numeric type and read-only flag are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control36() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcAccAnlDtSumCrrRcrSumD";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.Editable = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control36);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds "accAnlDtSumCrrRcrSum" with DebitFormat of the row's Debit value. Unlike most
        /// cells in this table, it sets no RowId, so the Cell keeps whatever default RowId it has.
        /// </summary>
        public void @__DataBinding__control36(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("accAnlDtSumCrrRcrSum", DebitFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( DebitFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the debit-side sum in a non-editable numeric table cell with noTopBorder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric noTopBorder";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the credit-side partner of the sum Cell, also without a table, a column or a
        /// CallFunction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control38() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcAccAnlDtSumCrrRcrSumC";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.Editable = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control38);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the same "accAnlDtSumCrrRcrSum" field with CreditFormat of the row's Debit value;
        /// it sets no RowId, like its debit partner.
        /// </summary>
        public void @__DataBinding__control38(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("accAnlDtSumCrrRcrSum", CreditFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( CreditFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the credit-side sum in a non-editable numeric table cell with noTopBorder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric noTopBorder";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a read-only debit-side Cell for "othFldCorrectionsAmount", with no table, column
        /// or CallFunction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control40() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcOthFldCorrectionsAmountD";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.Editable = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control40);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds "othFldCorrectionsAmount" with DebitFormat of the row's Debit value, and sets no
        /// RowId.
        /// </summary>
        public void @__DataBinding__control40(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("othFldCorrectionsAmount", DebitFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( DebitFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the debit-side other-corrections Cell in a non-editable numeric table cell with
        /// noTopBorder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric noTopBorder";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the credit-side partner for "othFldCorrectionsAmount", read-only and without a
        /// table or column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control42() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcOthFldCorrectionsAmountC";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.Editable = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control42);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the same "othFldCorrectionsAmount" field with CreditFormat of the row's Debit
        /// value; it sets no RowId.
        /// </summary>
        public void @__DataBinding__control42(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("othFldCorrectionsAmount", CreditFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( CreditFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the credit-side other-corrections Cell in a non-editable numeric table cell with
        /// noTopBorder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control41() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric noTopBorder";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a read-only debit-side Cell with "AftClnCrcLstDayRemaining" as its CallFunction,
        /// but with no TableId or ColumnId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control44() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcRmnAftCrrAdtTimeD";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.CallFunction = "AftClnCrcLstDayRemaining";
            @__ctrl.Editable = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control44);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds "RmnAftCrrAdtTime" with DebitFormat of the row's Debit value, and sets RowId from
        /// the boxed int "Id".
        /// </summary>
        public void @__DataBinding__control44(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("RmnAftCrrAdtTime", DebitFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( DebitFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the debit-side remainder Cell in a non-editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control43() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the credit-side partner with the same CallFunction. It is read-only and has no
        /// WriteNegative flag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control46() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcRmnAftCrrAdtTimeC";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.CallFunction = "AftClnCrcLstDayRemaining";
            @__ctrl.Editable = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control46);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the same "RmnAftCrrAdtTime" field with CreditFormat of the row's Debit value, and
        /// sets the same RowId as its debit partner.
        /// </summary>
        public void @__DataBinding__control46(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("RmnAftCrrAdtTime", CreditFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( CreditFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the credit-side remainder Cell in a non-editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editable debit-side end-balance Cell for Accounts.EndBalance, with
        /// "getEndBalanceD" as its CallFunction. Its TableId is set before ColumnId, unlike most
        /// builders in this table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control48() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcEndBalanceD";
            @__ctrl.TableId = "Accounts";
            @__ctrl.ColumnId = "EndBalance";
            @__ctrl.CallFunction = "getEndBalanceD";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control48);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the debit-side end balance. It sets RowId, then FormatExpression, then Text; both
        /// format values come from the same DebitFormat call on the row's Debit value, so the order
        /// doesn't change the result.
        /// </summary>
        public void @__DataBinding__control48(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // The field is named "id" in lower case here. Property lookup in data binding ignores
            // case, so this reaches the same "Id" field the other handlers read, and it must still
            // be a boxed int.
            @__ctrl.RowId = ((int)(this.Eval("id")));
            @__ctrl.FormatExpression = System.Convert.ToString( DebitFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(this.Eval("EndBalance", DebitFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the debit-side end balance in an editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control47() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableEditableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the credit-side end-balance Cell on the same table, column and CallFunction as
        /// the debit side, with WriteNegative set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control50() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcEndBalanceC";
            @__ctrl.TableId = "Accounts";
            @__ctrl.ColumnId = "EndBalance";
            @__ctrl.CallFunction = "getEndBalanceD";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control50);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the credit-side end balance from the same "EndBalance" field, with CreditFormat of
        /// the row's Debit value for both FormatExpression and Text.
        /// </summary>
        public void @__DataBinding__control50(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // The lower-case "id" resolves to the same field as "Id", because lookup ignores case.
            @__ctrl.RowId = ((int)(this.Eval("id")));
            @__ctrl.FormatExpression = System.Convert.ToString( CreditFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(this.Eval("EndBalance", CreditFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the credit-side end balance in an editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableEditableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only debit-side difference Cell, with "getDiff" as its CallFunction and
        /// no table or column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control52() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcDfrAftCorrectionsD";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.CallFunction = "getDiff";
            @__ctrl.Editable = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control52);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds "dfrAftCorrections" with DebitFormat of the row's Debit value, setting
        /// FormatExpression before Text.
        /// </summary>
        public void @__DataBinding__control52(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("id")));
            @__ctrl.FormatExpression = System.Convert.ToString( DebitFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(this.Eval("dfrAftCorrections", DebitFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the debit-side difference in a non-editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control51() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the credit-side difference Cell with the same "getDiff" CallFunction, read-only
        /// and without WriteNegative.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control54() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcDfrAftCorrectionsC";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.CallFunction = "getDiff";
            @__ctrl.Editable = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control54);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the same "dfrAftCorrections" field with CreditFormat of the row's Debit value. Its
        /// RowId is read through "Id" in upper case, while the debit partner uses "id"; both reach
        /// the same field.
        /// </summary>
        public void @__DataBinding__control54(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.FormatExpression = System.Convert.ToString( CreditFormat( this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(this.Eval("dfrAftCorrections", CreditFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the credit-side difference in a non-editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control53() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editable text Cell for Accounts.trnComment. It is the only Cell in the
        /// turnovers table whose FieldType is Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control56() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FieldControl1";
            @__ctrl.ColumnId = "trnComment";
            @__ctrl.TableId = "Accounts";
            @__ctrl.FieldType = LantaVio.FieldControlType.Text;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control56);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the comment from "TrnComment" through Eval with "{0:N2}". A string value is not
        /// IFormattable, so String.Format returns it unchanged, and "ok" stays "ok". A numeric
        /// value would show two decimals, so 5 becomes "5.00" in a culture with a point decimal.
        /// Null gives an empty string.
        /// </summary>
        public void @__DataBinding__control56(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("TrnComment", "{0:N2}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the comment Cell in a text table cell that spans two columns, so it fills the
        /// width of the debit and credit columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control55() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            // ColSpan 2 covers both the debit and the credit column; with 1 the row would end one
            // column short of the header.
            @__ctrl.ColSpan = 2;
            @__ctrl.Attributes["class"] = "tableEditableText comment";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the turnovers FormView, run once when the FormView binds its single
        /// row. It emits the table, caption and headers, the opening-balance cells, the monthly
        /// Repeater and its data source, then pairs of debit and credit cells for each balance
        /// line, and closes the table. Parse order is render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                            <table class=\"dataTable\">\r\n"+"                                <captio" +
                        "n>\r\n"+"                                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            parser.AddParsedSubObject(@__ctrl1);
            // The resource-based literals copy fixed HTML spans from the shared resource by offset
            // and length. Each span must match the markup around the cell added next, so the
            // offsets change whenever the page markup changes.
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(41987, 415, true));
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            parser.AddParsedSubObject(@__ctrl2);
            // This closes the debit header cell and opens the credit header cell, so the credit
            // literal added next renders inside that cell.
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        </td>\r\n"+"                                        <td clas" +
                        "s=\"Credit\">\r\n"+"                                            "));
            System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control6();
            parser.AddParsedSubObject(@__ctrl3);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(42402, 459, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control7();
            parser.AddParsedSubObject(@__ctrl4);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control9();
            parser.AddParsedSubObject(@__ctrl5);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(42861, 372, false));
            // The Repeater is added inside the table markup; each of its items adds a full tr, as
            // its item template shows.
            System.Web.UI.WebControls.Repeater @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control11();
            parser.AddParsedSubObject(@__ctrl6);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                    "));
            // The monthly data source is added after the Repeater but in the same template; the
            // Repeater finds it by ID only when it binds, so this order works.
            System.Web.UI.WebControls.SqlDataSource @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control18();
            parser.AddParsedSubObject(@__ctrl7);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(43233, 262, false));
            // From here on the table is built from pairs: a debit-side wrapper, a whitespace
            // literal, a credit-side wrapper, then a resource span that ends one row and starts
            // the next.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control19();
            parser.AddParsedSubObject(@__ctrl8);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control21();
            parser.AddParsedSubObject(@__ctrl9);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(43495, 322, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control23();
            parser.AddParsedSubObject(@__ctrl10);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control25();
            parser.AddParsedSubObject(@__ctrl11);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(43817, 356, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control27();
            parser.AddParsedSubObject(@__ctrl12);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control29();
            parser.AddParsedSubObject(@__ctrl13);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(44173, 367, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control31();
            parser.AddParsedSubObject(@__ctrl14);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control33();
            parser.AddParsedSubObject(@__ctrl15);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(44540, 617, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control35();
            parser.AddParsedSubObject(@__ctrl16);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control37();
            parser.AddParsedSubObject(@__ctrl17);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(45157, 304, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control39();
            parser.AddParsedSubObject(@__ctrl18);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control41();
            parser.AddParsedSubObject(@__ctrl19);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(45461, 366, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control43();
            parser.AddParsedSubObject(@__ctrl20);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control45();
            parser.AddParsedSubObject(@__ctrl21);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(45827, 316, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control47();
            parser.AddParsedSubObject(@__ctrl22);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control49();
            parser.AddParsedSubObject(@__ctrl23);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(46143, 287, true));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control51();
            parser.AddParsedSubObject(@__ctrl24);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control53();
            parser.AddParsedSubObject(@__ctrl25);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(46430, 288, true));
            // The comment cell is the only single cell on its row; the literal after it closes the
            // row, the tbody and the table.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control55();
            parser.AddParsedSubObject(@__ctrl26);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                    </tr>\r\n"+"                                </tbody>\r\n" +
                        "                            </table>\r\n"+"                        "));
        }
        
        /// <summary>
        /// Builds the FormView that shows one account's turnovers and stores it in the
        /// frmAccTurnovers field before configuring it, so code in the Turnovers base class can
        /// reach it after the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FormView @__BuildControlfrmAccTurnovers() {
            System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FormView();
            this.frmAccTurnovers = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // CompiledBindableTemplateBuilder takes a null extractor, so the template is used for
            // display binding only and no values are read back from its controls into the data
            // source.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3), null);
            @__ctrl.ID = "frmAccTurnovers";
            // The FormView finds dtSrcAcnTurnovers by ID; the source is built right after this
            // FormView, in the same div.
            @__ctrl.DataSourceID = "dtSrcAcnTurnovers";
            // The DataBound handler, declared in the Turnovers base class, runs after the template
            // has been instantiated and all of its DataBinding handlers have set their cells.
            @__ctrl.DataBound += new System.EventHandler(this.frmAccTurnovers_DataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the account-turnovers data source with only its ID, and stores it in the
        /// dtSrcAcnTurnovers field for use from the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcAcnTurnovers() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcAcnTurnovers = @__ctrl;
            @__ctrl.ID = "dtSrcAcnTurnovers";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div that holds the turnovers FormView and its data source, stores it in
        /// divFrmAcnTurnovers, and gives it the formDiv class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivFrmAcnTurnovers() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divFrmAcnTurnovers = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divFrmAcnTurnovers";
            @__ctrl.Attributes["class"] = "formDiv";
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                    "));
            System.Web.UI.WebControls.FormView @__ctrl1;
            @__ctrl1 = this.@__BuildControlfrmAccTurnovers();
            parser.AddParsedSubObject(@__ctrl1);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                    "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl2;
            @__ctrl2 = this.@__BuildControldtSrcAcnTurnovers();
            parser.AddParsedSubObject(@__ctrl2);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a numeric Cell for the summary FormView with only an ID and a type; it has no
        /// table, column, CallFunction or RowId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control59() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcEndBalance";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control59);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds "IntBalance" of the summary row with the format "{0:(D) #,##0.00;(K)
        /// #,##0.00;#,##0.00}". For example, 500 shows "(D) 500.00", -75.3 shows "(K) 75.30"
        /// without a minus sign, and zero shows "0.00".
        /// </summary>
        public void @__DataBinding__control59(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("IntBalance", "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the summary IntBalance Cell in a non-editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control58() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the summary Cell for the last-day remainder, again with no table, column or
        /// CallFunction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control61() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcRmnLstDay";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control61);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds "RmnLstDay" of the summary row with the same (D)/(K) three-section format, so the
        /// sign of the value picks the prefix.
        /// </summary>
        public void @__DataBinding__control61(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("RmnLstDay", "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the summary last-day remainder in a non-editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control60() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the summary Cell for the remainder after client corrections.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control63() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcRmnAftClnCrrAdtLstDay";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control63);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds "RmnAftClnCrrAdtTime" of the summary row with the (D)/(K) format; a value of 1200
        /// shows "(D) 1,200.00" under comma grouping.
        /// </summary>
        public void @__DataBinding__control63(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("RmnAftClnCrrAdtTime", "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the summary remainder after client corrections in a non-editable numeric table
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control62() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the summary Cell for the first difference field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control65() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcDfrAftClnCrrAdtLstDay";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control65);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds "Dfr1" with the (D)/(K) format; a negative difference shows its absolute value
        /// after "(K) ".
        /// </summary>
        public void @__DataBinding__control65(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Dfr1", "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the summary Dfr1 Cell in a non-editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control64() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the summary Cell for the remainder after corrections.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control67() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcRmnAftCrrAdtLstDay";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control67);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds "RmnAftCrrAdtTime" of the summary row with the (D)/(K) format.
        /// </summary>
        public void @__DataBinding__control67(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("RmnAftCrrAdtTime", "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the summary remainder after corrections in a non-editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control66() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the summary Cell for the second difference field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control69() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcRmnDfrAftCrrAdtLstDay";
            @__ctrl.FieldType = LantaVio.FieldControlType.Numeric;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control69);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds "Dfr2" with the (D)/(K) format; zero falls to the third section and shows "0.00"
        /// with no prefix.
        /// </summary>
        public void @__DataBinding__control69(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Dfr2", "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString( "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the summary Dfr2 Cell in a non-editable numeric table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control68() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableNumeric";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editable text Cell for Accounts.AnlDtGnrComment, the only summary Cell that
        /// has a table and a column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control71() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcComment";
            @__ctrl.FieldType = LantaVio.FieldControlType.Text;
            @__ctrl.TableId = "Accounts";
            @__ctrl.ColumnId = "AnlDtGnrComment";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control71);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the summary comment without a format, so Convert.ToString turns null or DBNull
        /// into an empty string. It then sets RowId from the summary row's "Id", which must be a
        /// boxed int.
        /// </summary>
        public void @__DataBinding__control71(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("AnlDtGnrComment"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(this.Eval("Id")));
        }
        
        /// <summary>
        /// Wraps the summary comment in an editable text table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control70() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "tableEditableText";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the summary FormView. It alternates resource-based HTML spans with the
        /// wrappers of the six numeric Cells and ends with the comment cell and the markup that
        /// closes the table. Every span comes from the shared resource, so the template depends on
        /// FrameworkInitialize having attached it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(46718, 762, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control58();
            parser.AddParsedSubObject(@__ctrl1);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(47480, 325, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control60();
            parser.AddParsedSubObject(@__ctrl2);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(47805, 373, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control62();
            parser.AddParsedSubObject(@__ctrl3);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(48178, 293, true));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control64();
            parser.AddParsedSubObject(@__ctrl4);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(48471, 372, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control66();
            parser.AddParsedSubObject(@__ctrl5);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(48843, 293, true));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control68();
            parser.AddParsedSubObject(@__ctrl6);
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(49136, 302, true));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control70();
            parser.AddParsedSubObject(@__ctrl7);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                                    </tr>\r\n"+"                                </tbody>\r\n" +
                        "                            </table>\r\n"+"                        "));
        }
        
        /// <summary>
        /// Builds the summary FormView, stores it in fvSumAccounts and binds it to dtSrcSumAccounts
        /// by ID. Unlike the turnovers FormView, it has no DataBound handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FormView @__BuildControlfvSumAccounts() {
            System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FormView();
            this.fvSumAccounts = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The null extractor again means display binding only; nothing from the summary cells
            // is read back into the data source.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control57), null);
            @__ctrl.ID = "fvSumAccounts";
            @__ctrl.DataSourceID = "dtSrcSumAccounts";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the summary data source with only its ID and stores it in dtSrcSumAccounts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcSumAccounts() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcSumAccounts = @__ctrl;
            @__ctrl.ID = "dtSrcSumAccounts";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div that holds the summary FormView and its data source, stores it in
        /// divSumAccounts and gives it the formDiv class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivSumAccounts() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divSumAccounts = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divSumAccounts";
            @__ctrl.Attributes["class"] = "formDiv";
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                    "));
            System.Web.UI.WebControls.FormView @__ctrl1;
            @__ctrl1 = this.@__BuildControlfvSumAccounts();
            parser.AddParsedSubObject(@__ctrl1);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                    "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl2;
            @__ctrl2 = this.@__BuildControldtSrcSumAccounts();
            parser.AddParsedSubObject(@__ctrl2);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of the UpdatePanel. It adds the turnovers div first and the summary div
        /// second, so the turnovers table renders above the summary table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControldivFrmAcnTurnovers();
            parser.AddParsedSubObject(@__ctrl1);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControldivSumAccounts();
            parser.AddParsedSubObject(@__ctrl2);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"            "));
        }
        
        /// <summary>
        /// Builds the UpdatePanel that wraps both forms and stores it in updAccAnlData, with its
        /// content built from __BuildControl__control2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupdAccAnlData() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.updAccAnlData = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "updAccAnlData";
            // With Conditional mode the panel refreshes during an asynchronous postback only when
            // that postback comes from one of its triggers or child controls, or when Update is
            // called on it.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the outer div that holds the UpdatePanel and stores it in divForms.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivForms() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divForms = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divForms";
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"        "));
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlupdAccAnlData();
            parser.AddParsedSubObject(@__ctrl1);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the content placed into the master page; the only thing it adds between
        /// whitespace literals is the outer forms div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcontent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"+"    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControldivForms();
            parser.AddParsedSubObject(@__ctrl1);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the top of the tree. It sets the master page, runs culture setup, then registers
        /// the content template under the placeholder name "AccountsMaster". The master page file
        /// must be set before the content template is added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.add_turnovers_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Master/AccountsMaster.master";
            // InitializeCulture runs before any data binding, so the thread culture it sets is the
            // one String.Format uses inside every Eval call. With a comma decimal culture, 1234.5
            // shows with a comma before "50".
            this.InitializeCulture();
            // The name must match a ContentPlaceHolder ID in the master page; the template is only
            // run when the master page instantiates that placeholder.
            this.AddContentTemplate("AccountsMaster", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcontent)));
            System.Web.UI.IParserAccessor parser;
            parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Prepares each instance. It attaches the shared string resource, builds the control tree,
        /// adds the file dependencies and turns on request validation, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before the tree is built, because the CreateResourceBasedLiteralControl
            // calls in the templates read their spans from this resource.
            this.SetStringResourcePointer(global::ASP.add_turnovers_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.add_turnovers_aspx.@__fileDependencies);
            // ValidateInput marks the request so that its form, query string and cookie
            // collections are checked for potentially dangerous input when they are first read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed hash for this page type, which the page framework uses when it computes
        /// and checks view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1139166877;
        }
        
        /// <summary>
        /// Handles the request by handing the context to the Page base class, which runs the page
        /// life cycle, including FrameworkInitialize and data binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
