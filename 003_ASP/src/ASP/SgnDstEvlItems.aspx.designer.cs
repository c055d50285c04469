#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// add_sgndstevlitems_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class add_sgndstevlitems_aspx : SgnDstEvlItems, global::System.Web.IHttpHandler {
        private static bool @__initialized;

        private static object @__stringResource;

        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public add_sgndstevlitems_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Add/SgnDstEvlItems.aspx";
            if ((global::ASP.add_sgndstevlitems_aspx.@__initialized == false)) {
                global::ASP.add_sgndstevlitems_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[16];
                dependencies[0] = "~/Master/MasterPage.master.cs";
                dependencies[1] = "~/Add/SgnDstEvlItems.aspx.cs";
                dependencies[2] = "~/Add/SgnDstEvlItems.aspx";
                dependencies[3] = "~/Dialogs/CellComments.ascx";
                dependencies[4] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[5] = "~/Dialogs/CellLog.ascx.cs";
                dependencies[6] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[7] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[8] = "~/Expander/ItemExpander.ascx";
                dependencies[9] = "~/Expander/HeaderExpander.ascx";
                dependencies[10] = "~/Master/MasterPage.master";
                dependencies[11] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[12] = "~/Expander/ItemExpander.ascx.cs";
                dependencies[13] = "~/Expander/HeaderExpander.ascx.cs";
                dependencies[14] = "~/Dialogs/AddCellComment.ascx";
                dependencies[15] = "~/Dialogs/CellLog.ascx";
                global::ASP.add_sgndstevlitems_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.add_sgndstevlitems_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.expander_headerexpander_ascx @__BuildControl__control4() {
            global::ASP.expander_headerexpander_ascx @__ctrl;
            @__ctrl = new global::ASP.expander_headerexpander_ascx();
            @__ctrl.InitializeAsUserControl(Page);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <table class=\"dataTable\" id=\"myExtTable1\">\r\n                        <thead>\r\n                            <tr>\r\n                                <td>\r\n                                    "));

            global::ASP.expander_headerexpander_ascx @__ctrl1 = this.@__BuildControl__control4();

            @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(76526, 528, false));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control6() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                    <tr style=\'");
            @__ctrl.SetStaticString(1, "'>\r\n                        <td class=\"noBcColor noBorder\">\r\n                            &nbsp;\r\n                        </td>\r\n                    </tr>\r\n                    ");
            @__ctrl.DataBinding += this.@__DataBind__control6;
            return @__ctrl;
        }

        public void @__DataBind__control6(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer))));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((((int)(this.Eval("EvlType"))) != 1) 
                            ? "" : "display:none;"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.expander_itemexpander_ascx @__BuildControl__control10() {
            global::ASP.expander_itemexpander_ascx @__ctrl;
            @__ctrl = new global::ASP.expander_itemexpander_ascx();
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.DataBinding += this.@__DataBinding__control10;
            return @__ctrl;
        }
        
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            global::ASP.expander_itemexpander_ascx @__ctrl;
            @__ctrl = ((global::ASP.expander_itemexpander_ascx)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer))));
            @__ctrl.NodeId = (this.Eval("Id") as global::System.Nullable<int>).Value;
            @__ctrl.ParentId = (this.Eval("ParentId") as global::System.Nullable<int>);
            @__ctrl.Group = ((bool)(this.Eval("Group")));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ID = "tdExt";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::ASP.expander_itemexpander_ascx @__ctrl1 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control12() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.ID = "ltrNo";
            @__ctrl.DataBinding += this.@__DataBinding__control12;
            return @__ctrl;
        }
        
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer))));
            @__ctrl.Text = System.Convert.ToString(this.Eval("No"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ID = "tdNo";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control14() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.ID = "ltrName";
            @__ctrl.DataBinding += this.@__DataBinding__control14;
            return @__ctrl;
        }
        
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer))));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ID = "tdName";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LantaVio.Cell @__BuildControl__control16() {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = new global::LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "fcComment";
            @__ctrl.TableId = "SgnDstEvlItems";
            @__ctrl.ColumnId = "Comment";
            @__ctrl.DataBinding += this.@__DataBinding__control16;
            return @__ctrl;
        }
        
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = ((global::LantaVio.Cell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer))));
            @__ctrl.RowId = System.Math.Abs(((int)(this.Eval("Id"))));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Comment"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ID = "tdComment";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::LantaVio.Cell @__ctrl1 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = this;
            this.@__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LantaVio.Cell @__BuildControl__control19() {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = new global::LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "FieldControl1";
            @__ctrl.TableId = "SgnDstEvaluations";
            @__ctrl.ColumnId = "InbComment";
            @__ctrl.DataBinding += this.@__DataBinding__control19;
            return @__ctrl;
        }
        
        public void @__DataBinding__control19(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = ((global::LantaVio.Cell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer))));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("InbComment"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableText");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::LantaVio.Cell @__ctrl1 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LantaVio.Cell @__BuildControl__control21() {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = new global::LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "FieldControl2";
            @__ctrl.TableId = "SgnDstEvaluations";
            @__ctrl.ColumnId = "InbConclusion";
            @__ctrl.DataBinding += this.@__DataBinding__control21;
            return @__ctrl;
        }
        
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = ((global::LantaVio.Cell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer))));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("InbConclusion"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableText");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::LantaVio.Cell @__ctrl1 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LantaVio.Cell @__BuildControl__control23() {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = new global::LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "FieldControl3";
            @__ctrl.TableId = "SgnDstEvaluations";
            @__ctrl.ColumnId = "CntComment";
            @__ctrl.DataBinding += this.@__DataBinding__control23;
            return @__ctrl;
        }
        
        public void @__DataBinding__control23(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = ((global::LantaVio.Cell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer))));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("CntComment"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control22() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableText");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::LantaVio.Cell @__ctrl1 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LantaVio.Cell @__BuildControl__control25() {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = new global::LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "FieldControl4";
            @__ctrl.TableId = "SgnDstEvaluations";
            @__ctrl.ColumnId = "CntConclusion";
            @__ctrl.DataBinding += this.@__DataBinding__control25;
            return @__ctrl;
        }
        
        public void @__DataBinding__control25(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = ((global::LantaVio.Cell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer))));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("CntConclusion"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableText");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::LantaVio.Cell @__ctrl1 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(77054, 310, false));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"tableText em0\">\r\n                                Išvada dėl įgimtos rizikos\r\n                            </td>\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"tableText em0\">\r\n                                Komentaras dėl kontrolės rizikos\r\n                            </td>\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"tableText em0\">\r\n                                Išvada dėl kontrolės rizikos\r\n                            </td>\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                    "));
            @__ctrl.DataBinding += this.@__DataBinding__control17;
            return @__ctrl;
        }
        
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlGenericControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer))));
            @__ctrl.Visible = (((int)(this.Eval("EvlType"))) == 0);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control26(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </tbody> </table>\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlrptSgnDstEvaluations() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rptSgnDstEvaluations = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26));
            @__ctrl.ID = "rptSgnDstEvaluations";
            @__ctrl.DataSourceID = "dtSrcSgnDstEvaluations";
            @__ctrl.ItemDataBound += new global::System.Web.UI.WebControls.RepeaterItemEventHandler(this.itemBound);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Repeater @__ctrl1;
            @__ctrl1 = this.@__BuildControlrptSgnDstEvaluations();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupSgnDstEvaluations() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upSgnDstEvaluations = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "upSgnDstEvaluations";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcSgnDstEvaluations() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcSgnDstEvaluations = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dtSrcSgnDstEvaluations";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlupSgnDstEvaluations();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl2;
            @__ctrl2 = this.@__BuildControldtSrcSgnDstEvaluations();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.add_sgndstevlitems_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Master/MasterPage.master";
            this.InitializeCulture();
            this.AddContentTemplate("content", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.add_sgndstevlitems_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.add_sgndstevlitems_aspx.@__fileDependencies);
            Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1149903841;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
