namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class @add_crrlistandcollations_aspx : global::CrrListAndCollations, System.Web.IHttpHandler {
        
        #pragma warning disable 1591

        private static bool @__initialized;

        private static object @__stringResource;

        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public @add_crrlistandcollations_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Add/CrrListAndCollations.aspx";
            if ((global::ASP.add_crrlistandcollations_aspx.@__initialized == false)) {
                global::ASP.add_crrlistandcollations_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[14];
                dependencies[0] = "~/Master/MasterPage.master.cs";
                dependencies[1] = "~/Dialogs/AddCellComment.ascx";
                dependencies[2] = "~/Dialogs/CellComments.ascx";
                dependencies[3] = "~/Dialogs/CellLog.ascx";
                dependencies[4] = "~/Add/CrrListAndCollations.aspx.cs";
                dependencies[5] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[6] = "~/Dialogs/CellLog.ascx.cs";
                dependencies[7] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[8] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[9] = "~/Add/CrrListAndCollations.aspx";
                dependencies[10] = "~/Master/MasterPage.master";
                dependencies[11] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[12] = "~/UserControls/Filter.ascx.cs";
                dependencies[13] = "~/UserControls/Filter.ascx";
                global::ASP.add_crrlistandcollations_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.add_crrlistandcollations_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlImportFromCsv() {

            System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.@hlImportFromCsv = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlImportFromCsv";
            @__ctrl.Text = "Importavimas iš .csv bylos";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "label");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\tSąskaita:\r\n\t\t\t\t\t"));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.FDropDownList @__BuildControl__control7() {

            LantaVio.FDropDownList @__ctrl;

            @__ctrl = new LantaVio.FDropDownList();

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAccounts";
            @__ctrl.DataSourceID = "dtSrcAccounts";
            @__ctrl.DataValueField = "value";
            @__ctrl.DataTextField = "text";
            @__ctrl.CssClass = "input globalText";
            @__ctrl.EmptyValue = "-1";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "input");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));

            LantaVio.FDropDownList @__ctrl1 = this.@__BuildControl__control7();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control5();

            @__ctrl.Add(@__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control6();

            @__ctrl.Add(@__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control3() {

            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "accounts";

            this.@__BuildControl__control4(@__ctrl.Cells);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "label lastCell");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\tFinansinių ataskaitų eilutė:\r\n\t\t\t\t\t"));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.FDropDownList @__BuildControl__control12() {

            LantaVio.FDropDownList @__ctrl;

            @__ctrl = new LantaVio.FDropDownList();

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlBlnProfits";
            @__ctrl.DataSourceID = "dtSrcBlnProfits";
            @__ctrl.DataValueField = "value";
            @__ctrl.DataTextField = "text";
            @__ctrl.CssClass = "input globalText";
            @__ctrl.EmptyValue = "-1";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "input lastCell");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));

            LantaVio.FDropDownList @__ctrl1 = this.@__BuildControl__control12();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control10();

            @__ctrl.Add(@__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control11();

            @__ctrl.Add(@__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control8() {

            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "blnProfits";

            this.@__BuildControl__control9(@__ctrl.Cells);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<table>\r\n\t\t\t\t"));

            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control3();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t"));

            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control8();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</table>\r\n\t\t"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::usercontrols_filter_ascx @__BuildControlfilter() {

            global::usercontrols_filter_ascx @__ctrl;

            @__ctrl = new global::usercontrols_filter_ascx();
            this.@filter = @__ctrl;

            @__ctrl.FieldsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "filter";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control15() {

            System.Web.UI.WebControls.Literal @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Literal();

            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrNo";
            @__ctrl.Text = "Nr.";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control16() {

            System.Web.UI.WebControls.Literal @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Literal();

            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrDescription";
            @__ctrl.Text = "Pavadinimas";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t<table class=\"dataTable\">\r\n\t\t\t\t\t\t<thead>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<th rowspan=\"3\">\r\n\t\t\t\t\t\t\t\t\t"));

            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControl__control15();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</th>\r\n\t\t\t\t\t\t\t\t<th rowspan=\"3\">\r\n\t\t\t\t\t\t\t\t\t"));

            System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControl__control16();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(68311, 4305, false));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control21() {

            System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.HyperLink();

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);

            return @__ctrl;
        }
        
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString((global::System.Convert.ToString(Eval("WebFrmFlName"))+"&AccountId=")+Eval("Id"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Enabled = (Eval("WebFrmFlName") is System.DBNull) == false;
            @__ctrl.Text = System.Convert.ToString(Eval("No"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableText");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));

            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control21();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control23() {

            System.Web.UI.DataBoundLiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);

            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t\t\t");
            @__ctrl.SetStaticString(1, "\r\n\t\t\t\t\t\t");

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control23);

            return @__ctrl;
        }
        
        public void @__DataBind__control23(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control22() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableText");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "white-space: nowrap");

            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control23();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(@__ctrl1);

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control25() {

            LantaVio.Cell @__ctrl;

            @__ctrl = new LantaVio.Cell();

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcRemainderD";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "Accounts";
            @__ctrl.ColumnId = "IntBalance";
            @__ctrl.CallFunction = "getIntBalance";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control25);

            return @__ctrl;
        }
        
        public void @__DataBinding__control25(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(@__ctrl)).BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("IntBalance", CrrListAndCollations.DebitFormat(Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(Eval("Id")));
            @__ctrl.FormatExpression = System.Convert.ToString(CrrListAndCollations.DebitFormat(Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableNumeric");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));

            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control25();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control27() {

            LantaVio.Cell @__ctrl;

            @__ctrl = new LantaVio.Cell();

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcRemainderC";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "Accounts";
            @__ctrl.ColumnId = "IntBalance";
            @__ctrl.CallFunction = "getIntBalance";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control27);

            return @__ctrl;
        }
        
        public void @__DataBinding__control27(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(@__ctrl)).BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("IntBalance", CrrListAndCollations.CreditFormat(Eval("Debit"))), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(Eval("Id")));
            @__ctrl.FormatExpression = System.Convert.ToString(CrrListAndCollations.CreditFormat(Eval("Debit")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableNumeric");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));

            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control27();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control29() {

            LantaVio.Cell @__ctrl;

            @__ctrl = new LantaVio.Cell();

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcDebit1";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Debit";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);

            return @__ctrl;
        }
        
        public void @__DataBinding__control29(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(@__ctrl)).BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("Debit1", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(Eval("Id1")));
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableNumeric");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));

            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control29();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control31() {

            LantaVio.Cell @__ctrl;

            @__ctrl = new LantaVio.Cell();

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcCredit1";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Credit";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control31);

            return @__ctrl;
        }
        
        public void @__DataBinding__control31(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(@__ctrl)).BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("Credit1", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(Eval("Id1")));
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control30() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableNumeric");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));

            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control31();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control33() {

            LantaVio.Cell @__ctrl;

            @__ctrl = new LantaVio.Cell();

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcDebit2";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Debit";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control33);

            return @__ctrl;
        }
        
        public void @__DataBinding__control33(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(@__ctrl)).BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("Debit2", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(Eval("Id2")));
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control32() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableNumeric");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));

            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control33();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control35() {

            LantaVio.Cell @__ctrl;

            @__ctrl = new LantaVio.Cell();

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcCredit2";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Credit";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control35);

            return @__ctrl;
        }
        
        public void @__DataBinding__control35(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(@__ctrl)).BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("Credit2", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(Eval("Id2")));
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableNumeric");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));

            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control35();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control37() {

            LantaVio.Cell @__ctrl;

            @__ctrl = new LantaVio.Cell();

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcDebit3";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Debit";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);

            return @__ctrl;
        }
        
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(@__ctrl)).BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("Debit3", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(Eval("Id3")));
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control36() {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableNumeric");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));

            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control37();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control39() {

            LantaVio.Cell @__ctrl;

            @__ctrl = new LantaVio.Cell();

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcCredit3";
            @__ctrl.FieldType = LantaVio.FieldControlType.Number;
            @__ctrl.TableId = "AccMonthTrnDC";
            @__ctrl.ColumnId = "Credit";
            @__ctrl.WriteNegative = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control39);

            return @__ctrl;
        }
        
        public void @__DataBinding__control39(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(((System.Web.UI.Control)(@__ctrl)).BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("Credit3", "{0:#,##0.00; ; }"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(Eval("Id3")));
            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00; ; }", System.Globalization.CultureInfo.CurrentCulture);
        }


        #pragma warning restore 1591
    }
}
