/*
 * Builds the per-row table cells of a Repeater-bound grid. Each td builder creates a td with a CSS
 * class and nests a LantaVio.Cell label made by its paired Cell builder. The Cell builder sets the
 * label's ID and the table and column ids, and sometimes a CallFunction name and Editable=false,
 * then hooks a DataBinding handler. When a Repeater item is data-bound, that handler reads the
 * item's fields through Eval, writes the formatted amount to Text, stores the row id in RowId, and
 * copies the same format pattern into FormatExpression.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using LantaVio;
    using System.Data.SqlClient;
    using System.Data.Common;
    using System.Globalization;
    
    
    public partial class add_crrlistandcollations_aspx : CrrListAndCollations, System.Web.IHttpHandler {

        /// <summary>
        /// Puts the Cell from __BuildControl__control69 inside a td with class
        /// tableEditableNumeric. The td is returned without a parent, so it renders only after the
        /// caller adds it to a control tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control68() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The newline-and-tab literals go in before and after the inner Cell, in that order,
            // so the Cell sits between them and the rendered td keeps its indentation.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control69();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Builds the fcCredit11 label, bound to the Credit column of AccMonthTrnDC. It sets
        /// WriteNegative and leaves Editable at the Cell's default, which matches the
        /// tableEditableNumeric class of the td that wraps it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control71() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            // The skin is applied before the explicit assignments below. Any property the skin
            // also sets is therefore overwritten by the ID, FieldType, TableId and ColumnId values
            // given here.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcCredit11";
            __ctrl.FieldType = LantaVio.FieldControlType.Label;
            __ctrl.TableId = "AccMonthTrnDC";
            __ctrl.ColumnId = "Credit";
            __ctrl.WriteNegative = true;
            // The handler runs each time this control is data-bound, which is once per Repeater
            // item, so Text and RowId always reflect the current item.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control71);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills fcCredit11 from the fields Credit11 and Id11. The pattern "{0:#,##0.00; ; }" has
        /// three sections: positives get grouping and two decimals, while negatives and zero become
        /// a single space. For example, 1234.5 gives "1,234.50" in a culture that groups with
        /// commas, and both -3 and 0 give " ". A null or DBNull Credit11 gives an empty string,
        /// because formatted DataBinder evaluation returns String.Empty for those.
        /// </summary>
        public void __DataBinding__control71(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            // This cast throws InvalidCastException if the binding container is anything other
            // than a RepeaterItem (a null container casts without error). This Cell must therefore
            // sit inside a Repeater item template.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Credit11", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            // This is an unboxing cast, so Id11 must be a boxed Int32. DBNull, a long or a decimal
            // id throws InvalidCastException here, after Text has already been assigned.
            target.RowId = ((int)(this.Eval("Id11")));
            // Convert.ToString on a string returns it unchanged. The stored pattern is the same
            // literal passed to Eval above, so edit both together or Text and FormatExpression
            // will disagree.
            target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps the fcCredit11 Cell in an editable-styled numeric td. The inner builder is called
        /// here, so each call produces a fresh Cell with its own DataBinding subscription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control70() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control71();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Builds the fcDebit12 label for the Debit column of AccMonthTrnDC. Unlike the credit
        /// labels, it does not set WriteNegative.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control73() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcDebit12";
            __ctrl.FieldType = LantaVio.FieldControlType.Label;
            __ctrl.TableId = "AccMonthTrnDC";
            __ctrl.ColumnId = "Debit";
            // The subscription is made once per created Cell, so binding the item again reruns the
            // handler rather than stacking duplicate handlers.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control73);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills fcDebit12 from Debit12 and Id12 with the same three-section pattern as the credit
        /// cells. Only a positive Debit12 is shown: 980 gives "980.00", while -980 and 0 both
        /// render as a space.
        /// </summary>
        public void __DataBinding__control73(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            // Same Repeater-item requirement as the other handlers; Container is taken from the
            // Cell's own binding container, not from the page.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Debit12", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            // Id12 must be a boxed Int32. fcCredit12 reads the same Id12 field, so both labels in
            // this pair carry the same RowId.
            target.RowId = ((int)(this.Eval("Id12")));
            target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns a tableEditableNumeric td holding the fcDebit12 Cell, with the same surrounding
        /// whitespace literals as its neighbours.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control72() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control73();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Builds the fcCredit12 label for the Credit column of AccMonthTrnDC, with WriteNegative
        /// set. It pairs with fcDebit12 through the shared Id12 row id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control75() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcCredit12";
            __ctrl.FieldType = LantaVio.FieldControlType.Label;
            __ctrl.TableId = "AccMonthTrnDC";
            __ctrl.ColumnId = "Credit";
            __ctrl.WriteNegative = true;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control75);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills fcCredit12 from Credit12 and Id12. The pattern blanks negatives and zero, so a
        /// credit of 0 shows as a space rather than "0.00".
        /// </summary>
        public void __DataBinding__control75(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // DataBinder evaluates Credit12 on the current data item and applies String.Format
            // with the pattern, using the current culture for group and decimal separators.
            target.Text = System.Convert.ToString(this.Eval("Credit12", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            target.RowId = ((int)(this.Eval("Id12")));
            target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps fcCredit12 in a td with class tableEditableNumeric, the same class used for the
        /// other cells whose Cell does not set Editable=false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control74() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control75();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Builds fcYrDebitSum, a label on the YrDebitSum column of Accounts with CallFunction
        /// "getDebitSum". Editable=false pairs it with a td of class tableNumeric instead of
        /// tableEditableNumeric.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control77() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcYrDebitSum";
            __ctrl.FieldType = LantaVio.FieldControlType.Label;
            __ctrl.CallFunction = "getDebitSum";
            __ctrl.TableId = "Accounts";
            __ctrl.ColumnId = "YrDebitSum";
            __ctrl.Editable = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control77);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills fcYrDebitSum. RowId comes from the item's Id and must be a boxed Int32. The
        /// pattern "{0:#,##0.00; ;#,##0.00}" formats positives and zero and blanks negatives, so 0
        /// gives "0.00", 1500 gives "1,500.00" and -20 gives " ".
        /// </summary>
        public void __DataBinding__control77(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.RowId = ((int)(this.Eval("Id")));
            // The field read here is yrDebitSum, spelled with a lowercase first letter, while
            // ColumnId above is YrDebitSum. Eval resolves the name against the data item, not
            // against ColumnId.
            target.Text = System.Convert.ToString(this.Eval("yrDebitSum", "{0:#,##0.00; ;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Puts fcYrDebitSum in a td with class tableNumeric, the class used for every Cell in this
        /// group that sets Editable=false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control76() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control77();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Builds fcYrCreditSum on the YrCreditSum column of Accounts, with CallFunction
        /// "getCreditSum" and Editable=false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control79() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcYrCreditSum";
            __ctrl.FieldType = LantaVio.FieldControlType.Label;
            __ctrl.CallFunction = "getCreditSum";
            __ctrl.TableId = "Accounts";
            __ctrl.ColumnId = "YrCreditSum";
            __ctrl.Editable = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control79);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills fcYrCreditSum using "{0: ;#,##0.00;#,##0.00}", which blanks positives and shows
        /// negatives and zero. When a negative section is given, .NET writes no minus sign, so
        /// -250.5 shows as "250.50", 0 as "0.00" and 40 as " ".
        /// </summary>
        public void __DataBinding__control79(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.RowId = ((int)(this.Eval("Id")));
            // The pattern here mirrors the one in __DataBinding__control77. Each of the two
            // year-sum cells shows the values the other blanks, except zero, which both show as
            // "0.00".
            target.Text = System.Convert.ToString(this.Eval("yrCreditSum", "{0: ;#,##0.00;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            target.FormatExpression = System.Convert.ToString("{0: ;#,##0.00;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns a tableNumeric td holding the fcYrCreditSum Cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control78() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control79();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Builds fcRmnLstDayD on the rmnLstDay column of Accounts with CallFunction
        /// "LastDayRemaining". fcRmnLstDayC uses the same table, column and function, and the two
        /// differ only in ID and in the format chosen at binding time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control81() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcRmnLstDayD";
            __ctrl.FieldType = LantaVio.FieldControlType.Label;
            __ctrl.CallFunction = "LastDayRemaining";
            __ctrl.TableId = "Accounts";
            __ctrl.ColumnId = "rmnLstDay";
            __ctrl.Editable = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control81);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills fcRmnLstDayD. The pattern is not a literal; it is the result of
        /// CrrListAndCollations.DebitFormat applied to the item's Debit value. DataBinder passes it
        /// to String.Format with rmnLstDay, so it must be a valid composite format string; a null
        /// or empty result falls back to the value's ToString().
        /// </summary>
        public void __DataBinding__control81(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.RowId = ((int)(this.Eval("Id")));
            // Debit is evaluated here and again on the next line, so DebitFormat runs twice per
            // binding. Text and FormatExpression stay equal only as long as DebitFormat returns
            // the same string for the same input.
            target.Text = System.Convert.ToString(this.Eval("rmnLstDay", CrrListAndCollations.DebitFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            target.FormatExpression = System.Convert.ToString(CrrListAndCollations.DebitFormat(this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps fcRmnLstDayD in a tableNumeric td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control80() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control81();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Builds fcRmnLstDayC, the second label over rmnLstDay. The only differences from
        /// fcRmnLstDayD are its ID and the use of CreditFormat when bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control83() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcRmnLstDayC";
            __ctrl.FieldType = LantaVio.FieldControlType.Label;
            __ctrl.CallFunction = "LastDayRemaining";
            __ctrl.TableId = "Accounts";
            __ctrl.ColumnId = "rmnLstDay";
            __ctrl.Editable = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control83);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills fcRmnLstDayC like fcRmnLstDayD, except that the pattern comes from
        /// CrrListAndCollations.CreditFormat, which is also given the item's Debit value.
        /// </summary>
        public void __DataBinding__control83(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.RowId = ((int)(this.Eval("Id")));
            // Because both labels of this pair format the same rmnLstDay value, any difference
            // between them is decided entirely by what DebitFormat and CreditFormat return for
            // that row's Debit.
            target.Text = System.Convert.ToString(this.Eval("rmnLstDay", CrrListAndCollations.CreditFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            target.FormatExpression = System.Convert.ToString(CrrListAndCollations.CreditFormat(this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns a tableNumeric td holding fcRmnLstDayC.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control82() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control83();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Builds fcClnCorrectionsD on the ClnCorrectionD column of Accounts. It has no
        /// CallFunction and leaves Editable at its default, so its td uses the editable class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control85() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcClnCorrectionsD";
            __ctrl.FieldType = LantaVio.FieldControlType.Label;
            __ctrl.TableId = "Accounts";
            __ctrl.ColumnId = "ClnCorrectionD";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control85);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills fcClnCorrectionsD from ClnCorrectionD, using the pattern DebitFormat returns for
        /// the row's Debit. If ClnCorrectionD is null or DBNull, Text becomes an empty string
        /// whatever the pattern.
        /// </summary>
        public void __DataBinding__control85(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.RowId = ((int)(this.Eval("Id")));
            // The data field name here matches ColumnId exactly, unlike the year-sum cells, whose
            // Eval field names differ from their ColumnId in letter case.
            target.Text = System.Convert.ToString(this.Eval("ClnCorrectionD", CrrListAndCollations.DebitFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            target.FormatExpression = System.Convert.ToString(CrrListAndCollations.DebitFormat(this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps fcClnCorrectionsD in a tableEditableNumeric td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control84() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control85();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Builds fcClnCorrectionsC on the ClnCorrectionC column, with WriteNegative set and
        /// Editable left at its default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control87() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcClnCorrectionsC";
            __ctrl.FieldType = LantaVio.FieldControlType.Label;
            __ctrl.TableId = "Accounts";
            __ctrl.ColumnId = "ClnCorrectionC";
            __ctrl.WriteNegative = true;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control87);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills fcClnCorrectionsC from ClnCorrectionC. The pattern also comes from DebitFormat on
        /// the row's Debit, not from CreditFormat, so this cell and fcClnCorrectionsD share one
        /// pattern per row.
        /// </summary>
        public void __DataBinding__control87(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.RowId = ((int)(this.Eval("Id")));
            // RowId is set before Text in this handler. Both assignments read the same data item,
            // so their order does not change the result.
            target.Text = System.Convert.ToString(this.Eval("ClnCorrectionC", CrrListAndCollations.DebitFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            target.FormatExpression = System.Convert.ToString(CrrListAndCollations.DebitFormat(this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns a tableEditableNumeric td holding fcClnCorrectionsC.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control86() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control87();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Builds fcRmnAftClnCorrectionsD on the RmnAftClnCrrAdtTime column of Accounts, with
        /// CallFunction "AfterClientCorrectionsRemaining" and Editable=false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control89() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcRmnAftClnCorrectionsD";
            __ctrl.FieldType = LantaVio.FieldControlType.Label;
            __ctrl.CallFunction = "AfterClientCorrectionsRemaining";
            __ctrl.TableId = "Accounts";
            __ctrl.ColumnId = "RmnAftClnCrrAdtTime";
            __ctrl.Editable = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control89);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills fcRmnAftClnCorrectionsD from RmnAftClnCrrAdtTime, with the pattern from
        /// DebitFormat on Debit. Id must unbox to Int32, as in every handler here.
        /// </summary>
        public void __DataBinding__control89(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.RowId = ((int)(this.Eval("Id")));
            // The Eval overload with a format string always returns a string, so Convert.ToString
            // here only passes that string through under CurrentCulture.
            target.Text = System.Convert.ToString(this.Eval("RmnAftClnCrrAdtTime", CrrListAndCollations.DebitFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            target.FormatExpression = System.Convert.ToString(CrrListAndCollations.DebitFormat(this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps fcRmnAftClnCorrectionsD in a tableNumeric td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control88() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control89();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Builds fcRmnAftClnCorrectionsC, which shares its table, column and CallFunction with
        /// fcRmnAftClnCorrectionsD and differs only in ID and in the format chosen when bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control91() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcRmnAftClnCorrectionsC";
            __ctrl.FieldType = LantaVio.FieldControlType.Label;
            __ctrl.CallFunction = "AfterClientCorrectionsRemaining";
            __ctrl.TableId = "Accounts";
            __ctrl.ColumnId = "RmnAftClnCrrAdtTime";
            __ctrl.Editable = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control91);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills fcRmnAftClnCorrectionsC from RmnAftClnCrrAdtTime, with the pattern from
        /// CreditFormat applied to the row's Debit value.
        /// </summary>
        public void __DataBinding__control91(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.RowId = ((int)(this.Eval("Id")));
            // Both this line and the next evaluate Debit separately. Changing Debit's data source
            // type affects both the Text pattern and the stored FormatExpression.
            target.Text = System.Convert.ToString(this.Eval("RmnAftClnCrrAdtTime", CrrListAndCollations.CreditFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            target.FormatExpression = System.Convert.ToString(CrrListAndCollations.CreditFormat(this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns a tableNumeric td holding fcRmnAftClnCorrectionsC.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control90() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control91();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Builds fcAccAnlDtSumCrrRcrSumD on the accAnlDtSumCrrRcrSum column of Accounts, with
        /// CallFunction "AccAnlDataCrcAmount" and Editable=false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control93() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcAccAnlDtSumCrrRcrSumD";
            __ctrl.FieldType = LantaVio.FieldControlType.Label;
            __ctrl.CallFunction = "AccAnlDataCrcAmount";
            __ctrl.TableId = "Accounts";
            __ctrl.ColumnId = "accAnlDtSumCrrRcrSum";
            __ctrl.Editable = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control93);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills fcAccAnlDtSumCrrRcrSumD from accAnlDtSumCrrRcrSum, using the DebitFormat pattern
        /// for the row's Debit. Its C counterpart reads the same field with CreditFormat.
        /// </summary>
        public void __DataBinding__control93(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.RowId = ((int)(this.Eval("Id")));
            target.Text = System.Convert.ToString(this.Eval("accAnlDtSumCrrRcrSum", CrrListAndCollations.DebitFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            target.FormatExpression = System.Convert.ToString(CrrListAndCollations.DebitFormat(this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps fcAccAnlDtSumCrrRcrSumD in a tableNumeric td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control92() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control93();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Builds fcAccAnlDtSumCrrRcrSumC, the credit-side label over the same accAnlDtSumCrrRcrSum
        /// column and the same CallFunction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control95() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcAccAnlDtSumCrrRcrSumC";
            __ctrl.FieldType = LantaVio.FieldControlType.Label;
            __ctrl.CallFunction = "AccAnlDataCrcAmount";
            __ctrl.TableId = "Accounts";
            __ctrl.ColumnId = "accAnlDtSumCrrRcrSum";
            __ctrl.Editable = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control95);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills fcAccAnlDtSumCrrRcrSumC with the CreditFormat pattern chosen from Debit. A data
        /// item without an Id or Debit field makes Eval throw, so every bound row must expose both.
        /// </summary>
        public void __DataBinding__control95(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.RowId = ((int)(this.Eval("Id")));
            target.Text = System.Convert.ToString(this.Eval("accAnlDtSumCrrRcrSum", CrrListAndCollations.CreditFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            target.FormatExpression = System.Convert.ToString(CrrListAndCollations.CreditFormat(this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Returns a tableNumeric td holding fcAccAnlDtSumCrrRcrSumC.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control94() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control95();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return __ctrl;
        }

        /// <summary>
        /// Builds fcOthFldCorrectionsAmountD on the othFldCorrectionsAmount column of Accounts,
        /// with CallFunction "OtherCorrectionsAmount" and Editable=false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell __BuildControl__control97() {
            LantaVio.Cell __ctrl;
            __ctrl = new LantaVio.Cell();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcOthFldCorrectionsAmountD";
            __ctrl.FieldType = LantaVio.FieldControlType.Label;
            __ctrl.CallFunction = "OtherCorrectionsAmount";
            __ctrl.TableId = "Accounts";
            __ctrl.ColumnId = "othFldCorrectionsAmount";
            __ctrl.Editable = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control97);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills fcOthFldCorrectionsAmountD from othFldCorrectionsAmount, using the DebitFormat
        /// pattern for the row's Debit. As in every handler here, the row id goes into RowId and
        /// the pattern into FormatExpression.
        /// </summary>
        public void __DataBinding__control97(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.RepeaterItem Container;
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.RowId = ((int)(this.Eval("Id")));
            target.Text = System.Convert.ToString(this.Eval("othFldCorrectionsAmount", CrrListAndCollations.DebitFormat(this.Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            target.FormatExpression = System.Convert.ToString(CrrListAndCollations.DebitFormat(this.Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Wraps fcOthFldCorrectionsAmountD in a tableNumeric td with the same whitespace literals
        /// around it as every other td builder here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control96() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control97();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return __ctrl;
        }
    }
}
