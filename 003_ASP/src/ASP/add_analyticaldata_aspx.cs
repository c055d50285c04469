/*
 * Builds and serves the analytical-data page inside the AccountsMaster layout. A conditionally
 * refreshed update panel holds a table that starts hidden. Its body is an outer repeater of
 * groups, and each group has a description row, an inner repeater of editable line items, a
 * subtotal row and an insert button; footer cells for grand totals and comments follow. The
 * constructor fills static string-resource and file-dependency data once, and FrameworkInitialize
 * then points the page at that resource, builds the tree through the nested builder methods and
 * registers the dependencies. Most builders create one control, set its fixed properties and
 * attach a DataBinding handler that later reads fields of the current data item through Eval (Id,
 * ParentId, Debit, accountId, the amount and text columns) to set text, CSS classes, visibility
 * and command arguments. Item commands, the insert click and both repeaters' ItemDataBound events
 * go to handlers inherited from AnalyticalData.
 */
namespace ASP {
    using System;


    /// <summary>
    /// Page handler that adds the control tree and markup on top of AnalyticalData, which supplies
    /// the event handlers and the fields that the builders below assign (such as
    /// lblfrmAccAnlDataCaption, rptAccAnlDataGroups, divAccAnlData and the fcFooter cells). Code in
    /// the base class can therefore reach these controls by field once FrameworkInitialize has run.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class add_analyticaldata_aspx : AnalyticalData, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the first instance has filled the two statics below. Every later
        /// instance skips that work, so the statics are shared per application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, which stores the long literal markup blocks.
        /// CreateResourceBasedLiteralControl slices it by offset and length. Each instance gets it
        /// back through SetStringResourcePointer in FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the sixteen dependency paths. It is built once in the constructor and
        /// added to every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Each instance sets its app-relative path so that ~ URLs, such as the image buttons'
        /// ImageUrl values, resolve against ~/Add/AnalyticalData.aspx. The static resource and
        /// dependency setup runs only on the first instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public add_analyticaldata_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Add/AnalyticalData.aspx";
            // Only the first constructed instance enters this block. Later instances reuse the
            // cached resource and dependency list instead of reading and wrapping them again.
            if ((ASP.add_analyticaldata_aspx.@__initialized == false)) {
                // The resource has to be read before any CreateResourceBasedLiteralControl call.
                // Otherwise the literal blocks that close the group rows and open the header and
                // footer sections would have nothing to read from.
                ASP.add_analyticaldata_aspx.@__stringResource = this.ReadStringResource();
                // Sixteen paths: the page and its code file, the master page and its code file,
                // and six user controls, each with its code file. The array length must equal the
                // highest index used plus one, or an assignment below throws
                // IndexOutOfRangeException.
                dependencies = new string[16];
                dependencies[0] = "~/Dialogs/AddCellComment.ascx";
                dependencies[1] = "~/Expander/ItemExpander.ascx";
                dependencies[2] = "~/Dialogs/CellComments.ascx";
                dependencies[3] = "~/UserControls/Message.ascx.cs";
                dependencies[4] = "~/Dialogs/CellLog.ascx.cs";
                dependencies[5] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[6] = "~/UserControls/Message.ascx";
                dependencies[7] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[8] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[9] = "~/Master/AccountsMaster.master.cs";
                dependencies[10] = "~/Master/AccountsMaster.master";
                dependencies[11] = "~/Add/AnalyticalData.aspx";
                dependencies[12] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[13] = "~/Expander/ItemExpander.ascx.cs";
                dependencies[14] = "~/Add/AnalyticalData.aspx.cs";
                dependencies[15] = "~/Dialogs/CellLog.ascx";
                // The wrapped list is stored once and added to each instance later. As a result, a
                // change to any of the sixteen files invalidates the cached page rather than
                // leaving a stale one in use.
                ASP.add_analyticaldata_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both statics are assigned. If reading or wrapping
                // throws first, the flag stays false and the next instance retries the whole
                // block.
                ASP.add_analyticaldata_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 / 86,400 ≈ 347 days. In practice
            // the runtime's request time limit never ends a request to this page. The runtime
            // applies this limit only when debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the table caption label and stores it in the lblfrmAccAnlDataCaption field. The
        /// theme skin is applied before the ID and handler are set, so anything assigned here
        /// overrides skin defaults. Its text comes only from data binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblfrmAccAnlDataCaption() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblfrmAccAnlDataCaption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblfrmAccAnlDataCaption";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindinglblfrmAccAnlDataCaption);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the caption from the Name field of the current data item. Eval reads that item from
        /// the page's data-binding context and throws InvalidOperationException when DataBind
        /// reaches the label with no item on that stack. A null or DBNull Name converts to an empty
        /// caption.
        /// </summary>
        public void @__DataBindinglblfrmAccAnlDataCaption(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = @__ctrl.BindingContainer;
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the begin-date header cell and keeps it in the thBgnDate field. RowSpan 2 lets it
        /// cover both header rows of the two-row table head. Its Lithuanian heading is a literal
        /// child, so it renders between the cell's own th tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlthBgnDate() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            this.thBgnDate = @__ctrl;
            @__ctrl.ID = "thBgnDate";
            @__ctrl.RowSpan = 2;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                Operacijos (operacijų grupės) pradžios data / turto ar įsipareigojimų atsiradimo" +
                        "\r\n                                data\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the end-date header cell and keeps it in thEndDate. Like thBgnDate, it spans two
        /// header rows, and its heading text is a fixed literal child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlthEndDate() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            this.thEndDate = @__ctrl;
            @__ctrl.ID = "thEndDate";
            @__ctrl.RowSpan = 2;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                Operacijos (operacijų grupės), turto ar įsipareigojimų pabaigos data" +
                        "\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third two-row header cell and keeps it in thPercent. Its heading text is a
        /// fixed literal child, so only the cell's attributes and visibility can be changed from
        /// code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlthPercent() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            this.thPercent = @__ctrl;
            @__ctrl.ID = "thPercent";
            @__ctrl.RowSpan = 2;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                Buvimo ar įvykimo patvirtinimas (yra / nėra / negalimas / netaiky" +
                        "tinas)\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the group description literal with two static slots and one data-bound slot. At
        /// render time it writes static slot 0, then the bound value, then static slot 1, so the
        /// description sits between two runs of whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control7() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the group's Description into the single bound slot. The sender sits in the outer
        /// repeater's item, so Eval reads that group's data item. A null or DBNull Description
        /// renders as an empty string.
        /// </summary>
        public void @__DataBind__control7(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            // The binding container must be a RepeaterItem, or this cast throws
            // InvalidCastException. This literal, like every control bound this way below, must
            // stay inside a repeater template.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the only cell of the description row. ColSpan 17 equals the sixteen data cells
        /// plus the action cell of each line-item row, so the text stretches across the full table
        /// width. Class em0 is fixed here, not chosen per item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 17;
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", "em0");
            System.Web.UI.DataBoundLiteralControl @__parser;
            @__parser = this.@__BuildControl__control7();
            System.Web.UI.IParserAccessor @__pa;
            @__pa = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__pa.AddParsedSubObject(@__parser);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the description cell straight to the row's Cells collection. HtmlTableRow holds its
        /// cells there rather than taking them as parsed children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctl;
            @__ctl = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctl);
        }
        
        /// <summary>
        /// Builds the group description row, one instance per outer repeater item. The ID
        /// trDescription repeats across items but stays unique, because each RepeaterItem is its
        /// own naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trDescription";
            this.@__BuildControl__control5(@__ctrl.Cells);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hides the description row for the group whose Id is 1 and shows it for all others: Id 1
        /// gives Visible false, and Id 4 gives true. The unboxing cast needs Id to be a boxed int,
        /// so DBNull or a long value throws InvalidCastException.
        /// </summary>
        public void @__DataBinding__control4(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Visible = (((int)(this.Eval("Id"))) != 1);
        }
        
        /// <summary>
        /// Header template of the inner line-item repeater. It adds only whitespace, so each
        /// group's items appear directly under the description row with no heading of their own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Builds the line item's Description cell, tied to table AccAnlData and column Description
        /// as a text field. The same TableId and ColumnId pairing repeats in every line-item cell
        /// below; only the column, the field type and a few extras change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control12() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldDescription";
            @__ctrl.TableId = "AccAnlData";
            @__ctrl.ColumnId = "Description";
            @__ctrl.FieldType = LantaVio.FieldControlType.Text;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// RowId takes the line item's Id, and together with the fixed TableId and ColumnId it
        /// marks which AccAnlData row and column this cell shows. Text takes Description, and null
        /// or DBNull gives an empty string. The Id cast throws InvalidCastException unless Id is a
        /// boxed int.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the Description cell in a td. The class attribute is set at binding time rather
        /// than here because it depends on each item's ParentId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Picks the td class from ParentId. Any non-DBNull ParentId gives "tableText description",
        /// and a DBNull ParentId gives "tableEditableText description". For example, an item with
        /// ParentId 12 gets the plain class, and an item with no parent gets the editable one. The
        /// same test picks the class of most line-item cells below.
        /// </summary>
        public void @__DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", System.Convert.ToString((!(this.Eval("ParentId") is System.DBNull) 
                            ? "tableText description" : "tableEditableText description"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the Notes cell: a text field on column Notes of AccAnlData, configured like the
        /// Description cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control14() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldNotes";
            @__ctrl.TableId = "AccAnlData";
            @__ctrl.ColumnId = "Notes";
            @__ctrl.FieldType = LantaVio.FieldControlType.Text;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds Notes the same way as Description: RowId from the item's Id, and Text from Notes,
        /// where null or DBNull gives an empty string.
        /// </summary>
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Notes"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the Notes cell in a td whose class is decided at binding time, so it can differ
        /// from one line item to the next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same ParentId rule and class names as the Description td. Both cells therefore
        /// switch between plain and editable styling together.
        /// </summary>
        public void @__DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", System.Convert.ToString((!(this.Eval("ParentId") is System.DBNull) 
                            ? "tableText description" : "tableEditableText description"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the begin-date cell as a Date field on column BgnDate. FormatExpression {0:d} is
        /// the standard short-date pattern, matching the format used when the text is bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control16() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldBgnDate";
            @__ctrl.TableId = "AccAnlData";
            @__ctrl.FormatExpression = "{0:d}";
            @__ctrl.ColumnId = "BgnDate";
            @__ctrl.FieldType = LantaVio.FieldControlType.Date;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            return @__ctrl;
        }
        
        /// <summary>
        /// Formats BgnDate with {0:d}, the current culture's short-date pattern. DataBinder.Eval
        /// with a format string returns an empty string for null or DBNull, so a row without a
        /// begin date shows a blank cell instead of throwing.
        /// </summary>
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("BgnDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the begin-date cell in a td whose class is chosen per item at binding time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// ParentId picks the date classes here: any non-DBNull value gives tableDate, and DBNull
        /// gives tableEditableDate. This is the same split as the text cells, but with
        /// date-specific class names.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", System.Convert.ToString((!(this.Eval("ParentId") is System.DBNull) 
                            ? "tableDate" : "tableEditableDate"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the end-date cell as a Date field on column EndDate. Its short-date
        /// FormatExpression matches the begin-date cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control18() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldEndDate";
            @__ctrl.TableId = "AccAnlData";
            @__ctrl.FormatExpression = "{0:d}";
            @__ctrl.ColumnId = "EndDate";
            @__ctrl.FieldType = LantaVio.FieldControlType.Date;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Formats EndDate in the current culture's short-date pattern. As with BgnDate, a null or
        /// DBNull value binds as an empty string.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("EndDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the end-date cell in a td whose class depends on the item's ParentId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same date-class rule as the begin-date td: tableDate when ParentId has a value, and
        /// tableEditableDate when it is DBNull.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", System.Convert.ToString((!(this.Eval("ParentId") is System.DBNull) 
                            ? "tableDate" : "tableEditableDate"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the Existence cell as a text field with DataName yesNo. The same DataName is
        /// shared by AllDcsPresent, DcsCpPresent, CrcNeeded and CrcSystematic, so all these cells
        /// draw on one named data set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control20() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldExistende";
            @__ctrl.TableId = "AccAnlData";
            @__ctrl.ColumnId = "Existence";
            @__ctrl.FieldType = LantaVio.FieldControlType.Text;
            @__ctrl.DataName = "yesNo";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the free-text cells, this one is filled through Value rather than Text. The raw
        /// Existence field is converted to a string with no format, and null or DBNull becomes an
        /// empty string.
        /// </summary>
        public void @__DataBinding__control20(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Value = System.Convert.ToString(this.Eval("Existence"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the Existence cell in a td whose class is picked at binding time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control19);
            return @__ctrl;
        }
        
        /// <summary>
        /// Any non-DBNull ParentId gives tableText, and DBNull gives tableEditableText. These are
        /// the same classes as the Description td, but without the extra description class.
        /// </summary>
        public void @__DataBinding__control19(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", System.Convert.ToString((!(this.Eval("ParentId") is System.DBNull) 
                            ? "tableText" : "tableEditableText"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the SumRegistered amount cell as a Money field on AccAnlData. Its number format
        /// and sign flag are set per item at binding time rather than here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control22() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldSumRegistered";
            @__ctrl.TableId = "AccAnlData";
            @__ctrl.ColumnId = "SumRegistered";
            @__ctrl.FieldType = LantaVio.FieldControlType.Money;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Formats SumRegistered with #,##0.00. Under a culture with comma grouping and a dot
        /// decimal, 1234.5 becomes 1,234.50 and 0 becomes 0.00; DBNull becomes an empty string.
        /// FormatExpression gets the same pattern. WriteNegative is the inverse of Debit: Debit
        /// true gives false, and Debit false gives true. Debit must be a boxed bool, or the cast
        /// throws InvalidCastException.
        /// </summary>
        public void @__DataBinding__control22(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("SumRegistered", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.WriteNegative = (((bool)(this.Eval("Debit"))) != true);
        }
        
        /// <summary>
        /// Wraps the SumRegistered cell in a td whose numeric class depends on the item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Any non-DBNull ParentId gives tableNumeric, and DBNull gives tableEditableNumeric. This
        /// matches the editable split of the text and date cells.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", System.Convert.ToString((!(this.Eval("ParentId") is System.DBNull) 
                            ? "tableNumeric" : "tableEditableNumeric"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the SumByDocs amount cell as a Money field, configured like SumRegistered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control24() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldSumByDocs";
            @__ctrl.TableId = "AccAnlData";
            @__ctrl.ColumnId = "SumByDocs";
            @__ctrl.FieldType = LantaVio.FieldControlType.Money;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control24);
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same formatting and sign rule as SumRegistered. For example, 1500 on an item
        /// with Debit false shows as 1,500.00 under comma grouping, with WriteNegative set to true.
        /// </summary>
        public void @__DataBinding__control24(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("SumByDocs", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.WriteNegative = (((bool)(this.Eval("Debit"))) != true);
        }
        
        /// <summary>
        /// Wraps the SumByDocs cell in a td whose class is chosen at binding time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control23);
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same numeric class rule as the SumRegistered td: tableNumeric with a parent,
        /// and tableEditableNumeric without one.
        /// </summary>
        public void @__DataBinding__control23(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", System.Convert.ToString((!(this.Eval("ParentId") is System.DBNull) 
                            ? "tableNumeric" : "tableEditableNumeric"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the SumDiff cell as a Money field with Editable false. It also passes the name
        /// getRowDfr through CallFunction, which the other line-item amount cells do not.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control26() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldSumDiff";
            @__ctrl.TableId = "AccAnlData";
            @__ctrl.ColumnId = "SumDiff";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.Money;
            @__ctrl.CallFunction = "getRowDfr";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control26);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds SumDiff with the same #,##0.00 format and the same Debit-driven WriteNegative as
        /// the other amount cells. A DBNull SumDiff shows as an empty string.
        /// </summary>
        public void @__DataBinding__control26(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("SumDiff", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.WriteNegative = (((bool)(this.Eval("Debit"))) != true);
        }
        
        /// <summary>
        /// Unlike its neighbours, this td gets the fixed class tableNumeric and has no DataBinding
        /// handler. Its class therefore never switches to an editable one, whatever the item's
        /// ParentId is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the AllDcsPresent cell as a yesNo text field, set up like Existence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control28() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldAllDcsPresent";
            @__ctrl.TableId = "AccAnlData";
            @__ctrl.ColumnId = "AllDcsPresent";
            @__ctrl.FieldType = LantaVio.FieldControlType.Text;
            @__ctrl.DataName = "yesNo";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control28);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills Value from AllDcsPresent with no formatting; null or DBNull gives an empty string.
        /// </summary>
        public void @__DataBinding__control28(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Value = System.Convert.ToString(this.Eval("AllDcsPresent"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the AllDcsPresent cell in a td whose class is decided per item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control27);
            return @__ctrl;
        }
        
        /// <summary>
        /// Any non-DBNull ParentId gives tableText, and DBNull gives tableEditableText.
        /// </summary>
        public void @__DataBinding__control27(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", System.Convert.ToString((!(this.Eval("ParentId") is System.DBNull) 
                            ? "tableText" : "tableEditableText"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the DcsCpPresent cell as another yesNo text field on AccAnlData.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control30() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldDcsCpPresent";
            @__ctrl.TableId = "AccAnlData";
            @__ctrl.ColumnId = "DcsCpPresent";
            @__ctrl.FieldType = LantaVio.FieldControlType.Text;
            @__ctrl.DataName = "yesNo";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills Value from DcsCpPresent, with the same unformatted conversion as the other yesNo
        /// cells.
        /// </summary>
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Value = System.Convert.ToString(this.Eval("DcsCpPresent"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the DcsCpPresent cell in a td whose class depends on the item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same tableText or tableEditableText choice based on whether ParentId is DBNull.
        /// </summary>
        public void @__DataBinding__control29(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", System.Convert.ToString((!(this.Eval("ParentId") is System.DBNull) 
                            ? "tableText" : "tableEditableText"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the DcsCpArchivesNo cell as a plain text field without a DataName, so it is
        /// filled through Text like Notes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control32() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldDcsCpArchivesNo";
            @__ctrl.TableId = "AccAnlData";
            @__ctrl.ColumnId = "DcsCpArchivesNo";
            @__ctrl.FieldType = LantaVio.FieldControlType.Text;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control32);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills Text from DcsCpArchivesNo; null or DBNull shows as empty.
        /// </summary>
        public void @__DataBinding__control32(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("DcsCpArchivesNo"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the DcsCpArchivesNo cell in a td whose class is chosen at binding time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control31);
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same ParentId-based text class choice as the other text cells.
        /// </summary>
        public void @__DataBinding__control31(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", System.Convert.ToString((!(this.Eval("ParentId") is System.DBNull) 
                            ? "tableText" : "tableEditableText"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the cell on column CrcNeeded as a yesNo text field. Its ID differs from its
        /// column name, so code that looks it up must use fldCrrRcrNeeded.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control34() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldCrrRcrNeeded";
            @__ctrl.TableId = "AccAnlData";
            @__ctrl.ColumnId = "CrcNeeded";
            @__ctrl.FieldType = LantaVio.FieldControlType.Text;
            @__ctrl.DataName = "yesNo";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control34);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills Value from CrcNeeded, converted without formatting.
        /// </summary>
        public void @__DataBinding__control34(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Value = System.Convert.ToString(this.Eval("CrcNeeded"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the CrcNeeded cell in a td whose class is decided per item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control33);
            return @__ctrl;
        }
        
        /// <summary>
        /// Any non-DBNull ParentId gives tableText, and DBNull gives tableEditableText.
        /// </summary>
        public void @__DataBinding__control33(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", System.Convert.ToString((!(this.Eval("ParentId") is System.DBNull) 
                            ? "tableText" : "tableEditableText"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the cell on column CrcAmount as a Money field. Its ID is fldCrrRcrSum, which the
        /// subtotal and footer cells echo with their own IDs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control36() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldCrrRcrSum";
            @__ctrl.TableId = "AccAnlData";
            @__ctrl.ColumnId = "CrcAmount";
            @__ctrl.FieldType = LantaVio.FieldControlType.Money;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control36);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds CrcAmount with the #,##0.00 format and the Debit-driven WriteNegative shared by
        /// every line-item amount cell.
        /// </summary>
        public void @__DataBinding__control36(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("CrcAmount", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.WriteNegative = (((bool)(this.Eval("Debit"))) != true);
        }
        
        /// <summary>
        /// Wraps the CrcAmount cell in a td whose numeric class is chosen per item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control35);
            return @__ctrl;
        }
        
        /// <summary>
        /// Any non-DBNull ParentId gives tableNumeric, and DBNull gives tableEditableNumeric.
        /// </summary>
        public void @__DataBinding__control35(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", System.Convert.ToString((!(this.Eval("ParentId") is System.DBNull) 
                            ? "tableNumeric" : "tableEditableNumeric"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the cell on column CrcCrsAccountId with FieldType Money and DataName accounts.
        /// Because it is filled through Value, the stored value is passed on as a string instead of
        /// formatted text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control38() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldCrsAccountId";
            @__ctrl.TableId = "AccAnlData";
            @__ctrl.ColumnId = "CrcCrsAccountId";
            @__ctrl.FieldType = LantaVio.FieldControlType.Money;
            @__ctrl.DataName = "accounts";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control38);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills Value from CrcCrsAccountId without a format string, so an id such as 310 arrives
        /// as "310" and DBNull as an empty string.
        /// </summary>
        public void @__DataBinding__control38(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Value = System.Convert.ToString(this.Eval("CrcCrsAccountId"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the CrcCrsAccountId cell in a td whose class depends on the item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            return @__ctrl;
        }
        
        /// <summary>
        /// This td uses the text classes, not the numeric ones: tableText with a parent, and
        /// tableEditableText without one.
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", System.Convert.ToString((!(this.Eval("ParentId") is System.DBNull) 
                            ? "tableText" : "tableEditableText"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the cell on column CrcSystematic as a yesNo text field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control40() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldSystematic";
            @__ctrl.TableId = "AccAnlData";
            @__ctrl.ColumnId = "CrcSystematic";
            @__ctrl.FieldType = LantaVio.FieldControlType.Text;
            @__ctrl.DataName = "yesNo";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control40);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills Value from CrcSystematic, converted without formatting.
        /// </summary>
        public void @__DataBinding__control40(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Value = System.Convert.ToString(this.Eval("CrcSystematic"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the CrcSystematic cell in a td whose class is chosen at binding time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control39);
            return @__ctrl;
        }
        
        /// <summary>
        /// Any non-DBNull ParentId gives tableText, and DBNull gives tableEditableText.
        /// </summary>
        public void @__DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", System.Convert.ToString((!(this.Eval("ParentId") is System.DBNull) 
                            ? "tableText" : "tableEditableText"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the OthNotes cell, the last data column of the row, as a plain text field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control42() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldOthNotes";
            @__ctrl.TableId = "AccAnlData";
            @__ctrl.ColumnId = "OthNotes";
            @__ctrl.FieldType = LantaVio.FieldControlType.Text;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control42);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills Text from OthNotes; null or DBNull shows as empty.
        /// </summary>
        public void @__DataBinding__control42(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("OthNotes"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the OthNotes cell in a td whose class depends on the item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control41() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control41);
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same text class choice on ParentId as the other text cells.
        /// </summary>
        public void @__DataBinding__control41(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", System.Convert.ToString((!(this.Eval("ParentId") is System.DBNull) 
                            ? "tableText" : "tableEditableText"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the delete button for a line item. OnClientClick shows a browser confirm box, and
        /// when the user cancels, the returned false stops the postback. On confirm, CommandName
        /// Delete bubbles to the inner repeater's ItemCommand handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control43() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgBtnDelete";
            @__ctrl.OnClientClick = "return confirm(\'Ar tikrai norite panaikinti įrašą?\');";
            @__ctrl.CommandName = "Delete";
            @__ctrl.ImageUrl = "~/images/Delete.png";
            @__ctrl.ToolTip = "Panaikinimas";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control43);
            return @__ctrl;
        }
        
        /// <summary>
        /// Carries the line item's Id as the command argument: Id 57 becomes "57". The ItemCommand
        /// handler can then tell which row to act on without looking at control positions.
        /// </summary>
        public void @__DataBinding__control43(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the second action button. CommandName cross lets the shared ItemCommand handler
        /// tell it apart from Delete. It has no client-side confirm, so a click posts back at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control44() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgBtnCrrAccounts";
            @__ctrl.CommandName = "cross";
            @__ctrl.ImageUrl = "~/images/Crossable.png";
            @__ctrl.ToolTip = "Korespondencijos";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control44);
            return @__ctrl;
        }
        
        /// <summary>
        /// Like the delete button, it passes the line item's Id as a string command argument.
        /// </summary>
        public void @__DataBinding__control44(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template of the inner repeater. It writes a literal tr, then the sixteen data cells
        /// in column order, then a literal tableImage td holding the two buttons. The row itself is
        /// plain markup, so only the cells and buttons are server controls. Adding or removing a
        /// cell here breaks the 17-column spans used by the description, subtotal and insert rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <td class=\"tableImage\">\r\n                                                "));
            System.Web.UI.WebControls.ImageButton @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.ImageButton @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n         " +
                        "                           "));
        }
        
        /// <summary>
        /// Builds the inner repeater of line items, one per outer group item. Its DataSourceID
        /// names the SqlDataSource built in the same outer item, so each group binds to its own
        /// data source instance. Item binding and item commands, including Delete and cross, go to
        /// inherited handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControl__control8() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            @__ctrl.TemplateControl = this;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            @__ctrl.ID = "rptAcnAnlDataGroupsItems";
            @__ctrl.DataSourceID = "dtSrcAcnAnlDataGroupsItems";
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptAcnAnlDataGroupsItems_ItemDataBound);
            @__ctrl.ItemCommand += new System.Web.UI.WebControls.RepeaterCommandEventHandler(this.rptAcnAnlDataGroupsItems_ItemCommand);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the line-item data source for one group. Only the ID is set here, so connection
        /// and query settings have to be in place before the inner repeater binds through
        /// DataSourceID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControl__control45() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dtSrcAcnAnlDataGroupsItems";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the subtotal row. ColSpan 5 covers the Description, Notes, BgnDate,
        /// EndDate and Existence columns, so the next three cells line up under the three amount
        /// columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 5;
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        Iš viso (audituota suma):\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the subtotal cell under SumRegistered. It has no fixed TableId; one is assigned
        /// per group at binding time. It is read-only and passes getFirstSums through CallFunction,
        /// as do the other subtotal cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control50() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldSumRegisteredSum";
            @__ctrl.ColumnId = "SumRegistered";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.Money;
            @__ctrl.CallFunction = "getFirstSums";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control50);
            return @__ctrl;
        }
        
        /// <summary>
        /// The subtotal row lies in the outer item template, so Eval reads the group's item, not a
        /// line item. Text is the group's SumRegistered formatted as #,##0.00, RowId is the group
        /// Id, and TableId is the group's accountId as a string, e.g. accountId 8 gives "8". A
        /// DBNull accountId gives an empty TableId.
        /// </summary>
        public void @__DataBinding__control50(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("SumRegistered", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.TableId = System.Convert.ToString(this.Eval("accountId"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the SumRegistered subtotal in a td with the fixed class tableNumeric. Unlike the
        /// line-item cells, its style never changes with ParentId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the subtotal cell under SumByDocs, with the same read-only, getFirstSums setup as
        /// the SumRegistered subtotal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control52() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldSumByDocsSum";
            @__ctrl.ColumnId = "SumByDocs";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.Money;
            @__ctrl.CallFunction = "getFirstSums";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control52);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds from the group item, like the SumRegistered subtotal: SumByDocs as formatted text,
        /// the group Id as RowId, and accountId as TableId.
        /// </summary>
        public void @__DataBinding__control52(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("SumByDocs", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.TableId = System.Convert.ToString(this.Eval("accountId"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the SumByDocs subtotal in a fixed tableNumeric td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control51() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the subtotal cell under SumDiff, read-only and tied to getFirstSums.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control54() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldSumDiffSum";
            @__ctrl.ColumnId = "SumDiff";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.Money;
            @__ctrl.CallFunction = "getFirstSums";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control54);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the group's SumDiff, Id and accountId in the same way as the other subtotal cells.
        /// </summary>
        public void @__DataBinding__control54(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("SumDiff", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.TableId = System.Convert.ToString(this.Eval("accountId"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the SumDiff subtotal in a fixed tableNumeric td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control53() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second label cell of the subtotal row. ColSpan 4 covers AllDcsPresent, DcsCpPresent,
        /// DcsCpArchivesNo and CrcNeeded, so the following cell lines up under CrcAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control55() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 4;
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        Iš viso:\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the subtotal cell under CrcAmount, read-only and tied to getFirstSums like the
        /// other subtotals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control57() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fldCrrRcrSumSum";
            @__ctrl.ColumnId = "CrcAmount";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.Money;
            @__ctrl.CallFunction = "getFirstSums";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control57);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the group's CrcAmount, Id and accountId, following the same pattern as the other
        /// subtotal cells.
        /// </summary>
        public void @__DataBinding__control57(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("CrcAmount", "{0:#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.TableId = System.Convert.ToString(this.Eval("accountId"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the CrcAmount subtotal in a fixed tableNumeric td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control56() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing filler cell. ColSpan 4 covers CrcCrsAccountId, CrcSystematic, OthNotes and the
        /// action column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control58() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 4;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven subtotal cells in order. Their spans add up to 5 + 1 + 1 + 1 + 4 + 1 + 4
        /// = 17, the same width as a line-item row, so each amount sits under its own column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control47(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctl;
            @__ctl = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctl);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctl1;
            @__ctl1 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctl2;
            @__ctl2 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctl3;
            @__ctl3 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctl4;
            @__ctl4 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctl4);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctl5;
            @__ctl5 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctl5);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctl6;
            @__ctl6 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctl6);
        }
        
        /// <summary>
        /// Builds the group subtotal row, one per outer item. Its cells are added directly to the
        /// Cells collection, and visibility is decided at binding time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = this;
            this.@__BuildControl__control47(@__ctrl.Cells);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control46);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hides the subtotal row for the group with Id 1 and shows it for every other group,
        /// matching the description row. The unboxing cast needs Id to be a boxed int.
        /// </summary>
        public void @__DataBinding__control46(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Visible = (((int)(this.Eval("Id"))) != 1);
        }
        
        /// <summary>
        /// Builds the group's insert button. Its Click goes to btnAccAnlDataInsert_OnClick, and its
        /// CommandArgument is set per group at binding time, so the handler can read which group
        /// was clicked from the sender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControl__control59() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAccAnlDataInsert";
            @__ctrl.Text = "Įrašymas";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control59);
            @__ctrl.Click += new System.EventHandler(this.btnAccAnlDataInsert_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// The button sits in the outer item template, so Eval reads the group's Id. Group Id 3,
        /// for example, gives CommandArgument "3".
        /// </summary>
        public void @__DataBinding__control59(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Button)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template of the outer group repeater. In order, it adds the description row, the
        /// inner line-item repeater, the group's own line-item data source, the subtotal row, and a
        /// literal row that opens a 17-column td holding the insert button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Repeater @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <tr>\r\n                                    <td colspan=\"17\">\r\n         " +
                        "                               "));
            System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl5);
            // A literal block from the string resource closes the markup opened around the insert
            // button. With the ASCII-only flag set to true, it is read as ASCII text. It must
            // follow the button so the tags close in the right order.
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(31060, 380, true));
        }
        
        /// <summary>
        /// Footer template of the group repeater. It writes only whitespace, because the grand
        /// totals sit in the table's own footer rather than in the repeater.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control60(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Builds the group repeater and keeps it in the rptAccAnlDataGroups field. It binds
        /// through dtSrcAcnAnlDataGroups, which sits next to the hidden div in the update panel.
        /// Only ItemDataBound is wired here; commands from the item buttons are not handled at this
        /// level.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptAccAnlDataGroups() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptAccAnlDataGroups = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control60));
            @__ctrl.ID = "rptAccAnlDataGroups";
            @__ctrl.DataSourceID = "dtSrcAcnAnlDataGroups";
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptAccAnlDataGroups_ItemDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the grand-total cell under SumRegistered and keeps it in a field so page code can
        /// reach it. It is read-only and passes getSecondSums through CallFunction, as do the other
        /// footer sums.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControlfcFooterSumRegisteredSum() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            this.fcFooterSumRegisteredSum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcFooterSumRegisteredSum";
            @__ctrl.ColumnId = "SumRegistered";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.Money;
            @__ctrl.CallFunction = "getSecondSums";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingfcFooterSumRegisteredSum);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets TableId from Eval("Id") of whatever data item is current when the footer cell
        /// binds. Outside a repeater this depends on the page's binding context, and the call
        /// throws InvalidOperationException if no data item is available.
        /// </summary>
        public void @__DataBindingfcFooterSumRegisteredSum(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = @__ctrl.BindingContainer;
            @__ctrl.TableId = System.Convert.ToString(this.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the SumRegistered grand total in a tableNumeric td. Its inline normal font weight
        /// overrides any bolder footer styling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control61() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", "tableNumeric");
            @__targetAttrs.SetAttribute("style", "font-weight: normal;");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControlfcFooterSumRegisteredSum();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the SumByDocs grand-total cell, kept in the fcFooterSumByDocsSum field and tied
        /// to getSecondSums.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControlfcFooterSumByDocsSum() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            this.fcFooterSumByDocsSum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcFooterSumByDocsSum";
            @__ctrl.ColumnId = "SumByDocs";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.Money;
            @__ctrl.CallFunction = "getSecondSums";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingfcFooterSumByDocsSum);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds in the same way as the SumRegistered footer: TableId from the current item's Id,
        /// and FormatExpression #,##0.00.
        /// </summary>
        public void @__DataBindingfcFooterSumByDocsSum(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = @__ctrl.BindingContainer;
            @__ctrl.TableId = System.Convert.ToString(this.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the SumByDocs grand total in a normal-weight tableNumeric td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control62() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", "tableNumeric");
            @__targetAttrs.SetAttribute("style", "font-weight: normal;");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControlfcFooterSumByDocsSum();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the SumDiff grand-total cell, kept in the fcFooterSumDiffSum field and tied to
        /// getSecondSums.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControlfcFooterSumDiffSum() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            this.fcFooterSumDiffSum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcFooterSumDiffSum";
            @__ctrl.ColumnId = "SumDiff";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.Money;
            @__ctrl.CallFunction = "getSecondSums";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingfcFooterSumDiffSum);
            return @__ctrl;
        }
        
        /// <summary>
        /// Takes TableId from the current item's Id and sets the money pattern, like the other
        /// footer sums.
        /// </summary>
        public void @__DataBindingfcFooterSumDiffSum(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = @__ctrl.BindingContainer;
            @__ctrl.TableId = System.Convert.ToString(this.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the SumDiff grand total in a normal-weight tableNumeric td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control63() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", "tableNumeric");
            @__targetAttrs.SetAttribute("style", "font-weight: normal;");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControlfcFooterSumDiffSum();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the CrcAmount grand-total cell, kept in the fcFooterCrrRcrSumSum field and tied
        /// to getSecondSums.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControlfcFooterCrrRcrSumSum() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            this.fcFooterCrrRcrSumSum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcFooterCrrRcrSumSum";
            @__ctrl.ColumnId = "CrcAmount";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.Money;
            @__ctrl.CallFunction = "getSecondSums";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingfcFooterCrrRcrSumSum);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds TableId and FormatExpression in the same way as the other footer sums.
        /// </summary>
        public void @__DataBindingfcFooterCrrRcrSumSum(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = @__ctrl.BindingContainer;
            @__ctrl.TableId = System.Convert.ToString(this.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the CrcAmount grand total in a normal-weight tableNumeric td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control64() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", "tableNumeric");
            @__targetAttrs.SetAttribute("style", "font-weight: normal;");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControlfcFooterCrrRcrSumSum();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the not-audited sum cell on column anlDtNtAdtSum of the fixed table Accounts.
        /// Unlike the other footer sums, it does not set Editable to false, and its td uses an
        /// editable class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControlfcFooterAccAnlDtSumNotAudited() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            this.fcFooterAccAnlDtSumNotAudited = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcFooterAccAnlDtSumNotAudited";
            @__ctrl.TableId = "Accounts";
            @__ctrl.ColumnId = "anlDtNtAdtSum";
            @__ctrl.CallFunction = "getSecondSums";
            @__ctrl.FieldType = LantaVio.FieldControlType.Money;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingfcFooterAccAnlDtSumNotAudited);
            return @__ctrl;
        }
        
        /// <summary>
        /// Only the money pattern is set at binding time. TableId stays Accounts, because this cell
        /// reads no field from the data item.
        /// </summary>
        public void @__DataBindingfcFooterAccAnlDtSumNotAudited(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = @__ctrl.BindingContainer;
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the not-audited sum in a td with class tableEditableNumeric, the only footer
        /// amount cell styled as editable.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control65() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", "tableEditableNumeric");
            @__targetAttrs.SetAttribute("style", "font-weight: normal;");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControlfcFooterAccAnlDtSumNotAudited();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell for column anlDtRsnNtAdtComment in table Accounts. It sets no FieldType
        /// and has no DataBinding handler, so it keeps the Cell control's default field type and
        /// fixed IDs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControlfcFooterAccAnlDtCmmRsnNotAudited() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            this.fcFooterAccAnlDtCmmRsnNotAudited = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcFooterAccAnlDtCmmRsnNotAudited";
            @__ctrl.TableId = "Accounts";
            @__ctrl.ColumnId = "anlDtRsnNtAdtComment";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the not-audited comment cell in an editable text td. ColSpan 8 stretches it across
        /// the right-hand part of its footer row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control66() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 8;
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", "tableEditableText");
            @__targetAttrs.SetAttribute("style", "font-weight: normal;");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControlfcFooterAccAnlDtCmmRsnNotAudited();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the total cell on column TtlSum, kept in the fcFooterTtlSum field. It is
        /// read-only and passes getTotalSum, not getSecondSums, through CallFunction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControlfcFooterTtlSum() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            this.fcFooterTtlSum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcFooterTtlSum";
            @__ctrl.ColumnId = "TtlSum";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.Money;
            @__ctrl.CallFunction = "getTotalSum";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingfcFooterTtlSum);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets only the money pattern. No TableId or RowId is taken from data for this cell.
        /// </summary>
        public void @__DataBindingfcFooterTtlSum(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl;
            @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = @__ctrl.BindingContainer;
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the total in a normal-weight tableNumeric td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control67() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", "tableNumeric");
            @__targetAttrs.SetAttribute("style", "font-weight: normal;");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControlfcFooterTtlSum();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the general comment cell on column anlDtGnrComment of table Accounts as a text
        /// field. It has no binding handler, so all its settings are fixed here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControlfcFooterAccAnlDtGnrComment() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            this.fcFooterAccAnlDtGnrComment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcFooterAccAnlDtGnrComment";
            @__ctrl.TableId = "Accounts";
            @__ctrl.ColumnId = "anlDtGnrComment";
            @__ctrl.FieldType = LantaVio.FieldControlType.Text;
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the general comment in an editable text td spanning eight columns, matching the
        /// not-audited comment cell above it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control68() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 8;
            System.Web.UI.IAttributeAccessor @__targetAttrs;
            @__targetAttrs = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__targetAttrs.SetAttribute("class", "tableEditableText");
            @__targetAttrs.SetAttribute("style", "font-weight: normal;");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControlfcFooterAccAnlDtGnrComment();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the message user control from its class and keeps it in the errMsgAnlData field.
        /// InitializeAsUserControl(Page) runs the control's own initialization and ties it to this
        /// page, because it is not loaded from its ascx through LoadControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrols_message_ascx @__BuildControlerrMsgAnlData() {
            usercontrols_message_ascx @__ctrl;
            @__ctrl = new usercontrols_message_ascx();
            this.errMsgAnlData = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "errMsgAnlData";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div that holds the whole data table and the message control, and keeps it in
        /// the divAccAnlData field. Because it starts with Visible false, none of its contents
        /// render until code sets it visible, though all of them are still created. The children
        /// are added in document order: caption, header cells, group repeater, footer rows, then
        /// the message control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivAccAnlData() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divAccAnlData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divAccAnlData";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table class=\"dataTable\">\r\n                    <caption>\r\n                 " +
                        "       "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblfrmAccAnlDataCaption();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Fills the header markup between the caption and the first server header cell with a
            // 920-character block from the string resource. Its position between the label and
            // thBgnDate must stay in step with the markup it closes and opens.
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(31440, 920, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControlthBgnDate();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControlthEndDate();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControlthPercent();
            @__parser.AddParsedSubObject(@__ctrl4);
            // A string-resource block of 2197 characters carries the rest of the two-row header
            // and the markup before the group repeater.
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(32360, 2197, false));
            System.Web.UI.WebControls.Repeater @__ctrl5;
            @__ctrl5 = this.@__BuildControlrptAccAnlDataGroups();
            @__parser.AddParsedSubObject(@__ctrl5);
            // A string-resource block of 281 characters sits between the group repeater and the
            // first grand-total cell and opens the table footer.
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(34557, 281, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <td colspan=\"4\" class=\"tableNumeric\">\r\n                   " +
                        "             Iš viso:\r\n                            </td>\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl9);
            // A string-resource block of 336 characters sits between the CrcAmount grand total and
            // the not-audited sum cell.
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(34838, 336, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <td class=\"tableNumeric\" colspan=\"3\">\r\n                   " +
                        "             Komentaras, kodėl neaudituota:\r\n                            </td>\r\n    " +
                        "                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl11);
            // A string-resource block of 266 characters sits between the not-audited comment cell
            // and the total sum cell.
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(35174, 266, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <td class=\"tableNumeric\" colspan=\"3\">\r\n                   " +
                        "             Bendras komentaras:\r\n                            </td>\r\n    " +
                        "                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                    </tfoot>\r\n                </table>" +
                        "\r\n                "));
            usercontrols_message_ascx @__ctrl14;
            @__ctrl14 = this.@__BuildControlerrMsgAnlData();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the group data source and keeps it in the dtSrcAcnAnlDataGroups field. Only the
        /// ID is set here, so query and connection settings must be assigned before the group
        /// repeater binds through this ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcAcnAnlDataGroups() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcAcnAnlDataGroups = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dtSrcAcnAnlDataGroups";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the update panel: the hidden data div followed by the group data source. The
        /// source is placed outside the div, yet the repeater inside the div still finds it through
        /// the ID dtSrcAcnAnlDataGroups.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControldivAccAnlData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl2;
            @__ctrl2 = this.@__BuildControldtSrcAcnAnlDataGroups();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Builds the update panel and keeps it in the updAccAnlData field. With Conditional mode,
        /// an asynchronous postback refreshes it only when one of its own triggers fires or
        /// Update() is called, not on every partial postback of the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupdAccAnlData() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.updAccAnlData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "updAccAnlData";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content placed into the AccountsMaster region of the master page. It holds only the
        /// update panel, surrounded by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlcontent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlupdAccAnlData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets up the page before any content exists. The master page file has to be set here,
        /// before content templates are registered, so that the content can be placed into it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.add_analyticaldata_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Master/AccountsMaster.master";
            // Event validation is turned off for this page, so postback and callback arguments are
            // not checked against values registered while rendering.
            @__ctrl.EnableEventValidation = false;
            // The culture hook runs before any control is built. A culture set there is already in
            // effect when the Convert.ToString and Eval formatting calls above run during data
            // binding.
            this.InitializeCulture();
            // Registers the content builder under the placeholder name AccountsMaster. That name
            // has to match a content placeholder in ~/Master/AccountsMaster.master, or the master
            // page cannot place the content.
            this.AddContentTemplate("AccountsMaster", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcontent)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs early in the page lifecycle. The order matters: the base setup comes first, then
        /// the string resource is attached so resource-based literals can read it, then the whole
        /// tree is built, and only then are the file dependencies added and request validation
        /// turned on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before BuildControlTree, because the content builders call
            // CreateResourceBasedLiteralControl, which reads from this pointer at offset 0.
            this.SetStringResourcePointer(ASP.add_analyticaldata_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Adds the dependency list that the first instance prepared, so every instance carries
            // the same sixteen files.
            this.AddWrappedFileDependencies(ASP.add_analyticaldata_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // are checked for dangerous input and throw HttpRequestValidationException when such
            // input is found.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed hash for this page type. The framework uses it in view state checks, so
        /// it must stay the same for every instance of the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1929875586;
        }
        
        /// <summary>
        /// Delegates the whole request, including the page lifecycle that builds, binds and renders
        /// the tree above, to the base Page implementation of IHttpHandler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
