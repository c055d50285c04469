namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Globalization;

    using System.Text.RegularExpressions;


    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class datamanagement_blnprofitview_aspx : DataManagement_BlnProfitView, System.Web.IHttpHandler {
        
        private static bool __initialized;
        private static object __stringResource;
        
        private static object __fileDependencies;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public datamanagement_blnprofitview_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/DataManagement/BlnProfitView.aspx";
            if ((datamanagement_blnprofitview_aspx.__initialized == false)) {
                datamanagement_blnprofitview_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[16];
                dependencies[0] = "~/Dialogs/AddCellComment.ascx";
                dependencies[1] = "~/Dialogs/CellComments.ascx";
                dependencies[2] = "~/Master/DataManagement.master";
                dependencies[3] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[4] = "~/Dialogs/CellLog.ascx.cs";
                dependencies[5] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[6] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[7] = "~/Expander/ItemExpander.ascx";
                dependencies[8] = "~/Expander/HeaderExpander.ascx";
                dependencies[9] = "~/DataManagement/BlnProfitView.aspx.cs";
                dependencies[10] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[11] = "~/Expander/ItemExpander.ascx.cs";
                dependencies[12] = "~/Expander/HeaderExpander.ascx.cs";
                dependencies[13] = "~/Master/DataManagement.master.cs";
                dependencies[14] = "~/DataManagement/BlnProfitView.aspx";
                dependencies[15] = "~/Dialogs/CellLog.ascx";
                datamanagement_blnprofitview_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                datamanagement_blnprofitview_aspx.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcphDocTitle(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    Finansinių ataskaitų eilutės\r\n"));
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlView() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlView = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlView";
            @__ctrl.Text = "Naujo įrašo įrašymas";
            @__ctrl.NavigateUrl = "~/DataManagement/BlnProfitEdit.aspx";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.expander_headerexpander_ascx @__BuildControl__control4() {
            ASP.expander_headerexpander_ascx @__ctrl;
            @__ctrl = new ASP.expander_headerexpander_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table id=\"extTable1\" class=\"dataTable\">\r\n                        <thead>\r\n                            <tr>\r\n                                <td>\r\n                                      "));

            expander_headerexpander_ascx @__ctrl1 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(102024, 1609, false));
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.expander_itemexpander_ascx @__BuildControl__control9() {
            ASP.expander_itemexpander_ascx @__ctrl;
            @__ctrl = new ASP.expander_itemexpander_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);

            return @__ctrl;
        }

        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            ASP.expander_itemexpander_ascx @__ctrl;
            @__ctrl = ((ASP.expander_itemexpander_ascx)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.NodeId = ((DataBinder.Eval(Container.DataItem, "Id")) as System.Nullable<int>).Value;
            @__ctrl.ParentId = ((System.Nullable<int>)(((DataBinder.Eval(Container.DataItem, "ParentId")) as System.Nullable<int>)));
            @__ctrl.Group = ((bool)(DataBinder.Eval(Container.DataItem, "Group")));
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableImage");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                             "));

            ASP.expander_itemexpander_ascx @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                        ");

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);

            return @__ctrl;
        }
        public void @__DataBind__control11(object sender, System.EventArgs e) {

            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "FllCode"), System.Globalization.CultureInfo.CurrentCulture));

        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }

        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", Convert.ToString((((bool)(DataBinder.Eval(Container.DataItem, "Accumulative"))) ? "tableText em0" : "tableText"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control13() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                        ");

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control13);

            return @__ctrl;
        }
        public void @__DataBind__control13(object sender, System.EventArgs e) {

            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "No"), System.Globalization.CultureInfo.CurrentCulture));

        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control13();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }

        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", Convert.ToString((((bool)(DataBinder.Eval(Container.DataItem, "Accumulative"))) ? "tableText em0" : "tableText"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control15() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                        ");

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control15);

            return @__ctrl;
        }
        public void @__DataBind__control15(object sender, System.EventArgs e) {

            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "Name"), System.Globalization.CultureInfo.CurrentCulture));

        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control15();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }

        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", Convert.ToString((((bool)(DataBinder.Eval(Container.DataItem, "Accumulative"))) ? "tableText em0" : "tableText"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control17() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                        ");

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control17);

            return @__ctrl;
        }
        public void @__DataBind__control17(object sender, System.EventArgs e) {

            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "Type"), System.Globalization.CultureInfo.CurrentCulture));

        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control17();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            return @__ctrl;
        }

        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", Convert.ToString((((bool)(DataBinder.Eval(Container.DataItem, "Accumulative"))) ? "tableText em0" : "tableText"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control19() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                        ");

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control19);

            return @__ctrl;
        }
        public void @__DataBind__control19(object sender, System.EventArgs e) {

            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "CodeType"), System.Globalization.CultureInfo.CurrentCulture));

        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control19();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }

        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", Convert.ToString((((bool)(DataBinder.Eval(Container.DataItem, "Accumulative"))) ? "tableText em0" : "tableText"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control21() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                        ");

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control21);

            return @__ctrl;
        }
        public void @__DataBind__control21(object sender, System.EventArgs e) {

            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "SortType"), System.Globalization.CultureInfo.CurrentCulture));

        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control21();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);
            return @__ctrl;
        }

        public void @__DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", Convert.ToString((((bool)(DataBinder.Eval(Container.DataItem, "Accumulative"))) ? "tableText em0" : "tableText"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control23() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgDebit";

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control23);

            return @__ctrl;
        }

        public void @__DataBinding__control23(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.ImageUrl = Convert.ToString(DataBinder.Eval(Container.DataItem, "Debit")==null||((bool)(DataBinder.Eval(Container.DataItem, "Debit"))) ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png", System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.AlternateText = Convert.ToString(DataBinder.Eval(Container.DataItem, "Debit")==null||((bool)(DataBinder.Eval(Container.DataItem, "Debit"))) ? "Debetinė" : "Kreditinė", System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableImage");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            System.Web.UI.WebControls.Image @__ctrl1 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control25() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgAdtPrgSmrGroup";

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control25);

            return @__ctrl;
        }

        public void @__DataBinding__control25(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.ImageUrl = Convert.ToString(DataBinder.Eval(Container.DataItem, "AdtPrgSmrGroup")==null||((bool)(DataBinder.Eval(Container.DataItem, "AdtPrgSmrGroup"))) ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png", System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableImage");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            System.Web.UI.WebControls.Image @__ctrl1 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control27() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                        ");

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control27);

            return @__ctrl;
        }
        public void @__DataBind__control27(object sender, System.EventArgs e) {

            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "SgnLvlGrpDescription"), System.Globalization.CultureInfo.CurrentCulture));

        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control27();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control26);
            return @__ctrl;
        }

        public void @__DataBinding__control26(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", Convert.ToString((((bool)(DataBinder.Eval(Container.DataItem, "Accumulative"))) ? "tableText em0" : "tableText"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control29() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlUpdate";
            @__ctrl.ToolTip = "Koregavimas";
            @__ctrl.ImageUrl = "~/Images/Edit.png";

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);

            return @__ctrl;
        }

        public void @__DataBinding__control29(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = Convert.ToString("~/DataManagement/BlnProfitEdit.aspx?Id=" + DataBinder.Eval(Container.DataItem, "Id").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control30() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibDelete";
            @__ctrl.OnClientClick = "return confirm(\'Ar tikrai norite panaikinti įrašą?\');";
            @__ctrl.AlternateText = "Panaikinimas";
            @__ctrl.ImageUrl = "~/Images/Delete.png";

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);

            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.@DeleteClicked);

            return @__ctrl;
        }

        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = Convert.ToString(DataBinder.Eval(Container.DataItem, "Id"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableImage");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl3);

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl4);

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl5);

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl6);

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl7);

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl8);

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl9);

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl10);

            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl11);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control6() {

            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = this;
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </table> </tbody>\r\n                "));
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrBlnProfit() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rBlnProfit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HeaderTemplate = ((ITemplate)(new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control3)));
            @__ctrl.ItemTemplate = ((ITemplate)(new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control5)));
            @__ctrl.FooterTemplate = ((ITemplate)(new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control31)));
            @__ctrl.ID = "rBlnProfit";
            @__ctrl.DataSourceID = "dtSrcBlnProfit";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltdError() {

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("p");
            this.tdError = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdError";
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "errorLabel");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcBlnProfit() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcBlnProfit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dtSrcBlnProfit";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControlhlView();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.Repeater @__ctrl2 = this.@__BuildControlrBlnProfit();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControltdError();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.SqlDataSource @__ctrl4 = this.@__BuildControldtSrcBlnProfit();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupdBlnProfit() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.updBlnProfit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = ((ITemplate)(new System.Web.UI.CompiledTemplateBuilder(@__BuildControl__control2)));
            @__ctrl.ID = "updBlnProfit";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcontent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlupdBlnProfit();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(datamanagement_blnprofitview_aspx @__ctrl) {

            @__ctrl.MasterPageFile = "~/Master/DataManagement.master";
            this.InitializeCulture();
            this.AddContentTemplate("cphDocTitle", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcphDocTitle)));
            this.AddContentTemplate("content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcontent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(datamanagement_blnprofitview_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(datamanagement_blnprofitview_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -373132552;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
