/*
 * Builds the server control tree for a settings page that edits five financial-analysis values,
 * each shown as an editable LantaVio.Cell inside a FormView bound to a SqlDataSource. The
 * constructor reads the page string resource and the file dependency list once per process and
 * caches them in static fields. FrameworkInitialize then hands those cached objects to each page
 * instance and calls __BuildControlTree. That method attaches the master page and registers two
 * content templates; the "content" template builds the FormView, whose item template lays out one
 * table row per setting. Each cell's DataBinding handler copies a display column and an id column
 * from the current data item.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LantaVio;

    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class datamanagement_setblnprofit_aspx : global::DataManagement_SetBlnProfit, global::System.Web.IHttpHandler {

        /// <summary>
        /// Set by the first constructor call so that later instances reuse the two cached objects
        /// below instead of reading them again.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Page string resource read by the first instance; FrameworkInitialize passes it to every
        /// instance through SetStringResourcePointer with offset 0.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the twelve dependency paths, built once and registered with every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public datamanagement_setblnprofit_aspx() {
            // The app-relative path is set on every instance, outside the one-time block, so each
            // page knows its own path even when the cached data is reused.
            this.AppRelativeVirtualPath = "~/DataManagement/SetBlnProfit.aspx";
            // Only the first instance in the process enters this block; __initialized is written
            // last, after both cached fields are filled.
            if ((global::ASP.datamanagement_setblnprofit_aspx.@__initialized == false)) {
                global::ASP.datamanagement_setblnprofit_aspx.@__stringResource = base.ReadStringResource();
                // Twelve entries at indexes 0 to 11: the page and its code file, the master page
                // and its code file, and the three dialogs and one context menu, each with its
                // code file. The array length must grow if an entry is added, or SetValue throws
                // for the new index.
                string[] dependencies;
                ((string[])(dependencies = new string[12])).SetValue("~/DataManagement/SetBlnProfit.aspx", 0);
                dependencies.SetValue("~/Dialogs/AddCellComment.ascx", 1);
                dependencies.SetValue("~/DataManagement/SetBlnProfit.aspx.cs", 2);
                dependencies.SetValue("~/Dialogs/CellComments.ascx", 3);
                dependencies.SetValue("~/Master/DataManagement.master", 4);
                dependencies.SetValue("~/UserControls/CellsContextMenu.ascx.cs", 5);
                dependencies.SetValue("~/Dialogs/CellLog.ascx.cs", 6);
                dependencies.SetValue("~/UserControls/CellsContextMenu.ascx", 7);
                dependencies.SetValue("~/Dialogs/AddCellComment.ascx.cs", 8);
                dependencies.SetValue("~/Dialogs/CellComments.ascx.cs", 9);
                dependencies.SetValue("~/Master/DataManagement.master.cs", 10);
                dependencies.SetValue("~/Dialogs/CellLog.ascx", 11);
                global::ASP.datamanagement_setblnprofit_aspx.@__fileDependencies = base.GetWrappedFileDependencies(dependencies);
                global::ASP.datamanagement_setblnprofit_aspx.@__initialized = true;
            }
            // Sets the request's script timeout to 30000000 seconds on every construction, not
            // only the first.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Fills the "cphDocTitle" placeholder with a single literal: the Lithuanian page title,
        /// meaning financial analysis settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    Finansinės analizės nustatymai
"));
        }

        /// <summary>
        /// Creates the sales-income cell. All five cells use TableId "Settings" and RowId 1, and
        /// only their ID, ColumnId and DataName can differ; FieldType is set from the raw enum
        /// value 4, shared by all five.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control4() {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = new global::LantaVio.Cell();
            // The skin is applied before the ID and other properties are set, so the explicit
            // values assigned below take effect after anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcSlsIncBlnProfitId";
            @__ctrl.TableId = "Settings";
            @__ctrl.ColumnId = "SlsIncBlnProfitId";
            @__ctrl.RowId = ((int)(1));
            @__ctrl.DataName = "BlnProfit";
            @__ctrl.FieldType = ((global::LantaVio.FieldControlType)(4));
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control4);
            return @__ctrl;
        }

        /// <summary>
        /// Runs when the cell binds inside the FormView item. Eval reads from the current data
        /// item: SlsIncBlnProfit becomes the shown text and SlsIncBlnProfitId the stored value,
        /// both converted with the current culture, and a DBNull column becomes an empty string.
        /// </summary>
        public void @__DataBinding__control4(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = ((global::LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("SlsIncBlnProfit"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Value = System.Convert.ToString(Eval("SlsIncBlnProfitId"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wraps the sales-income cell in a td with class tableEditableText between whitespace
        /// literals. It is the only one of the five wrapper cells that registers a DataBinding
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableText");
            global::LantaVio.Cell __ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control3);
            return @__ctrl;
        }

        /// <summary>
        /// Sets the td's inline style from the data: a DBNull SlsIncBlnProfit gives "width:
        /// 100px;", any other value gives an empty style, so only an empty income row gets a fixed
        /// width.
        /// </summary>
        public void @__DataBinding__control3(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", System.Convert.ToString(((Eval("SlsIncBlnProfit") is System.DBNull) ? "width: 100px;" : ""), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Cost-of-sales cell: same table, row and DataName as the sales-income cell, but bound to
        /// the SlsCstBlnProfit pair of columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control6() {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = new global::LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcSlsCstBlnProfitId";
            @__ctrl.TableId = "Settings";
            @__ctrl.ColumnId = "SlsCstBlnProfitId";
            @__ctrl.RowId = ((int)(1));
            @__ctrl.DataName = "BlnProfit";
            @__ctrl.FieldType = ((global::LantaVio.FieldControlType)(4));
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control6);
            return @__ctrl;
        }

        /// <summary>
        /// Shows SlsCstBlnProfit as text and keeps SlsCstBlnProfitId as the value, converted the
        /// same way as the sales-income cell.
        /// </summary>
        public void @__DataBinding__control6(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = ((global::LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("SlsCstBlnProfit"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Value = System.Convert.ToString(Eval("SlsCstBlnProfitId"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wrapper td for the cost-of-sales cell; with no DataBinding handler here, its style never
        /// depends on the data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableText");
            global::LantaVio.Cell __ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Selling-expenses cell, bound to the SlsExpBlnProfit and SlsExpBlnProfitId columns with
        /// the shared "BlnProfit" DataName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control8() {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = new global::LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcSlsExpBlnProfitId";
            @__ctrl.TableId = "Settings";
            @__ctrl.ColumnId = "SlsExpBlnProfitId";
            @__ctrl.RowId = ((int)(1));
            @__ctrl.DataName = "BlnProfit";
            @__ctrl.FieldType = ((global::LantaVio.FieldControlType)(4));
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }

        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = ((global::LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("SlsExpBlnProfit"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Value = System.Convert.ToString(Eval("SlsExpBlnProfitId"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wrapper td for the selling-expenses cell, built the same way as the cost-of-sales
        /// wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableText");
            global::LantaVio.Cell __ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// General and administrative expenses cell, bound to the AdmExpBlnProfit pair of columns;
        /// the last of the four cells that share DataName "BlnProfit".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control10() {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = new global::LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcAdmExpBlnProfitId";
            @__ctrl.TableId = "Settings";
            @__ctrl.ColumnId = "AdmExpBlnProfitId";
            @__ctrl.RowId = ((int)(1));
            @__ctrl.DataName = "BlnProfit";
            @__ctrl.FieldType = ((global::LantaVio.FieldControlType)(4));
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }

        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = ((global::LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("AdmExpBlnProfit"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Value = System.Convert.ToString(Eval("AdmExpBlnProfitId"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wrapper td for the general and administrative expenses cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableText");
            global::LantaVio.Cell __ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl1 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Cell for the payable social insurance contributions row. It differs from the other four:
        /// DataName is "accounts" instead of "BlnProfit".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control12() {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = new global::LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fcSclScrPblAccountId";
            @__ctrl.TableId = "Settings";
            @__ctrl.ColumnId = "SclScrPblAccountId";
            @__ctrl.RowId = ((int)(1));
            @__ctrl.DataName = "accounts";
            @__ctrl.FieldType = ((global::LantaVio.FieldControlType)(4));
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }

        /// <summary>
        /// Text comes from SclScrExpAccount while Value comes from SclScrPblAccountId, so here the
        /// shown and stored columns have different base names, whereas in the other cells they
        /// differ only by the Id suffix.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = ((global::LantaVio.Cell)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("SclScrExpAccount"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Value = System.Convert.ToString(Eval("SclScrPblAccountId"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Wrapper td for the social insurance contributions cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableText");
            global::LantaVio.Cell __ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Item template body, instantiated for the bound record. It emits the table markup as five
        /// rows, each a literal label td followed by the editable td from the matching builder. The
        /// order is sales income, cost of sales, selling expenses, general and administrative
        /// expenses, then payable social insurance contributions. Each literal closes the previous
        /// row and opens the next, so the builders must be called in this order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <table class=""dataTable"">
                <tbody>
                    <tr>
                        <td class=""tableText em0"">
                            Pardavimo pajamos
                        </td>
                        "));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </tr>
                    <tr>
                        <td class=""tableText em0"">
                            Pardavimo savikaina 
                        </td>
                        "));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </tr>
                    <tr>
                        <td class=""tableText em0"">
                            Pardavimo sąnaudos
                        </td>
                        "));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </tr>
                    <tr>
                        <td class=""tableText em0"">
                            Bendrosios ir administracinės sąnaudos
                        </td>
                        "));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </tr>
                    <tr>
                        <td class=""tableText em0"">
                            Mokėtinos SODROS įmokos
                        </td>
                        "));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </tr>
        "));
        }

        /// <summary>
        /// Creates the FormView and stores it in fvSettings before setting anything else, so page
        /// code can reach it through that field. No extraction method is passed to the template
        /// builder (null), so no bound values are pulled back out of the template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FormView @__BuildControlfvSettings() {
            System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FormView();
            this.fvSettings = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.ITemplate template1 = new System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2), null);
            @__ctrl.ItemTemplate = template1;
            @__ctrl.ID = "fvSettings";
            // The data source is looked up by this ID when the FormView binds, so it works even
            // though dtSrcSettings is created after the FormView in the content template.
            @__ctrl.DataSourceID = "dtSrcSettings";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the SqlDataSource the FormView reads from and stores it in dtSrcSettings; no
        /// connection or query is set on it in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcSettings() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcSettings = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dtSrcSettings";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the "content" placeholder: first the FormView, then its data source, separated by
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            System.Web.UI.WebControls.FormView __ctrl1;
            __ctrl1 = this.@__BuildControlfvSettings();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            System.Web.UI.WebControls.SqlDataSource __ctrl2;
            __ctrl2 = this.@__BuildControldtSrcSettings();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }

        /// <summary>
        /// Points the page at the DataManagement master and runs culture setup before any template
        /// is registered. It then maps the two content builders to the master's cphDocTitle and
        /// content placeholders; the two newline literals are the page's own top-level text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.datamanagement_setblnprofit_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Master/DataManagement.master";
            this.InitializeCulture();
            this.AddContentTemplate("cphDocTitle", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("content", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Per-instance setup in a fixed order: base setup, the cached string resource, the control
        /// tree, the cached file dependencies, and last request input validation. The static fields
        /// read here are filled by the constructor, which runs before this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.datamanagement_setblnprofit_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.datamanagement_setblnprofit_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed number for this page type; it does not depend on any instance state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1218976992;
        }

        /// <summary>
        /// Adds no behaviour; the request goes straight to the base page handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
