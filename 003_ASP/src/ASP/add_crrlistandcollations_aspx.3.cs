/*
 * Builds fifteen read-only numeric cells for the columns Credit1 and Debit2 through Credit8, on a
 * page that derives from CrrListAndCollations and also serves as an HTTP handler. Each column uses
 * three methods. A Cell builder applies the theme skin, sets the lookup settings and column id,
 * and attaches a data-binding handler. That handler reads the same column from the current data
 * item and formats it as "#,##0.00; ; ". A td builder calls the Cell builder and places the cell
 * between whitespace literals under the CSS class "tableNumeric em0". Credit cells set
 * WriteNegative and debit cells do not.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LantaVio;
    
    
    public partial class add_crrlistandcollations_aspx : CrrListAndCollations, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this builder by default. It returns a
        /// new Cell for column Credit1 that has no parent yet; __BuildControl__control126 calls it
        /// and puts the cell inside a td.
        /// </summary>
        [DebuggerNonUserCode()]
        private Cell __BuildControl__control127() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            // The skin from the page's style sheet theme is applied before any property is set, so
            // each assignment below overrides whatever the skin gives that property.
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID is "fc" followed by the ColumnId value, and that pattern holds for all
            // fifteen cells here.
            @__ctrl.ID = "fcCredit1";
            @__ctrl.Editable = false;
            // FieldType and CallFunction have the same values on every cell in this fragment; only
            // ID, ColumnId and WriteNegative differ from one cell to the next.
            @__ctrl.FieldType = LantaVio.FieldControlType.LookupControl;
            @__ctrl.CallFunction = "AccTurnoversSum";
            @__ctrl.ColumnId = "Credit1";
            // WriteNegative is assigned on each Credit cell and never on a Debit cell, and it is
            // the only setting that tells the two kinds apart here.
            @__ctrl.WriteNegative = true;
            // The handler does not run now. It fires when DataBind reaches this cell, so Text
            // stays unset until the enclosing item is bound.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control127);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Credit1 cell from the current data item. The format has three sections, for
        /// positive, negative and zero values. With comma grouping and period decimals, 1234.567
        /// gives "1,234.57", while -50 and 0 each give a single space.
        /// </summary>
        public void __DataBinding__control127(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            // The sender is the control that raised DataBinding, which for this handler is the
            // Cell made in __BuildControl__control127.
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            // The cast throws InvalidCastException when the cell's binding container is not a
            // RepeaterItem, so this cell has to be bound from inside a Repeater item.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            // When the field is null or DBNull, Eval returns an empty string, so Text ends up
            // empty rather than a single space.
            Target.Text = System.Convert.ToString(Eval("Credit1", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            // FormatExpression gets the same format string used on the line above, because
            // converting a string to a string leaves it unchanged. The two copies only stay in
            // step if both literals are edited together.
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Produces the td that holds the Credit1 cell and returns it without attaching it, so the
        /// caller decides where it sits in the row.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control126() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor @__attrVal = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            // The class is set through IAttributeAccessor, so it lands in the td's attribute list
            // and renders as class="tableNumeric em0". All fifteen td elements use this value.
            @__attrVal.SetAttribute("class", "tableNumeric em0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject appends to the td's child controls in call order, so the td
            // renders a line break and tabs, then the cell, then a line break with one tab fewer.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            // The Cell builder is called between the two literal additions, so moving this call
            // changes where the cell falls among the td's children.
            __ctrl1 = this.__BuildControl__control127();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Debit2 cell. Unlike the Credit cells it never sets WriteNegative, so that
        /// property keeps whatever the skin or the Cell type supplies.
        /// </summary>
        [DebuggerNonUserCode()]
        private Cell __BuildControl__control129() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcDebit2";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.LookupControl;
            @__ctrl.CallFunction = "AccTurnoversSum";
            // ColumnId and the field name passed to Eval in __DataBinding__control129 are both
            // "Debit2". Changing one without the other makes the cell's settings and its displayed
            // value name different columns.
            @__ctrl.ColumnId = "Debit2";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control129);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Debit2 cell. A nonzero value that rounds to zero under the first section is
        /// formatted by the third section instead; for example, 0.004 shows as a single space, just
        /// like an exact zero.
        /// </summary>
        public void __DataBinding__control129(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            // Eval applies the format through String.Format with the current culture, so the
            // separators follow the culture of the thread handling the request.
            Target.Text = System.Convert.ToString(Eval("Debit2", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns the td for the Debit2 cell. The tag name given to HtmlTableCell is "td", so it
        /// renders as a data cell rather than a header cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control128() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor @__attrVal = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            // The space splits the value into two separate CSS classes, "tableNumeric" and "em0",
            // and both apply to the td.
            @__attrVal.SetAttribute("class", "tableNumeric em0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The leading literal carries one more tab than the trailing one, which matches the
            // indentation of the cell and of the closing tag in the page markup.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            // Each td builder calls the Cell builder whose number is one higher: here 128 calls
            // 129. Every td builder in this fragment follows that pairing.
            __ctrl1 = this.__BuildControl__control129();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Credit2 cell with WriteNegative set. Apart from ID and ColumnId, its settings
        /// match the Credit1 cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private Cell __BuildControl__control131() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            // This ID must differ from every other ID in the same naming container, because
            // ASP.NET raises an HttpException when duplicate IDs are found there.
            @__ctrl.ID = "fcCredit2";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.LookupControl;
            @__ctrl.CallFunction = "AccTurnoversSum";
            @__ctrl.ColumnId = "Credit2";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control131);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Credit2 cell. Grouping applies from thousands upward: 1000000 gives
        /// "1,000,000.00" and 999.5 gives "999.50", using the current culture's separators.
        /// </summary>
        public void __DataBinding__control131(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            // The first argument is evaluated against the data item by DataBinder, so it works as
            // a column name for a data row view and as a property name for a plain object.
            Target.Text = System.Convert.ToString(Eval("Credit2", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns the td for Credit2. Every call constructs a fresh td and a fresh Cell, so
        /// calling it twice yields two independent control trees.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control130() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor @__attrVal = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrVal.SetAttribute("class", "tableNumeric em0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject on an HtmlTableCell adds the object to the td's Controls
            // collection, which is the same route taken by nested page markup.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            // The Cell from __BuildControl__control131 is a child of this td only; the td builder
            // does not keep another reference to it.
            __ctrl1 = this.__BuildControl__control131();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Debit3 cell. FieldType is LookupControl here, as on every cell in this
        /// fragment.
        /// </summary>
        [DebuggerNonUserCode()]
        private Cell __BuildControl__control133() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            // "fcDebit3" and "fcCredit3" differ only in the prefix after "fc", so the two cells of
            // the third column pair can be told apart by ID alone.
            @__ctrl.ID = "fcDebit3";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.LookupControl;
            @__ctrl.CallFunction = "AccTurnoversSum";
            @__ctrl.ColumnId = "Debit3";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control133);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Debit3 cell. The negative section holds neither a digit placeholder nor a
        /// minus sign, so -12.5 renders as a single space and no negative amount ever shows digits.
        /// </summary>
        public void __DataBinding__control133(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            // Eval is the page's shortcut to DataBinder.Eval on the current data item, with the
            // same field name and format.
            Target.Text = System.Convert.ToString(Eval("Debit3", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns the td for the Debit3 cell, built the same way as the other td builders but
        /// wrapping __BuildControl__control133.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control132() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor @__attrVal = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            // Changing this class string affects only this td; each td builder sets its own copy.
            @__attrVal.SetAttribute("class", "tableNumeric em0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control133();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Credit3 cell. WriteNegative is set, as on the other Credit cells.
        /// </summary>
        [DebuggerNonUserCode()]
        private Cell __BuildControl__control135() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcCredit3";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.LookupControl;
            @__ctrl.CallFunction = "AccTurnoversSum";
            @__ctrl.ColumnId = "Credit3";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control135);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Credit3 cell. Eval needs a data-binding context on the page; if it is called
        /// while no data item is being bound, it throws InvalidOperationException.
        /// </summary>
        public void __DataBinding__control135(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            // The displayed text is produced entirely here, so the Cell does not need its own data
            // lookup to show the Credit3 value.
            Target.Text = System.Convert.ToString(Eval("Credit3", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns the td for Credit3, with the cell from __BuildControl__control135 placed between
        /// the two whitespace literals.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control134() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor @__attrVal = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrVal.SetAttribute("class", "tableNumeric em0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control135();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Debit4 cell. The builder returns the cell configured but not yet bound, so
        /// Text is still empty at this point.
        /// </summary>
        [DebuggerNonUserCode()]
        private Cell __BuildControl__control137() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcDebit4";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.LookupControl;
            @__ctrl.CallFunction = "AccTurnoversSum";
            @__ctrl.ColumnId = "Debit4";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control137);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Debit4 cell. The separators come from the current culture, so in a culture
        /// that groups with a period and uses a comma for decimals, 1234.5 becomes "1.234,50".
        /// </summary>
        public void __DataBinding__control137(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Debit4", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns the td for Debit4, wrapping the cell from __BuildControl__control137.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control136() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor @__attrVal = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrVal.SetAttribute("class", "tableNumeric em0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control137();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Credit4 cell, the last cell of the fourth column pair, with WriteNegative
        /// set.
        /// </summary>
        [DebuggerNonUserCode()]
        private Cell __BuildControl__control139() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcCredit4";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.LookupControl;
            @__ctrl.CallFunction = "AccTurnoversSum";
            @__ctrl.ColumnId = "Credit4";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control139);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Credit4 cell. If the field holds a string, String.Format ignores the numeric
        /// pattern and writes the string unchanged, so non-numeric data shows as raw text.
        /// </summary>
        public void __DataBinding__control139(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Credit4", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns the td for Credit4, wrapping the cell from __BuildControl__control139.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control138() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor @__attrVal = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrVal.SetAttribute("class", "tableNumeric em0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control139();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Debit5 cell, leaving WriteNegative unset as on every Debit cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private Cell __BuildControl__control141() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcDebit5";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.LookupControl;
            @__ctrl.CallFunction = "AccTurnoversSum";
            @__ctrl.ColumnId = "Debit5";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control141);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Debit5 cell. Text is replaced each time the cell binds, so a second DataBind
        /// shows only the newest value.
        /// </summary>
        public void __DataBinding__control141(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Debit5", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns the td for Debit5, wrapping the cell from __BuildControl__control141.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control140() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor @__attrVal = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrVal.SetAttribute("class", "tableNumeric em0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control141();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Credit5 cell with WriteNegative set, and hooks __DataBinding__control143 as
        /// its handler.
        /// </summary>
        [DebuggerNonUserCode()]
        private Cell __BuildControl__control143() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcCredit5";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.LookupControl;
            @__ctrl.CallFunction = "AccTurnoversSum";
            @__ctrl.ColumnId = "Credit5";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control143);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Credit5 cell. The pattern always shows two decimals and a zero before the
        /// point: 7 gives "7.00" and 0.5 gives "0.50".
        /// </summary>
        public void __DataBinding__control143(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Credit5", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns the td for Credit5, wrapping the cell from __BuildControl__control143.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control142() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor @__attrVal = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrVal.SetAttribute("class", "tableNumeric em0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control143();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Debit6 cell, whose ColumnId and Eval field name are both "Debit6".
        /// </summary>
        [DebuggerNonUserCode()]
        private Cell __BuildControl__control145() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcDebit6";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.LookupControl;
            @__ctrl.CallFunction = "AccTurnoversSum";
            @__ctrl.ColumnId = "Debit6";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control145);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Debit6 cell. Grouping repeats every three digits, so 12345678.9 gives
        /// "12,345,678.90".
        /// </summary>
        public void __DataBinding__control145(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Debit6", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns the td for Debit6, wrapping the cell from __BuildControl__control145.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control144() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor @__attrVal = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrVal.SetAttribute("class", "tableNumeric em0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control145();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Credit6 cell. The skin is applied first and WriteNegative is then set
        /// explicitly, so the skin cannot turn it off.
        /// </summary>
        [DebuggerNonUserCode()]
        private Cell __BuildControl__control147() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcCredit6";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.LookupControl;
            @__ctrl.CallFunction = "AccTurnoversSum";
            @__ctrl.ColumnId = "Credit6";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control147);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Credit6 cell. Rounding uses the two decimal places of the positive section, so
        /// 10.999 gives "11.00".
        /// </summary>
        public void __DataBinding__control147(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Credit6", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns the td for Credit6, wrapping the cell from __BuildControl__control147.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control146() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor @__attrVal = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrVal.SetAttribute("class", "tableNumeric em0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control147();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Debit7 cell with Editable false, as on all fifteen cells here.
        /// </summary>
        [DebuggerNonUserCode()]
        private Cell __BuildControl__control149() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcDebit7";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.LookupControl;
            @__ctrl.CallFunction = "AccTurnoversSum";
            @__ctrl.ColumnId = "Debit7";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control149);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Debit7 cell. Its signature matches System.EventHandler, which is what lets
        /// __BuildControl__control149 subscribe it to DataBinding.
        /// </summary>
        public void __DataBinding__control149(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Debit7", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns the td for Debit7, wrapping the cell from __BuildControl__control149.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control148() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor @__attrVal = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrVal.SetAttribute("class", "tableNumeric em0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control149();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Credit7 cell, again setting only the ID and ColumnId differently from the
        /// other Credit cells.
        /// </summary>
        [DebuggerNonUserCode()]
        private Cell __BuildControl__control151() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcCredit7";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.LookupControl;
            @__ctrl.CallFunction = "AccTurnoversSum";
            @__ctrl.ColumnId = "Credit7";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control151);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Credit7 cell. A negative credit, such as -300, shows as a single space,
        /// because the negative section contains only a space.
        /// </summary>
        public void __DataBinding__control151(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Credit7", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns the td for Credit7, wrapping the cell from __BuildControl__control151.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control150() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor @__attrVal = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrVal.SetAttribute("class", "tableNumeric em0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control151();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Debit8 cell, the last Debit cell in this fragment.
        /// </summary>
        [DebuggerNonUserCode()]
        private Cell __BuildControl__control153() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcDebit8";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.LookupControl;
            @__ctrl.CallFunction = "AccTurnoversSum";
            @__ctrl.ColumnId = "Debit8";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control153);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Debit8 cell. A value of exactly zero takes the third section and shows as a
        /// single space, so an empty-looking cell can mean zero, a negative or a value below 0.005
        /// in size.
        /// </summary>
        public void __DataBinding__control153(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Debit8", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns the td for Debit8, wrapping the cell from __BuildControl__control153.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control152() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor @__attrVal = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrVal.SetAttribute("class", "tableNumeric em0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control153();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Credit8 cell, the last of the fifteen cells, with WriteNegative set like the
        /// other Credit cells.
        /// </summary>
        [DebuggerNonUserCode()]
        private Cell __BuildControl__control155() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcCredit8";
            @__ctrl.Editable = false;
            @__ctrl.FieldType = LantaVio.FieldControlType.LookupControl;
            @__ctrl.CallFunction = "AccTurnoversSum";
            @__ctrl.ColumnId = "Credit8";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control155);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Credit8 cell the same way as the other handlers: Text gets the formatted value
        /// and FormatExpression gets the pattern itself.
        /// </summary>
        public void __DataBinding__control155(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Credit8", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns the td for Credit8, wrapping the cell from __BuildControl__control155 with the
        /// same class and whitespace as every other td here.
        /// </summary>
        [DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control154() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IAttributeAccessor @__attrVal = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attrVal.SetAttribute("class", "tableNumeric em0");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control155();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
    }
}
