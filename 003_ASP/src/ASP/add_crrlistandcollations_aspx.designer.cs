namespace ASP
{
    #line hidden
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class add_crrlistandcollations_aspx : global::CrrListAndCollations, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell __BuildControl__control187() {
            global::LantaVio.Cell __ctrl;
            __ctrl = new global::LantaVio.Cell();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcRmnAftClnCorrectionsC";
            __ctrl.Editable = false;
            __ctrl.FieldType = global::LantaVio.FieldControlType.GridRadioDownClean;
            __ctrl.CallFunction = "AccTurnoversSum";
            __ctrl.ColumnId = "RmnAftClnCrrAdtTimeC";
            __ctrl.WriteNegative = true;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control187);
            return __ctrl;
        }
        
        public void __DataBinding__control187(object sender, System.EventArgs e) {
            global::LantaVio.Cell Target;
            Target = ((global::LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(Target)).BindingContainer));
            #line 36 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.Text = System.Convert.ToString(Eval("RmnAftClnCrrAdtTimeC", "{0: ;#,##0.00;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line 36 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.FormatExpression = System.Convert.ToString("{0: ;#,##0.00;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            #line default
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control186() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric em0");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            global::LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control187();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell __BuildControl__control189() {
            global::LantaVio.Cell __ctrl;
            __ctrl = new global::LantaVio.Cell();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcAccAnlDtSumCrrRcrSumD";
            __ctrl.Editable = false;
            __ctrl.FieldType = global::LantaVio.FieldControlType.GridRadioDownClean;
            __ctrl.CallFunction = "AccTurnoversSum";
            __ctrl.ColumnId = "AccAnlDtSumCrrRcrSumD";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control189);
            return __ctrl;
        }
        
        public void __DataBinding__control189(object sender, System.EventArgs e) {
            global::LantaVio.Cell Target;
            Target = ((global::LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(Target)).BindingContainer));
            #line 29 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.Text = System.Convert.ToString(Eval("AccAnlDtSumCrrRcrSumD", "{0:#,##0.00; ;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line 29 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            #line default
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control188() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric em0");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            global::LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control189();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell __BuildControl__control191() {
            global::LantaVio.Cell __ctrl;
            __ctrl = new global::LantaVio.Cell();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcAccAnlDtSumCrrRcrSumC";
            __ctrl.Editable = false;
            __ctrl.FieldType = global::LantaVio.FieldControlType.GridRadioDownClean;
            __ctrl.CallFunction = "AccTurnoversSum";
            __ctrl.ColumnId = "AccAnlDtSumCrrRcrSumC";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control191);
            return __ctrl;
        }
        
        public void __DataBinding__control191(object sender, System.EventArgs e) {
            global::LantaVio.Cell Target;
            Target = ((global::LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(Target)).BindingContainer));
            #line 30 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.Text = System.Convert.ToString(Eval("AccAnlDtSumCrrRcrSumC", "{0: ;#,##0.00;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line 30 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.FormatExpression = System.Convert.ToString("{0: ;#,##0.00;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            #line default
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control190() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric em0");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            global::LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control191();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell __BuildControl__control193() {
            global::LantaVio.Cell __ctrl;
            __ctrl = new global::LantaVio.Cell();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcOthFldCorrectionsAmountD";
            __ctrl.Editable = false;
            __ctrl.FieldType = global::LantaVio.FieldControlType.GridRadioDownClean;
            __ctrl.CallFunction = "AccTurnoversSum";
            __ctrl.ColumnId = "othFldCorrectionsAmountD";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control193);
            return __ctrl;
        }
        
        public void __DataBinding__control193(object sender, System.EventArgs e) {
            global::LantaVio.Cell Target;
            Target = ((global::LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(Target)).BindingContainer));
            #line 33 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.Text = System.Convert.ToString(Eval("othFldCorrectionsAmountD", "{0:#,##0.00; ;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line 33 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            #line default
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control192() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric em0");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            global::LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control193();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell __BuildControl__control195() {
            global::LantaVio.Cell __ctrl;
            __ctrl = new global::LantaVio.Cell();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcOthFldCorrectionsAmountC";
            __ctrl.Editable = false;
            __ctrl.FieldType = global::LantaVio.FieldControlType.GridRadioDownClean;
            __ctrl.CallFunction = "AccTurnoversSum";
            __ctrl.ColumnId = "othFldCorrectionsAmountC";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control195);
            return __ctrl;
        }
        
        public void __DataBinding__control195(object sender, System.EventArgs e) {
            global::LantaVio.Cell Target;
            Target = ((global::LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(Target)).BindingContainer));
            #line 34 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.Text = System.Convert.ToString(Eval("othFldCorrectionsAmountC", "{0: ;#,##0.00;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line 34 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.FormatExpression = System.Convert.ToString("{0: ;#,##0.00;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            #line default
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control194() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric em0");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            global::LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control195();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell __BuildControl__control197() {
            global::LantaVio.Cell __ctrl;
            __ctrl = new global::LantaVio.Cell();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcRmnAftCrrAdtTimeD";
            __ctrl.Editable = false;
            __ctrl.FieldType = global::LantaVio.FieldControlType.GridRadioDownClean;
            __ctrl.CallFunction = "AccTurnoversSum";
            __ctrl.ColumnId = "rmnAftCrrAdtTimeD";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control197);
            return __ctrl;
        }
        
        public void __DataBinding__control197(object sender, System.EventArgs e) {
            global::LantaVio.Cell Target;
            Target = ((global::LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(Target)).BindingContainer));
            #line 37 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.Text = System.Convert.ToString(Eval("rmnAftCrrAdtTimeD", "{0:#,##0.00; ;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line 37 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            #line default
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control196() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric em0");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            global::LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control197();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell __BuildControl__control199() {
            global::LantaVio.Cell __ctrl;
            __ctrl = new global::LantaVio.Cell();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcRmnAftCrrAdtTimeC";
            __ctrl.Editable = false;
            __ctrl.FieldType = global::LantaVio.FieldControlType.GridRadioDownClean;
            __ctrl.CallFunction = "AccTurnoversSum";
            __ctrl.ColumnId = "RmnAftCrrAdtTimeC";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control199);
            return __ctrl;
        }
        
        public void __DataBinding__control199(object sender, System.EventArgs e) {
            global::LantaVio.Cell Target;
            Target = ((global::LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(Target)).BindingContainer));
            #line 38 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.Text = System.Convert.ToString(Eval("RmnAftCrrAdtTimeC", "{0: ;#,##0.00;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line 38 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.FormatExpression = System.Convert.ToString("{0: ;#,##0.00;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            #line default
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control198() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric em0");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            global::LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control199();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell __BuildControl__control201() {
            global::LantaVio.Cell __ctrl;
            __ctrl = new global::LantaVio.Cell();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcEndBalanceD";
            __ctrl.Editable = false;
            __ctrl.CallFunction = "AccTurnoversSum";
            __ctrl.ColumnId = "EndBalanceD";
            __ctrl.FieldType = global::LantaVio.FieldControlType.GridRadioDownClean;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control201);
            return __ctrl;
        }
        
        public void __DataBinding__control201(object sender, System.EventArgs e) {
            global::LantaVio.Cell Target;
            Target = ((global::LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(Target)).BindingContainer));
            #line 40 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.FormatExpression = System.Convert.ToString("{0:#,##0.00; ;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line 40 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.Text = System.Convert.ToString(Eval("EndBalanceD", "{0:#,##0.00; ;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control200() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric em0");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            global::LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control201();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell __BuildControl__control203() {
            global::LantaVio.Cell __ctrl;
            __ctrl = new global::LantaVio.Cell();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcEndBalanceC";
            __ctrl.Editable = false;
            __ctrl.CallFunction = "AccTurnoversSum";
            __ctrl.ColumnId = "EndBalanceC";
            __ctrl.FieldType = global::LantaVio.FieldControlType.GridRadioDownClean;
            __ctrl.WriteNegative = true;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control203);
            return __ctrl;
        }
        
        public void __DataBinding__control203(object sender, System.EventArgs e) {
            global::LantaVio.Cell Target;
            Target = ((global::LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(Target)).BindingContainer));
            #line 41 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.FormatExpression = System.Convert.ToString("{0: ;#,##0.00;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line 41 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.Text = System.Convert.ToString(Eval("EndBalanceC", "{0: ;#,##0.00;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control202() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric em0");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            global::LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control203();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell __BuildControl__control205() {
            global::LantaVio.Cell __ctrl;
            __ctrl = new global::LantaVio.Cell();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcDiffAftCorrectionsD";
            __ctrl.CallFunction = "AccTurnoversSum";
            __ctrl.ColumnId = "dfrAftCorrectionsD";
            __ctrl.Editable = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control205);
            return __ctrl;
        }
        
        public void __DataBinding__control205(object sender, System.EventArgs e) {
            global::LantaVio.Cell Target;
            Target = ((global::LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(Target)).BindingContainer));
            #line 43 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.Text = System.Convert.ToString(Eval("dfrAftCorrectionsD", "{0:#,##0.00; ;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control204() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric em0");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            global::LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control205();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell __BuildControl__control207() {
            global::LantaVio.Cell __ctrl;
            __ctrl = new global::LantaVio.Cell();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.ID = "fcDiffAftCorrectionsC";
            __ctrl.CallFunction = "AccTurnoversSum";
            __ctrl.ColumnId = "dfrAftCorrectionsC";
            __ctrl.WriteNegative = true;
            __ctrl.Editable = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control207);
            return __ctrl;
        }
        
        public void __DataBinding__control207(object sender, System.EventArgs e) {
            global::LantaVio.Cell Target;
            Target = ((global::LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(Target)).BindingContainer));
            #line 44 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.FormatExpression = System.Convert.ToString("{0: ;#,##0.00;#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line 44 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            Target.Text = System.Convert.ToString(Eval("dfrAftCorrectionsC", "{0: ;#,##0.00;#,##0.00}"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control206() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableNumeric em0");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            global::LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control207();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control208() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tableText");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control118(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl27;
            __ctrl27 = this.__BuildControl__control119();
            __ctrl.Add(__ctrl27);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl28;
            __ctrl28 = this.__BuildControl__control120();
            __ctrl.Add(__ctrl28);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl29;
            __ctrl29 = this.__BuildControl__control122();
            __ctrl.Add(__ctrl29);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl30;
            __ctrl30 = this.__BuildControl__control124();
            __ctrl.Add(__ctrl30);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl31;
            __ctrl31 = this.__BuildControl__control126();
            __ctrl.Add(__ctrl31);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl32;
            __ctrl32 = this.__BuildControl__control128();
            __ctrl.Add(__ctrl32);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl33;
            __ctrl33 = this.__BuildControl__control130();
            __ctrl.Add(__ctrl33);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl34;
            __ctrl34 = this.__BuildControl__control132();
            __ctrl.Add(__ctrl34);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl35;
            __ctrl35 = this.__BuildControl__control134();
            __ctrl.Add(__ctrl35);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl36;
            __ctrl36 = this.__BuildControl__control136();
            __ctrl.Add(__ctrl36);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl37;
            __ctrl37 = this.__BuildControl__control138();
            __ctrl.Add(__ctrl37);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl38;
            __ctrl38 = this.__BuildControl__control140();
            __ctrl.Add(__ctrl38);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl39;
            __ctrl39 = this.__BuildControl__control142();
            __ctrl.Add(__ctrl39);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl40;
            __ctrl40 = this.__BuildControl__control144();
            __ctrl.Add(__ctrl40);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl41;
            __ctrl41 = this.__BuildControl__control146();
            __ctrl.Add(__ctrl41);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl42;
            __ctrl42 = this.__BuildControl__control148();
            __ctrl.Add(__ctrl42);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl43;
            __ctrl43 = this.__BuildControl__control150();
            __ctrl.Add(__ctrl43);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl44;
            __ctrl44 = this.__BuildControl__control152();
            __ctrl.Add(__ctrl44);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl45;
            __ctrl45 = this.__BuildControl__control154();
            __ctrl.Add(__ctrl45);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl46;
            __ctrl46 = this.__BuildControl__control156();
            __ctrl.Add(__ctrl46);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl47;
            __ctrl47 = this.__BuildControl__control158();
            __ctrl.Add(__ctrl47);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl48;
            __ctrl48 = this.__BuildControl__control160();
            __ctrl.Add(__ctrl48);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl49;
            __ctrl49 = this.__BuildControl__control162();
            __ctrl.Add(__ctrl49);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl50;
            __ctrl50 = this.__BuildControl__control164();
            __ctrl.Add(__ctrl50);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl51;
            __ctrl51 = this.__BuildControl__control166();
            __ctrl.Add(__ctrl51);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl52;
            __ctrl52 = this.__BuildControl__control168();
            __ctrl.Add(__ctrl52);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl53;
            __ctrl53 = this.__BuildControl__control170();
            __ctrl.Add(__ctrl53);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl54;
            __ctrl54 = this.__BuildControl__control172();
            __ctrl.Add(__ctrl54);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl55;
            __ctrl55 = this.__BuildControl__control174();
            __ctrl.Add(__ctrl55);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl56;
            __ctrl56 = this.__BuildControl__control176();
            __ctrl.Add(__ctrl56);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl57;
            __ctrl57 = this.__BuildControl__control178();
            __ctrl.Add(__ctrl57);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl58;
            __ctrl58 = this.__BuildControl__control180();
            __ctrl.Add(__ctrl58);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl59;
            __ctrl59 = this.__BuildControl__control182();
            __ctrl.Add(__ctrl59);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl60;
            __ctrl60 = this.__BuildControl__control184();
            __ctrl.Add(__ctrl60);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl61;
            __ctrl61 = this.__BuildControl__control186();
            __ctrl.Add(__ctrl61);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl62;
            __ctrl62 = this.__BuildControl__control188();
            __ctrl.Add(__ctrl62);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl63;
            __ctrl63 = this.__BuildControl__control190();
            __ctrl.Add(__ctrl63);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl64;
            __ctrl64 = this.__BuildControl__control192();
            __ctrl.Add(__ctrl64);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl65;
            __ctrl65 = this.__BuildControl__control194();
            __ctrl.Add(__ctrl65);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl66;
            __ctrl66 = this.__BuildControl__control196();
            __ctrl.Add(__ctrl66);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl67;
            __ctrl67 = this.__BuildControl__control198();
            __ctrl.Add(__ctrl67);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl68;
            __ctrl68 = this.__BuildControl__control200();
            __ctrl.Add(__ctrl68);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl69;
            __ctrl69 = this.__BuildControl__control202();
            __ctrl.Add(__ctrl69);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl70;
            __ctrl70 = this.__BuildControl__control204();
            __ctrl.Add(__ctrl70);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl71;
            __ctrl71 = this.__BuildControl__control206();
            __ctrl.Add(__ctrl71);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl72;
            __ctrl72 = this.__BuildControl__control208();
            __ctrl.Add(__ctrl72);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control117() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line 23 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            __ctrl.TemplateControl = this;
            #line default
            __ctrl.ID = "trEditable";
            this.__BuildControl__control118(__ctrl.Cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control116(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control117();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater __BuildControl__control115() {
            global::System.Web.UI.WebControls.Repeater __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Repeater();
            #line 22 "\Addis\NewTorbeto\NewCrrAndClns\crrlistandcollations.aspx"
            __ctrl.TemplateControl = this;
            #line default
            __ctrl.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control116));
            __ctrl.ID = "rptAccTurnoversSum";
            __ctrl.DataSourceID = "dtSrcAccTurnoversSum";
            __ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptAccTurnoversSum_ItemDataBound);
            return __ctrl;
        }
    }
}
