/*
 * Builds the table cells for one row of an editable grid of numeric debit and credit amounts, with
 * indexes 4 to 11. Each td builder creates an HtmlTableCell with class tableEditableNumeric and
 * places a LantaVio.Cell inside it, between two whitespace literals. Each Cell builder applies the
 * page skin, sets the cell's ID, number field type, TableId and ColumnId, and attaches a
 * DataBinding handler. When the enclosing Repeater item is bound, that handler reads the DebitN or
 * CreditN value and the IdN key from the current data item, then formats the amount as text.
 */
namespace ASP {
    
    public partial class add_crrlistandcollations_aspx : CrrListAndCollations, System.Web.IHttpHandler {

        /// <summary>
        /// Wraps the cell returned by __BuildControl__control39 in a td element. The two
        /// LiteralControl children added before and after it reproduce the line break and tab
        /// indentation of the page markup. Parsed sub-objects render in the order they are added,
        /// so the Cell renders between them. The class attribute goes through Attributes, so it is
        /// written into the td tag exactly as given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableNumeric");
            // Casting to IParserAccessor exposes AddParsedSubObject, which appends each object to
            // the td's Controls collection.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            // The builder returns a Cell that is already configured and already has its
            // DataBinding handler attached, so a later DataBind call reaches it through this td.
            LantaVio.Cell @__ctrl1 = this.__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the debit cell for index 4. ApplyStyleSheetSkin runs first, so the ID,
        /// FieldType, TableId and ColumnId set afterwards override any value the page's style sheet
        /// theme skin supplies. Every debit cell on this page has TableId AccMonthTrnDC and
        /// ColumnId Debit. Only the ID suffix and the data fields read in the binding handler tell
        /// index 4 apart from indexes 5 to 11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell __BuildControl__control41() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID fcDebit4 has to be unique only within its naming container. Each RepeaterItem
            // is a naming container, so every row can hold its own fcDebit4.
            @__ctrl.ID = "fcDebit4";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Debit";
            // The handler is attached here but not called. It runs only when DataBind reaches this
            // control, so Text and RowId stay unset until then.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control41);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the index-4 debit cell from the data item currently being bound. Eval resolves
        /// Debit4 on that item. A null or DBNull value yields an empty string; any other value goes
        /// through String.Format with the pattern, using the current culture. The pattern has three
        /// sections. Positive numbers get group separators and two decimals, while negative numbers
        /// and zero match the second and third sections, which hold only a space.
        /// </summary>
        public void __DataBinding__control41(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            // The sender is the Cell built by __BuildControl__control41, where this handler is
            // attached.
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            // This cast throws InvalidCastException unless the cell's binding container is a
            // RepeaterItem, so the cell has to sit inside a Repeater item template.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            // Example under en-US: 1234.5 becomes "1,234.50" and 0.456 becomes "0.46", while 0 and
            // -20 both become " ". Zero and negative debits therefore show a single blank instead
            // of a number.
            Target.Text = System.Convert.ToString(Eval("Debit4", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            // The unboxing cast needs Id4 to hold a boxed int; a long or decimal value throws
            // InvalidCastException. Each index reads its own Id field, so the debit and credit
            // cells of one index share a key, while cells of another index take their key from a
            // different field.
            Target.RowId = ((int)(Eval("Id4")));
            // FormatExpression receives the same pattern used for Text. Convert.ToString returns a
            // string argument unchanged, so the two stay identical only if both literals are
            // edited together.
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps the index-4 debit cell in a td laid out like the one from
        /// __BuildControl__control38. Each even-numbered td builder here calls the Cell builder
        /// numbered one higher.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            // The Cell is fully set up, with its ID, column and handler, before it joins the td's
            // child controls.
            LantaVio.Cell @__ctrl1 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the credit cell for index 4. It differs from the matching debit cell only in its
        /// ID fcCredit4, ColumnId Credit, and WriteNegative set to true. The debit cells leave
        /// WriteNegative at whatever value the Cell or its skin provides.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell __BuildControl__control43() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcCredit4";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Credit";
            // WriteNegative is assigned after ApplyStyleSheetSkin, so a skin value for it cannot
            // replace true here.
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the index-4 credit cell from Credit4 and Id4 using the same pattern as the debit
        /// handler. A negative Credit4 therefore yields a Text of a single space, just as for
        /// debits; anything WriteNegative changes happens inside Cell, not in this handler.
        /// </summary>
        public void __DataBinding__control43(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Credit4", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            // Credit4 and Debit4 both take their key from Id4, so both cells of index 4 carry the
            // same RowId.
            Target.RowId = ((int)(Eval("Id4")));
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps the index-4 credit cell. Its td markup is identical to the debit td, so the two
        /// columns differ only in the Cell each one holds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control42() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell @__ctrl1 = this.__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates fcDebit5, the debit cell for index 5. Its settings match index 4 except for the
        /// ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell __BuildControl__control45() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcDebit5";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Debit";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control45);
            return @__ctrl;
        }

        /// <summary>
        /// Binds index 5 from Debit5 and Id5. For example, a Debit5 of 98765.4 gives "98,765.40"
        /// under en-US, while DBNull gives an empty Text rather than a space.
        /// </summary>
        public void __DataBinding__control45(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Debit5", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            // A null Id5 makes this cast throw NullReferenceException, because null cannot be
            // unboxed to int.
            Target.RowId = ((int)(Eval("Id5")));
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps fcDebit5 in its td, with the same whitespace literals on each side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell @__ctrl1 = this.__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates fcCredit5, the credit cell for index 5. Like every credit cell here, it has
        /// WriteNegative enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell __BuildControl__control47() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcCredit5";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Credit";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control47);
            return @__ctrl;
        }

        /// <summary>
        /// Binds the index-5 credit from Credit5 and Id5. A Credit5 of -150 matches the second
        /// pattern section, so Text is a single space.
        /// </summary>
        public void __DataBinding__control47(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Credit5", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.RowId = ((int)(Eval("Id5")));
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps fcCredit5 in its td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell @__ctrl1 = this.__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates fcDebit6, the debit cell for index 6, pointing at the same table and column as
        /// the other debit cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell __BuildControl__control49() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcDebit6";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Debit";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control49);
            return @__ctrl;
        }

        /// <summary>
        /// Binds index 6 from Debit6 and Id6. A value of 0.004 rounds to zero under the two-decimal
        /// first section, so the third section applies and Text becomes a single space.
        /// </summary>
        public void __DataBinding__control49(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Debit6", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.RowId = ((int)(Eval("Id6")));
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps fcDebit6 in its td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell @__ctrl1 = this.__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates fcCredit6, the credit cell for index 6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell __BuildControl__control51() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcCredit6";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Credit";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control51);
            return @__ctrl;
        }

        /// <summary>
        /// Binds the index-6 credit from Credit6 and Id6. Text and FormatExpression share one
        /// pattern.
        /// </summary>
        public void __DataBinding__control51(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Credit6", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.RowId = ((int)(Eval("Id6")));
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps fcCredit6 in its td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control50() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell @__ctrl1 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates fcDebit7, the debit cell for index 7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell __BuildControl__control53() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcDebit7";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Debit";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control53);
            return @__ctrl;
        }

        /// <summary>
        /// Binds index 7 from Debit7 and Id7. The pattern is applied with CurrentCulture, so under
        /// de-DE, which uses a period for grouping and a comma for decimals, 1234.5 renders as
        /// "1.234,50".
        /// </summary>
        public void __DataBinding__control53(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Debit7", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.RowId = ((int)(Eval("Id7")));
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps fcDebit7 in its td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control52() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell @__ctrl1 = this.__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates fcCredit7, the credit cell for index 7, with WriteNegative enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell __BuildControl__control55() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcCredit7";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Credit";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control55);
            return @__ctrl;
        }

