/*
 * Renders a questionnaire as a table, built on the `Add_Questionaries` base class. Master-page
 * content holds a conditionally updated panel wrapping a repeater that binds through its
 * DataSourceID to the SqlDataSource `mainDataSource`. The header template opens the table with a
 * header expander, the item template emits one four-cell row per data item, and the footer closes
 * the table. During data binding each row reads the fields Id, ParentId, Group, RecursiveNo,
 * Question, MtdReference and Answer through Eval. The Group flag decides whether a row is a group
 * heading (wider question cell, no answer cell, popup disabled) or an answerable question with an
 * editable checkbox cell.
 */
#pragma warning disable 1591

namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class add_questionaries_aspx : Add_Questionaries, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time fill of the two static fields below; it is set true only after both
        /// are assigned.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the literal markup shared by all instances; resource-based literal controls take
        /// offset and length slices from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built once and registered on every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public add_questionaries_aspx() {
            string[] dependencies;
            ((System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/Add/Questionaries.aspx";
            if ((ASP.add_questionaries_aspx.@__initialized == false)) {
                ASP.add_questionaries_aspx.@__stringResource = ((System.Web.UI.TemplateControl)(this)).ReadStringResource();
                // Eighteen entries: the page, the master, the expanders, the popup and
                // context-menu controls, the dialogs, and the code file of each.
                dependencies = new string[18];
                dependencies[0] = "~/Expander/ItemExpander.ascx";
                dependencies[1] = "~/Add/Questionaries.aspx";
                dependencies[2] = "~/Master/MasterPage.master.cs";
                dependencies[3] = "~/Expander/HeaderExpander.ascx.cs";
                dependencies[4] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[5] = "~/UserControls/ModalPopupEx.ascx.cs";
                dependencies[6] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[7] = "~/Expander/ItemExpander.ascx.cs";
                dependencies[8] = "~/UserControls/ModalPopupEx.ascx";
                dependencies[9] = "~/Dialogs/AddCellComment.ascx";
                dependencies[10] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[11] = "~/Master/MasterPage.master";
                dependencies[12] = "~/Dialogs/CellComments.ascx";
                dependencies[13] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[14] = "~/Add/Questionaries.aspx.cs";
                dependencies[15] = "~/Expander/HeaderExpander.ascx";
                dependencies[16] = "~/Dialogs/CellLog.ascx";
                dependencies[17] = "~/Dialogs/CellLog.ascx.cs";
                ASP.add_questionaries_aspx.@__fileDependencies = ((System.Web.UI.TemplateControl)(this)).GetWrappedFileDependencies(dependencies);
                ASP.add_questionaries_aspx.@__initialized = true;
            }
            ((System.Web.UI.Page)(this)).Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.expander_headerexpander_ascx @__BuildControl__control4() {
            ASP.expander_headerexpander_ascx @__ctrl;
            @__ctrl = new ASP.expander_headerexpander_ascx();
            @__ctrl.InitializeAsUserControl(((System.Web.UI.Control)(this)).Page);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table id=\"extTable1\" class=\"dataTable\">\r\n                        <thead>" +
                        "\r\n                            <tr>\r\n                                <td>\r\n                " +
                        "                    "));
            ASP.expander_headerexpander_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(28447, 525, true));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.expander_itemexpander_ascx @__BuildControl__control9() {
            ASP.expander_itemexpander_ascx @__ctrl;
            @__ctrl = new ASP.expander_itemexpander_ascx();
            @__ctrl.InitializeAsUserControl(((System.Web.UI.Control)(this)).Page);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Eval reads from the repeater item currently being bound. Id is converted to a nullable
        /// int and then `.Value` is read, so a null or DBNull Id throws InvalidOperationException.
        /// ParentId stays null in the same case. Group is unboxed directly, so it must be a real
        /// bool.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            ASP.expander_itemexpander_ascx Target = ((ASP.expander_itemexpander_ascx)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.NodeId = (this.Eval("Id") as System.Nullable<int>).Value;
            Target.ParentId = (this.Eval("ParentId") as System.Nullable<int>);
            Target.Group = ((bool)(this.Eval("Group")));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableImage");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            ASP.expander_itemexpander_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the bound slot with RecursiveNo as text in the current culture. A null value, or a
        /// DBNull one, becomes an empty string.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(this.Eval("RecursiveNo"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Chooses the second cell's class: a group row gets "em0 tableText", any other row gets
        /// "tableText".
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell Target = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(Target)).SetAttribute("class", System.Convert.ToString((((bool)(this.Eval("Group"))) ? "em0 tableText" : "tableText"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control13() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "&nbsp;");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control13);
            return @__ctrl;
        }
        
        public void @__DataBind__control13(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(this.Eval("Question"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control14() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "hlQuestion";
            @__ctrl.Text = "M";
            @__ctrl.NavigateUrl = "#";
            @__ctrl.ToolTip = "Metodinė nuoroda";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the link only when MtdReference has text. A DBNull value prints as empty and hides
        /// it; a plain null would make `.ToString()` throw.
        /// </summary>
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink Target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.Visible = (string.IsNullOrEmpty(this.Eval("MtdReference").ToString()) == false);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.usercontrols_modalpopupex_ascx @__BuildControl__control15() {
            ASP.usercontrols_modalpopupex_ascx @__ctrl;
            @__ctrl = new ASP.usercontrols_modalpopupex_ascx();
            @__ctrl.InitializeAsUserControl(((System.Web.UI.Control)(this)).Page);
            @__ctrl.ID = "mpMtdReference";
            @__ctrl.HeaderText = "Metodinė nuoroda";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Finds the `hlQuestion` link in the same repeater item and uses it as the popup trigger,
        /// and puts MtdReference in the popup body. The popup is enabled only for non-group rows
        /// with a reference. For example, Group true with reference "x" leaves the link visible but
        /// the popup disabled.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            ASP.usercontrols_modalpopupex_ascx Target = ((ASP.usercontrols_modalpopupex_ascx)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.ShowPopupLink = ((System.Web.UI.WebControls.HyperLink)(Container.FindControl("hlQuestion")));
            Target.BodyText = System.Convert.ToString(this.Eval("MtdReference"), System.Globalization.CultureInfo.CurrentCulture);
            Target.Enabled = (((bool)(this.Eval("Group")) == false) && (string.IsNullOrEmpty(this.Eval("MtdReference").ToString()) == false));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            ASP.usercontrols_modalpopupex_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Group rows get the emphasised class and ColSpan 2. Their answer cell is hidden, so the
        /// total stays four columns: image, number, question spanning 2. Other rows have image,
        /// number, question and answer.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell Target = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(Target)).SetAttribute("class", System.Convert.ToString((((bool)(this.Eval("Group"))) ? "em0 tableText" : "tableText"), System.Globalization.CultureInfo.CurrentCulture));
            Target.ColSpan = (((bool)(this.Eval("Group"))) ? 2 : 1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Cell @__BuildControl__control17() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "fldAnswer";
            @__ctrl.TableId = "Questionaries";
            @__ctrl.ColumnId = "Answer";
            @__ctrl.FieldType = LantaVio.FieldControlType.CheckBox;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the control its row key by unboxing Id to int, which throws if Id is not an int.
        /// It shows Answer as text and allows editing only when Group is false.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            LantaVio.Cell Target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            Target.RowId = ((int)(this.Eval("Id")));
            Target.Text = System.Convert.ToString(this.Eval("Answer"), System.Globalization.CultureInfo.CurrentCulture);
            Target.Editable = ((bool)(this.Eval("Group")) == false);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            return @__ctrl;
        }
        
        /// <summary>
        /// For group rows the cell is hidden, which leaves room for the question cell's ColSpan 2.
        /// For other rows it gets the editable style.
        /// </summary>
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell Target = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(Target.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(Target)).SetAttribute("class", System.Convert.ToString((((bool)(this.Eval("Group"))) ? "tableText" : "tableEditableText"), System.Globalization.CultureInfo.CurrentCulture));
            Target.Visible = ((bool)(this.Eval("Group")) == false);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = this;
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </tbody> </table>\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlmainRepeater() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.mainRepeater = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18));
            @__ctrl.ID = "mainRepeater";
            @__ctrl.DataSourceID = "mainDataSource";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       "));
            System.Web.UI.WebControls.Repeater @__ctrl1;
            @__ctrl1 = this.@__BuildControlmainRepeater();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupMainRepeater() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upMainRepeater = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "upMainRepeater";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlmainDataSource() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.mainDataSource = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "mainDataSource";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlupMainRepeater();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl2;
            @__ctrl2 = this.@__BuildControlmainDataSource();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.add_questionaries_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Master/MasterPage.master";
            this.InitializeCulture();
            this.AddContentTemplate("content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.add_questionaries_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.add_questionaries_aspx.@__fileDependencies);
            ((System.Web.UI.Page)(this)).Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 437445924;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
