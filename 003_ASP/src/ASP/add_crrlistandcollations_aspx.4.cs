/*
 * Builds the numeric table cells of one repeater row on a page derived from CrrListAndCollations,
 * from Debit9/Credit9 through the RmnAftClnCrrAdtTimeD column. Each even-numbered HtmlTableCell
 * builder creates a td with class "tableNumeric em0" and calls its odd-numbered partner to get a
 * read-only Cell, which it places between two whitespace literals. Each Cell builder applies the
 * page's style sheet skin, then sets the ID, FreeText mode, the AccTurnoversSum call function and
 * a ColumnId, and subscribes a DataBinding handler. When the enclosing repeater item binds, that
 * handler evaluates its field against the current data item with a three-section number pattern
 * and stores both the formatted text and the raw pattern on the Cell.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Odbc;
using System.Globalization;
using ASP;
using LantaVio;

namespace ASP {
    public partial class add_crrlistandcollations_aspx : CrrListAndCollations, System.Web.IHttpHandler {
        /// <summary>
        /// Builds the fcDebit9 Cell. It runs once for each call of __BuildControl__control156, so
        /// every td gets its own new Cell rather than a shared instance.
        /// </summary>
        [DebuggerNonUserCode]
        private Cell __BuildControl__control157() {
            Cell ctrl;
            
                ctrl = new Cell();
                // The skin is applied before any property is set so that the explicit assignments
                // below take precedence. If this call were moved after them, any property the skin
                // defines would overwrite the values set here.
                ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "fcDebit9";
            // Editable false together with FreeText makes the Cell display-only; its value comes
            // solely from the DataBinding handler hooked below.
            ctrl.Editable = false;
            ctrl.FieldType = FieldControlType.FreeText;
            // Every Cell in this file uses the same CallFunction value and differs only in ID,
            // ColumnId, WriteNegative and format pattern.
            ctrl.CallFunction = "AccTurnoversSum";
            ctrl.ColumnId = "Debit9";
        // The handler fires when DataBind reaches this Cell, which happens once per repeater item
        // during binding, not at construction.
        ctrl.DataBinding += __DataBinding__control157;
            return ctrl;
        }
        /// <summary>
        /// Reads Debit9 from the current data item and formats it, so it can only run inside an
        /// active data-binding pass. Eval resolves the field against the item that the binding
        /// container exposes.
        /// </summary>
        public void __DataBinding__control157(object sender, System.EventArgs e) {
            Cell target;
            RepeaterItem Container;
            target = (Cell)sender;
            // The cast throws InvalidCastException if the Cell is bound anywhere other than
            // directly inside a RepeaterItem, so this cell has to stay in a Repeater item
            // template.
            Container = (RepeaterItem)target.BindingContainer;
            // The pattern has positive, negative and zero sections. Worked example: 1234.5 becomes
            // "1,234.50" using the current culture's separators, while -5 and 0 each become a
            // single space. The Convert.ToString call returns the already formatted string
            // unchanged.
            target.Text = Convert.ToString(Eval("Debit9", @"{0:#,##0.00; ; }"), CultureInfo.CurrentCulture);
            // This stores the bare pattern string, not a formatted value, so the Cell carries the
            // same format that produced Text.
            target.FormatExpression = Convert.ToString(@"{0:#,##0.00; ; }", CultureInfo.CurrentCulture);
        }
    
        /// <summary>
        /// Builds the td that holds fcDebit9. The class attribute is the only styling set here; the
        /// Cell inside carries its own skin.
        /// </summary>
        [DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control156() {
            global::System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            
                ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                ctrl.Attributes.Add("class", "tableNumeric em0");
                
                
            // __ctrl and ctrl refer to the same object; the IParserAccessor view exists only to
            // reach AddParsedSubObject.
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = ctrl;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            // AddParsedSubObject appends to the td's child controls in call order, so this
            // whitespace renders before the Cell. Reordering these three calls changes the
            // rendered markup order.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
									"));
   
            Cell __ctrl1;
   // Calling the partner builder here ties this td to the Cell that has ID fcDebit9. Each
   // invocation creates a fresh pair.
   __ctrl1 = __BuildControl__control157();
   
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								"));
            // Only the td is returned; the Cell is reachable through its Controls collection,
            // where it is the second child.
            return ctrl;
            
        }
        /// <summary>
        /// Builds the fcCredit9 Cell. It matches fcDebit9 except for the ID, the ColumnId and the
        /// WriteNegative flag.
        /// </summary>
        [DebuggerNonUserCode]
        private Cell __BuildControl__control159() {
            Cell ctrl;
            
                ctrl = new Cell();
                ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "fcCredit9";
            ctrl.Editable = false;
            ctrl.FieldType = FieldControlType.FreeText;
            ctrl.CallFunction = "AccTurnoversSum";
            ctrl.ColumnId = "Credit9";
            // WriteNegative is set only on the four monthly credit Cells (9 through 12). The
            // year-sum, remaining and correction credit Cells below leave it at the Cell's
            // default.
            ctrl.WriteNegative = true;
            ctrl.DataBinding += __DataBinding__control159;
            return ctrl;
        }
        /// <summary>
        /// Reads Credit9 with the same pattern as the debit columns, so a credit is shown only when
        /// it is positive.
        /// </summary>
        public void __DataBinding__control159(object sender, System.EventArgs e) {
            Cell target;
            RepeaterItem Container;
            target = (Cell)sender;
            Container = (RepeaterItem)target.BindingContainer;
            // Worked example: 300 becomes "300.00", and -300 or 0 become " ". Any display of
            // negatives therefore depends on WriteNegative inside Cell, not on this pattern.
            target.Text = Convert.ToString(Eval("Credit9", @"{0:#,##0.00; ; }"), CultureInfo.CurrentCulture);
            target.FormatExpression = Convert.ToString(@"{0:#,##0.00; ; }", CultureInfo.CurrentCulture);
        }
    
        /// <summary>
        /// Wraps fcCredit9 in a numeric td, with the same layout as the fcDebit9 wrapper: literal,
        /// Cell, literal.
        /// </summary>
        [DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control158() {
            global::System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            
                ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                ctrl.Attributes.Add("class", "tableNumeric em0");
                
                
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = ctrl;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
									"));
   
            Cell __ctrl1;
   // Pairs this td with the credit Cell; swapping the partner builder here would move the Credit9
   // value into a different column.
   __ctrl1 = __BuildControl__control159();
   
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								"));
            return ctrl;
            
        }
        /// <summary>
        /// Builds the fcDebit10 Cell. The same ID is created for every repeater item, which is
        /// allowed because RepeaterItem is a naming container and keeps client IDs distinct per
        /// row.
        /// </summary>
        [DebuggerNonUserCode]
        private Cell __BuildControl__control161() {
            Cell ctrl;
            
                ctrl = new Cell();
                ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "fcDebit10";
            ctrl.Editable = false;
            ctrl.FieldType = FieldControlType.FreeText;
            ctrl.CallFunction = "AccTurnoversSum";
            // ColumnId and the Eval field name in __DataBinding__control161 are the same string,
            // so renaming the column means changing both.
            ctrl.ColumnId = "Debit10";
        ctrl.DataBinding += __DataBinding__control161;
            return ctrl;
        }
        /// <summary>
        /// Formats Debit10 with the monthly pattern: positive amounts shown with two decimals, zero
        /// and negatives blanked to a space.
        /// </summary>
        public void __DataBinding__control161(object sender, System.EventArgs e) {
            Cell target;
            RepeaterItem Container;
            target = (Cell)sender;
            Container = (RepeaterItem)target.BindingContainer;
            // Example: 0.005 rounds to "0.01" under the two-decimal pattern, while 0 itself takes
            // the zero section and becomes " ".
            target.Text = Convert.ToString(Eval("Debit10", @"{0:#,##0.00; ; }"), CultureInfo.CurrentCulture);
            target.FormatExpression = Convert.ToString(@"{0:#,##0.00; ; }", CultureInfo.CurrentCulture);
        }
    
        /// <summary>
        /// Wraps fcDebit10 in a numeric td.
        /// </summary>
        [DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control160() {
            global::System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            
                ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                ctrl.Attributes.Add("class", "tableNumeric em0");
                
                
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = ctrl;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
									"));
   
            Cell __ctrl1;
   __ctrl1 = __BuildControl__control161();
   
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								"));
            return ctrl;
            
        }
        /// <summary>
        /// Builds the fcCredit10 Cell with WriteNegative set, matching the other monthly credit
        /// cells.
        /// </summary>
        [DebuggerNonUserCode]
        private Cell __BuildControl__control163() {
            Cell ctrl;
            
                ctrl = new Cell();
                ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "fcCredit10";
            ctrl.Editable = false;
            ctrl.FieldType = FieldControlType.FreeText;
            ctrl.CallFunction = "AccTurnoversSum";
            ctrl.ColumnId = "Credit10";
            ctrl.WriteNegative = true;
            ctrl.DataBinding += __DataBinding__control163;
            return ctrl;
        }
        /// <summary>
        /// Binds Credit10 and stores the monthly pattern. Container is cast only to assert the
        /// RepeaterItem context.
        /// </summary>
        public void __DataBinding__control163(object sender, System.EventArgs e) {
            Cell target;
            RepeaterItem Container;
            target = (Cell)sender;
            Container = (RepeaterItem)target.BindingContainer;
            target.Text = Convert.ToString(Eval("Credit10", @"{0:#,##0.00; ; }"), CultureInfo.CurrentCulture);
            target.FormatExpression = Convert.ToString(@"{0:#,##0.00; ; }", CultureInfo.CurrentCulture);
        }
    
        /// <summary>
        /// Wraps fcCredit10 in a numeric td.
        /// </summary>
        [DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control162() {
            global::System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            
                ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                ctrl.Attributes.Add("class", "tableNumeric em0");
                
                
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = ctrl;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
									"));
   
            Cell __ctrl1;
   __ctrl1 = __BuildControl__control163();
   
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								"));
            return ctrl;
            
        }
        /// <summary>
        /// Builds the fcDebit11 Cell, which is read-only and filled during data binding from
        /// Debit11.
        /// </summary>
        [DebuggerNonUserCode]
        private Cell __BuildControl__control165() {
            Cell ctrl;
            
                ctrl = new Cell();
                ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "fcDebit11";
            ctrl.Editable = false;
            ctrl.FieldType = FieldControlType.FreeText;
            ctrl.CallFunction = "AccTurnoversSum";
            ctrl.ColumnId = "Debit11";
        ctrl.DataBinding += __DataBinding__control165;
            return ctrl;
        }
        /// <summary>
        /// Binds Debit11. If the field name does not exist on the data item, Eval raises an
        /// exception during DataBind instead of leaving the cell empty.
        /// </summary>
        public void __DataBinding__control165(object sender, System.EventArgs e) {
            Cell target;
            RepeaterItem Container;
            target = (Cell)sender;
            Container = (RepeaterItem)target.BindingContainer;
            target.Text = Convert.ToString(Eval("Debit11", @"{0:#,##0.00; ; }"), CultureInfo.CurrentCulture);
            target.FormatExpression = Convert.ToString(@"{0:#,##0.00; ; }", CultureInfo.CurrentCulture);
        }
    
        /// <summary>
        /// Wraps fcDebit11 in a numeric td.
        /// </summary>
        [DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control164() {
            global::System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            
                ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                ctrl.Attributes.Add("class", "tableNumeric em0");
                
                
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = ctrl;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
									"));
   
            Cell __ctrl1;
   __ctrl1 = __BuildControl__control165();
   
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								"));
            return ctrl;
            
        }
        /// <summary>
        /// Builds the fcCredit11 Cell, with WriteNegative set like the other monthly credit cells.
        /// </summary>
        [DebuggerNonUserCode]
        private Cell __BuildControl__control167() {
            Cell ctrl;
            
                ctrl = new Cell();
                ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "fcCredit11";
            ctrl.Editable = false;
            ctrl.FieldType = FieldControlType.FreeText;
            ctrl.CallFunction = "AccTurnoversSum";
            ctrl.ColumnId = "Credit11";
            ctrl.WriteNegative = true;
            ctrl.DataBinding += __DataBinding__control167;
            return ctrl;
        }
        /// <summary>
        /// Binds Credit11 using the monthly pattern, so negative and zero values are rendered as a
        /// single space.
        /// </summary>
        public void __DataBinding__control167(object sender, System.EventArgs e) {
            Cell target;
            RepeaterItem Container;
            target = (Cell)sender;
            Container = (RepeaterItem)target.BindingContainer;
            target.Text = Convert.ToString(Eval("Credit11", @"{0:#,##0.00; ; }"), CultureInfo.CurrentCulture);
            target.FormatExpression = Convert.ToString(@"{0:#,##0.00; ; }", CultureInfo.CurrentCulture);
        }
    
        /// <summary>
        /// Wraps fcCredit11 in a numeric td.
        /// </summary>
        [DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control166() {
            global::System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            
                ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                ctrl.Attributes.Add("class", "tableNumeric em0");
                
                
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = ctrl;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
									"));
   
            Cell __ctrl1;
   __ctrl1 = __BuildControl__control167();
   
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								"));
            return ctrl;
            
        }
        /// <summary>
        /// Builds the fcDebit12 Cell, the last of the monthly debit columns in this file.
        /// </summary>
        [DebuggerNonUserCode]
        private Cell __BuildControl__control169() {
            Cell ctrl;
            
                ctrl = new Cell();
                ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "fcDebit12";
            ctrl.Editable = false;
            ctrl.FieldType = FieldControlType.FreeText;
            ctrl.CallFunction = "AccTurnoversSum";
            ctrl.ColumnId = "Debit12";
        ctrl.DataBinding += __DataBinding__control169;
            return ctrl;
        }
        /// <summary>
        /// Binds Debit12 with the same pattern and text/format pair as the other monthly debits.
        /// </summary>
        public void __DataBinding__control169(object sender, System.EventArgs e) {
            Cell target;
            RepeaterItem Container;
            target = (Cell)sender;
            Container = (RepeaterItem)target.BindingContainer;
            target.Text = Convert.ToString(Eval("Debit12", @"{0:#,##0.00; ; }"), CultureInfo.CurrentCulture);
            target.FormatExpression = Convert.ToString(@"{0:#,##0.00; ; }", CultureInfo.CurrentCulture);
        }
    
        /// <summary>
        /// Wraps fcDebit12 in a numeric td.
        /// </summary>
        [DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control168() {
            global::System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            
                ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                ctrl.Attributes.Add("class", "tableNumeric em0");
                
                
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = ctrl;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
									"));
   
            Cell __ctrl1;
   __ctrl1 = __BuildControl__control169();
   
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								"));
            return ctrl;
            
        }
        /// <summary>
        /// Builds the fcCredit12 Cell, the last monthly credit Cell that sets WriteNegative.
        /// </summary>
        [DebuggerNonUserCode]
        private Cell __BuildControl__control171() {
            Cell ctrl;
            
                ctrl = new Cell();
                ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "fcCredit12";
            ctrl.Editable = false;
            ctrl.FieldType = FieldControlType.FreeText;
            ctrl.CallFunction = "AccTurnoversSum";
            ctrl.ColumnId = "Credit12";
            ctrl.WriteNegative = true;
            ctrl.DataBinding += __DataBinding__control171;
            return ctrl;
        }
        /// <summary>
        /// Binds Credit12 with the monthly pattern. The Text and FormatExpression values must use
        /// the same pattern string to stay consistent.
        /// </summary>
        public void __DataBinding__control171(object sender, System.EventArgs e) {
            Cell target;
            RepeaterItem Container;
            target = (Cell)sender;
            Container = (RepeaterItem)target.BindingContainer;
            target.Text = Convert.ToString(Eval("Credit12", @"{0:#,##0.00; ; }"), CultureInfo.CurrentCulture);
            target.FormatExpression = Convert.ToString(@"{0:#,##0.00; ; }", CultureInfo.CurrentCulture);
        }
    
        /// <summary>
        /// Wraps fcCredit12 in a numeric td.
        /// </summary>
        [DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control170() {
            global::System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            
                ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                ctrl.Attributes.Add("class", "tableNumeric em0");
                
                
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = ctrl;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
									"));
   
            Cell __ctrl1;
   __ctrl1 = __BuildControl__control171();
   
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								"));
            return ctrl;
            
        }
        /// <summary>
        /// Builds the fcYrDebitSum Cell. The Eval field used in its handler starts with a lowercase
        /// y, while this ColumnId starts with an uppercase Y.
        /// </summary>
        [DebuggerNonUserCode]
        private Cell __BuildControl__control173() {
            Cell ctrl;
            
                ctrl = new Cell();
                ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "fcYrDebitSum";
            ctrl.Editable = false;
            ctrl.FieldType = FieldControlType.FreeText;
            ctrl.CallFunction = "AccTurnoversSum";
            ctrl.ColumnId = "YrDebitSum";
        ctrl.DataBinding += __DataBinding__control173;
            return ctrl;
        }
        /// <summary>
        /// Binds the year debit sum. Unlike the monthly cells, its zero section prints a number.
        /// </summary>
        public void __DataBinding__control173(object sender, System.EventArgs e) {
            Cell target;
            RepeaterItem Container;
            target = (Cell)sender;
            Container = (RepeaterItem)target.BindingContainer;
            // Worked example: 98765.4 becomes "98,765.40", 0 becomes "0.00", and -12.3 becomes "
            // ". A zero total is therefore visible, while a negative one is blanked.
            target.Text = Convert.ToString(Eval("yrDebitSum", @"{0:#,##0.00; ;#,##0.00}"), CultureInfo.CurrentCulture);
            target.FormatExpression = Convert.ToString(@"{0:#,##0.00; ;#,##0.00}", CultureInfo.CurrentCulture);
        }
    
        /// <summary>
        /// Wraps fcYrDebitSum in a numeric td.
        /// </summary>
        [DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control172() {
            global::System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            
                ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                ctrl.Attributes.Add("class", "tableNumeric em0");
                
                
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = ctrl;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
									"));
   
            Cell __ctrl1;
   __ctrl1 = __BuildControl__control173();
   
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								"));
            return ctrl;
            
        }
        /// <summary>
        /// Builds the fcYrCreditSum Cell. It has no WriteNegative assignment, so it relies entirely
        /// on its pattern to show credits.
        /// </summary>
        [DebuggerNonUserCode]
        private Cell __BuildControl__control175() {
            Cell ctrl;
            
                ctrl = new Cell();
                ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "fcYrCreditSum";
            ctrl.Editable = false;
            ctrl.FieldType = FieldControlType.FreeText;
            ctrl.CallFunction = "AccTurnoversSum";
            ctrl.ColumnId = "YrCreditSum";
        ctrl.DataBinding += __DataBinding__control175;
            return ctrl;
        }
        /// <summary>
        /// Binds the year credit sum with a pattern that mirrors the debit one: positives are
        /// blanked, and negatives are shown as their magnitude.
        /// </summary>
        public void __DataBinding__control175(object sender, System.EventArgs e) {
            Cell target;
            RepeaterItem Container;
            target = (Cell)sender;
            Container = (RepeaterItem)target.BindingContainer;
            // Worked example: 2500 becomes " ", -2500 becomes "2,500.00" with no minus sign
            // because an explicit negative section replaces the default sign, and 0 becomes
            // "0.00".
            target.Text = Convert.ToString(Eval("yrCreditSum", @"{0: ;#,##0.00;#,##0.00}"), CultureInfo.CurrentCulture);
            target.FormatExpression = Convert.ToString(@"{0: ;#,##0.00;#,##0.00}", CultureInfo.CurrentCulture);
        }
    
        /// <summary>
        /// Wraps fcYrCreditSum in a numeric td.
        /// </summary>
        [DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control174() {
            global::System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            
                ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                ctrl.Attributes.Add("class", "tableNumeric em0");
                
                
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = ctrl;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
									"));
   
            Cell __ctrl1;
   __ctrl1 = __BuildControl__control175();
   
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								"));
            return ctrl;
            
        }
        /// <summary>
        /// Builds the fcRmnLstDayD Cell, whose ColumnId and Eval field are both rmnLstDayD with a
        /// lowercase first letter.
        /// </summary>
        [DebuggerNonUserCode]
        private Cell __BuildControl__control177() {
            Cell ctrl;
            
                ctrl = new Cell();
                ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "fcRmnLstDayD";
            ctrl.Editable = false;
            ctrl.FieldType = FieldControlType.FreeText;
            ctrl.CallFunction = "AccTurnoversSum";
            ctrl.ColumnId = "rmnLstDayD";
        ctrl.DataBinding += __DataBinding__control177;
            return ctrl;
        }
        /// <summary>
        /// Binds rmnLstDayD with the debit-side pattern: positive values shown, negative values
        /// blanked, and zero shown as "0.00".
        /// </summary>
        public void __DataBinding__control177(object sender, System.EventArgs e) {
            Cell target;
            RepeaterItem Container;
            target = (Cell)sender;
            Container = (RepeaterItem)target.BindingContainer;
            target.Text = Convert.ToString(Eval("rmnLstDayD", @"{0:#,##0.00; ;#,##0.00}"), CultureInfo.CurrentCulture);
            target.FormatExpression = Convert.ToString(@"{0:#,##0.00; ;#,##0.00}", CultureInfo.CurrentCulture);
        }
    
        /// <summary>
        /// Wraps fcRmnLstDayD in a numeric td.
        /// </summary>
        [DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control176() {
            global::System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            
                ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                ctrl.Attributes.Add("class", "tableNumeric em0");
                
                
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = ctrl;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
									"));
   
            Cell __ctrl1;
   __ctrl1 = __BuildControl__control177();
   
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								"));
            return ctrl;
            
        }
        /// <summary>
        /// Builds the fcRmnLstDayC Cell, the credit side of the same balance, without
        /// WriteNegative.
        /// </summary>
        [DebuggerNonUserCode]
        private Cell __BuildControl__control179() {
            Cell ctrl;
            
                ctrl = new Cell();
                ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "fcRmnLstDayC";
            ctrl.Editable = false;
            ctrl.FieldType = FieldControlType.FreeText;
            ctrl.CallFunction = "AccTurnoversSum";
            ctrl.ColumnId = "rmnLstDayC";
        ctrl.DataBinding += __DataBinding__control179;
            return ctrl;
        }
        /// <summary>
        /// Binds rmnLstDayC with the credit-side pattern. For example, a balance of -40 appears as
        /// "40.00" here, while the debit-side cell for the same value shows " ".
        /// </summary>
        public void __DataBinding__control179(object sender, System.EventArgs e) {
            Cell target;
            RepeaterItem Container;
            target = (Cell)sender;
            Container = (RepeaterItem)target.BindingContainer;
            target.Text = Convert.ToString(Eval("rmnLstDayC", @"{0: ;#,##0.00;#,##0.00}"), CultureInfo.CurrentCulture);
            target.FormatExpression = Convert.ToString(@"{0: ;#,##0.00;#,##0.00}", CultureInfo.CurrentCulture);
        }
    
        /// <summary>
        /// Wraps fcRmnLstDayC in a numeric td.
        /// </summary>
        [DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control178() {
            global::System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            
                ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                ctrl.Attributes.Add("class", "tableNumeric em0");
                
                
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = ctrl;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
									"));
   
            Cell __ctrl1;
   __ctrl1 = __BuildControl__control179();
   
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								"));
            return ctrl;
            
        }
        /// <summary>
        /// Builds the fcClnCorrectionsD Cell for the ClnCorrectionsD column.
        /// </summary>
        [DebuggerNonUserCode]
        private Cell __BuildControl__control181() {
            Cell ctrl;
            
                ctrl = new Cell();
                ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "fcClnCorrectionsD";
            ctrl.Editable = false;
            ctrl.FieldType = FieldControlType.FreeText;
            ctrl.CallFunction = "AccTurnoversSum";
            ctrl.ColumnId = "ClnCorrectionsD";
        ctrl.DataBinding += __DataBinding__control181;
            return ctrl;
        }
        /// <summary>
        /// Binds ClnCorrectionsD. Here FormatExpression is assigned before Text, the reverse of
        /// most handlers; neither value is computed from the other, so the strings stored are the
        /// same either way.
        /// </summary>
        public void __DataBinding__control181(object sender, System.EventArgs e) {
            Cell target;
            RepeaterItem Container;
            target = (Cell)sender;
            Container = (RepeaterItem)target.BindingContainer;
            // This is the debit-side pattern, where zero shows as "0.00" and a negative correction
            // is blanked.
            target.FormatExpression = Convert.ToString(@"{0:#,##0.00; ;#,##0.00}", CultureInfo.CurrentCulture);
            target.Text = Convert.ToString(Eval("ClnCorrectionsD", @"{0:#,##0.00; ;#,##0.00}"), CultureInfo.CurrentCulture);
        }
    
        /// <summary>
        /// Wraps fcClnCorrectionsD in a numeric td.
        /// </summary>
        [DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control180() {
            global::System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            
                ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                ctrl.Attributes.Add("class", "tableNumeric em0");
                
                
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = ctrl;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
									"));
   
            Cell __ctrl1;
   __ctrl1 = __BuildControl__control181();
   
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								"));
            return ctrl;
            
        }
        /// <summary>
        /// Builds the fcClnCorrectionsC Cell, the credit-side counterpart, without WriteNegative.
        /// </summary>
        [DebuggerNonUserCode]
        private Cell __BuildControl__control183() {
            Cell ctrl;
            
                ctrl = new Cell();
                ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "fcClnCorrectionsC";
            ctrl.Editable = false;
            ctrl.FieldType = FieldControlType.FreeText;
            ctrl.CallFunction = "AccTurnoversSum";
            ctrl.ColumnId = "ClnCorrectionsC";
        ctrl.DataBinding += __DataBinding__control183;
            return ctrl;
        }
        /// <summary>
        /// Binds ClnCorrectionsC, again assigning FormatExpression before Text.
        /// </summary>
        public void __DataBinding__control183(object sender, System.EventArgs e) {
            Cell target;
            RepeaterItem Container;
            target = (Cell)sender;
            Container = (RepeaterItem)target.BindingContainer;
            // This is the credit-side pattern: for example, -75.5 becomes "75.50", 75.5 becomes "
            // ", and 0 becomes "0.00".
            target.FormatExpression = Convert.ToString(@"{0: ;#,##0.00;#,##0.00}", CultureInfo.CurrentCulture);
            target.Text = Convert.ToString(Eval("ClnCorrectionsC", @"{0: ;#,##0.00;#,##0.00}"), CultureInfo.CurrentCulture);
        }
    
        /// <summary>
        /// Wraps fcClnCorrectionsC in a numeric td.
        /// </summary>
        [DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control182() {
            global::System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            
                ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                ctrl.Attributes.Add("class", "tableNumeric em0");
                
                
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = ctrl;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
									"));
   
            Cell __ctrl1;
   __ctrl1 = __BuildControl__control183();
   
            __parser.AddParsedSubObject(__ctrl1);

            // This trailing literal holds an extra blank line compared with the other wrappers;
            // only the whitespace in the rendered output differs.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
										
								"));
            return ctrl;
            
        }
        /// <summary>
        /// Builds the Cell with ID fcRmnAftClnCorrectionsD. Its ColumnId and Eval field are
        /// RmnAftClnCrrAdtTimeD, so code that finds the control by ID and code that refers to the
        /// column use different names.
        /// </summary>
        [DebuggerNonUserCode]
        private Cell __BuildControl__control185() {
            Cell ctrl;
            
                ctrl = new Cell();
                ctrl.ApplyStyleSheetSkin(Page);
            ctrl.ID = "fcRmnAftClnCorrectionsD";
            ctrl.Editable = false;
            ctrl.FieldType = FieldControlType.FreeText;
            ctrl.CallFunction = "AccTurnoversSum";
            ctrl.ColumnId = "RmnAftClnCrrAdtTimeD";
        ctrl.DataBinding += __DataBinding__control185;
            return ctrl;
        }
        /// <summary>
        /// Binds RmnAftClnCrrAdtTimeD with the debit-side pattern: positive amounts shown, negative
        /// amounts blanked, and zero shown as "0.00".
        /// </summary>
        public void __DataBinding__control185(object sender, System.EventArgs e) {
            Cell target;
            RepeaterItem Container;
            target = (Cell)sender;
            Container = (RepeaterItem)target.BindingContainer;
            // Worked example: 1000 becomes "1,000.00", -1000 becomes " ", and 0 becomes "0.00".
            target.Text = Convert.ToString(Eval("RmnAftClnCrrAdtTimeD", @"{0:#,##0.00; ;#,##0.00}"), CultureInfo.CurrentCulture);
            target.FormatExpression = Convert.ToString(@"{0:#,##0.00; ;#,##0.00}", CultureInfo.CurrentCulture);
        }
    
        /// <summary>
        /// Wraps the RmnAftClnCrrAdtTimeD Cell in a numeric td, the last column built in this file.
        /// </summary>
        [DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control184() {
            global::System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            
                ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
                ctrl.Attributes.Add("class", "tableNumeric em0");
                
                
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl = ctrl;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
									"));
   
            Cell __ctrl1;
   // This is the last Cell/td pairing here; its td uses the same class attribute and literal
   // layout as the others.
   __ctrl1 = __BuildControl__control185();
   
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								")); 
            return ctrl;
            
        }
    }
}