        /// <summary>
        /// Binds the index-7 credit from Credit7 and Id7. If the data item has no field named
        /// Credit7, Eval throws instead of returning an empty string.
        /// </summary>
        public void __DataBinding__control55(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Credit7", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.RowId = ((int)(Eval("Id7")));
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps fcCredit7 in its td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control54() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell @__ctrl1 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates fcDebit8, the debit cell for index 8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell __BuildControl__control57() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcDebit8";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Debit";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control57);
            return @__ctrl;
        }

        /// <summary>
        /// Binds index 8 from Debit8 and Id8. A Debit8 of 5 becomes "5.00" under en-US, because the
        /// 0.00 part forces two decimals.
        /// </summary>
        public void __DataBinding__control57(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Debit8", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.RowId = ((int)(Eval("Id8")));
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps fcDebit8 in its td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control56() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell @__ctrl1 = this.__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates fcCredit8, the credit cell for index 8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell __BuildControl__control59() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcCredit8";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Credit";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control59);
            return @__ctrl;
        }

        /// <summary>
        /// Binds the index-8 credit from Credit8 and Id8, so it shares its RowId with fcDebit8.
        /// </summary>
        public void __DataBinding__control59(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Credit8", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.RowId = ((int)(Eval("Id8")));
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps fcCredit8 in its td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control58() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell @__ctrl1 = this.__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates fcDebit9, the debit cell for index 9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell __BuildControl__control61() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcDebit9";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Debit";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control61);
            return @__ctrl;
        }

        /// <summary>
        /// Binds index 9 from Debit9 and Id9, following the same null, zero and negative rules as
        /// the other debit handlers.
        /// </summary>
        public void __DataBinding__control61(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Debit9", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.RowId = ((int)(Eval("Id9")));
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps fcDebit9 in its td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control60() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell @__ctrl1 = this.__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates fcCredit9, the credit cell for index 9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell __BuildControl__control63() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcCredit9";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Credit";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control63);
            return @__ctrl;
        }

        /// <summary>
        /// Binds the index-9 credit from Credit9 and Id9.
        /// </summary>
        public void __DataBinding__control63(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Credit9", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.RowId = ((int)(Eval("Id9")));
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps fcCredit9 in its td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control62() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell @__ctrl1 = this.__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates fcDebit10, the debit cell for index 10. The two-digit suffix appears only in the
        /// ID and in the field names read during binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell __BuildControl__control65() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcDebit10";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Debit";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control65);
            return @__ctrl;
        }

        /// <summary>
        /// Binds index 10 from Debit10 and Id10. These field names must match the data source's
        /// column names exactly as written.
        /// </summary>
        public void __DataBinding__control65(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Debit10", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.RowId = ((int)(Eval("Id10")));
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps fcDebit10 in its td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control64() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell @__ctrl1 = this.__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates fcCredit10, the credit cell for index 10, with WriteNegative enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell __BuildControl__control67() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcCredit10";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Credit";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control67);
            return @__ctrl;
        }

        /// <summary>
        /// Binds the index-10 credit from Credit10 and Id10.
        /// </summary>
        public void __DataBinding__control67(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Credit10", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.RowId = ((int)(Eval("Id10")));
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps fcCredit10 in its td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control66() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableNumeric");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            LantaVio.Cell @__ctrl1 = this.__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates fcDebit11, the debit cell for index 11, with the same table, column and field
        /// type as the other debit cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell __BuildControl__control69() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcDebit11";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Debit";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control69);
            return @__ctrl;
        }

        /// <summary>
        /// Binds index 11 from Debit11 and Id11. Large values keep their grouping, so 1234567.891
        /// gives "1,234,567.89" under en-US.
        /// </summary>
        public void __DataBinding__control69(object sender, System.EventArgs e) {
            LantaVio.Cell Target;
            Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(Eval("Debit11", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            Target.RowId = ((int)(Eval("Id11")));
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
    }
}
