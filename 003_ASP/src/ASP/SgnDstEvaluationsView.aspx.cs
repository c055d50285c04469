/*
 * Builds the server-side control tree for a page that lists evaluation records in a seven-column
 * table, inside a master page and an AJAX UpdatePanel. When the page initializes,
 * FrameworkInitialize calls __BuildControlTree, which registers two content templates. The
 * "content" template builds the UpdatePanel, a SqlDataSource and a Repeater bound to that source.
 * For each data row, the Repeater's item template creates a table row whose cells, image, links
 * and delete button fill themselves from the row's fields in DataBinding handlers. Controls it
 * creates are stored in fields of the base page, such as hlView, rSgnDstEvaluations and tdError,
 * so the base page's code can read and change them.
 */
namespace ASP
{
    using LantaVio;
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.Services;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page class that ASP.NET instantiates for each request to the view page. It inherits
    /// behaviour and control fields, including DeleteClicked, from
    /// DataManagement_SgnDstEvaluationsView and serves requests as an IHttpHandler.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class datamanagement_sgndstevaluationsview_aspx : DataManagement_SgnDstEvaluationsView, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the first instance has loaded the string resource and the dependency
        /// list, so later instances skip that work and share the cached values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource block shared by all instances; FrameworkInitialize attaches it so
        /// resource-based literals, such as the table header markup, can be read from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the markup, code and user-control files the page depends on, shared by
        /// every instance and attached to each page in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path and, on first construction only, loads the shared static
        /// state. It runs before FrameworkInitialize, which reads that state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public datamanagement_sgndstevaluationsview_aspx() {
            string[] dependencies;
            // The virtual path has to be set before any resolution of "~/" URLs, which the page
            // does relative to it.
            this.AppRelativeVirtualPath = "~/DataManagement/SgnDstEvaluationsView.aspx";
            // The check and the later assignment are not under a lock, so two first requests can
            // both run this block; each one stores equal values.
            if ((global::ASP.datamanagement_sgndstevaluationsview_aspx.@__initialized == false)) {
                global::ASP.datamanagement_sgndstevaluationsview_aspx.@__stringResource = this.ReadStringResource();
                // The list names the page, the master page, the expander, comment, log and
                // context-menu user controls, and each one's code file, sixteen entries in all.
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
                dependencies[9] = "~/DataManagement/SgnDstEvaluationsView.aspx";
                dependencies[10] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[11] = "~/Expander/ItemExpander.ascx.cs";
                dependencies[12] = "~/Expander/HeaderExpander.ascx.cs";
                dependencies[13] = "~/Master/DataManagement.master.cs";
                dependencies[14] = "~/DataManagement/SgnDstEvaluationsView.aspx.cs";
                dependencies[15] = "~/Dialogs/CellLog.ascx";
                // Wraps the path list into the form that AddWrappedFileDependencies accepts.
                global::ASP.datamanagement_sgndstevaluationsview_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both static fields hold values, so an instance that
                // sees true finds them filled.
                global::ASP.datamanagement_sgndstevaluationsview_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds. This value applies to each request this page
            // serves and lets long-running requests finish.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Fills the master page's "cphDocTitle" placeholder with a single fixed literal, which is
        /// the document title text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcphDocTitle(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    Reikšmingo iškraipymo grupės\r\n"));
        }
        
        /// <summary>
        /// Creates the link to the edit page with no Id in the query string, which the page labels
        /// as entering a new record. It also assigns the link to the base page's hlView field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhlView() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            // The link is stored before its properties are set, so the base page can reach it
            // through hlView and change it later.
            this.hlView = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlView";
            @__ctrl.Text = "Naujo įrašo įrašymas";
            @__ctrl.NavigateUrl = "~/DataManagement/SgnDstEvaluationsEdit.aspx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a header expander user control and initializes it against the current page. The
        /// header template places it in the first header cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::expander_headerexpander_ascx @__BuildControl__control4() {
            global::expander_headerexpander_ascx @__ctrl;
            @__ctrl = new global::expander_headerexpander_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template of the Repeater, instantiated once per data binding. It opens the
        /// dataTable table and its head, then adds the header expander inside the first cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <table id=\"extTable1\" class=\"dataTable\">\r\n                        <" +
                        "thead>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            global::expander_headerexpander_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The rest of the header markup is read from the shared string resource and not built
            // inline. It must close the head and open the tbody that the footer template later
            // closes.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(119935, 1045, false));
        }
        
        /// <summary>
        /// Creates the item expander for one row and hooks it to the row's DataBinding, so it
        /// receives its node values only when the Repeater binds that row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::expander_itemexpander_ascx @__BuildControl__control9() {
            global::expander_itemexpander_ascx @__ctrl;
            @__ctrl = new global::expander_itemexpander_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            // Without this handler the expander's NodeId, ParentId and Group would stay at their
            // defaults.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the current row's Id, ParentId and Group into the item expander. Eval reads from
        /// the data item of the Repeater row being bound.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            global::expander_itemexpander_ascx @__ctrl;
            @__ctrl = ((global::expander_itemexpander_ascx)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Id must be a non-null int. When the column value is DBNull or another type, the
            // as-cast gives null and .Value throws InvalidOperationException.
            @__ctrl.NodeId = (this.Eval("Id") as global::System.Nullable<int>).Value;
            // ParentId stays nullable; a DBNull value becomes null, which leaves the row without a
            // parent.
            @__ctrl.ParentId = (this.Eval("ParentId") as global::System.Nullable<int>);
            // A direct cast, so a DBNull Group value throws InvalidCastException during binding.
            @__ctrl.Group = ((bool)(this.Eval("Group")));
        }
        
        /// <summary>
        /// First cell of each row, with class tableImage, holding the item expander between
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "tableImage";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                             "));
            global::expander_itemexpander_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with two static parts and one bound slot between them; binding fills the slot
        /// with the row's ReqNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The arguments give two static strings and one data-bound string, and the set calls
            // below fill indexes 0 and 1 of the static parts.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                        ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the current row's ReqNo, converted with the current culture, into slot 0 of the
        /// literal.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Convert.ToString turns null into an empty string, and DBNull comes out as an empty
            // string as well.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("ReqNo"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Second cell of each row, showing ReqNo. Its class is chosen when the row is bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The cell's class depends on the row, so it is set in a DataBinding handler and not
            // when the cell is built.
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the cell class "tableText em0" when the row's Group is true and plain "tableText"
        /// otherwise, so group rows can be styled differently. For example, Group = true gives
        /// "tableText em0".
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // A DBNull Group throws InvalidCastException here, as in each of the other cell
            // handlers.
            @__ctrl.Attributes["class"] = System.Convert.ToString(((bool)(this.Eval("Group"))) ? "tableText em0" : "tableText", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Bound literal for the row's Name, built the same way as the ReqNo literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control13() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                        ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBind__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's Name into the literal's single bound slot.
        /// </summary>
        public void @__DataBind__control13(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Third cell, showing Name, with its class picked from Group when bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same Group-based class rule as the ReqNo cell; the four text cells must share it to look
        /// alike in a row.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Attributes["class"] = System.Convert.ToString(((bool)(this.Eval("Group"))) ? "tableText em0" : "tableText", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Bound literal for the row's HdrDescription value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control15() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                        ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBind__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes HdrDescription into the literal's bound slot using the current culture.
        /// </summary>
        public void @__DataBind__control15(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("HdrDescription"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Fourth cell, showing HdrDescription.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Applies the Group-based class to the HdrDescription cell.
        /// </summary>
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Attributes["class"] = System.Convert.ToString(((bool)(this.Eval("Group"))) ? "tableText em0" : "tableText", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Bound literal for the row's Description value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control17() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                            ");
            @__ctrl.SetStaticString(1, "\r\n                        ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBind__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Description into the literal's bound slot.
        /// </summary>
        public void @__DataBind__control17(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Fifth cell, showing Description.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control16);
            return @__ctrl;
        }
        
        /// <summary>
        /// Applies the Group-based class to the Description cell.
        /// </summary>
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Attributes["class"] = System.Convert.ToString(((bool)(this.Eval("Group"))) ? "tableText em0" : "tableText", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Image named imgRskLvlEstimated that shows the row's RskLvlEstimated flag; its picture
        /// and alternate text are set when the row is bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control19() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgRskLvlEstimated";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control19);
            return @__ctrl;
        }
        
        /// <summary>
        /// Chooses the image and its alternate text from the row's RskLvlEstimated value. True
        /// selects CheckMark1.png and the first text; false selects CheckMark0.png and the second.
        /// </summary>
        public void @__DataBinding__control19(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Image)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // RskLvlEstimated is cast straight to bool, so DBNull throws InvalidCastException. The
            // value is read once for the URL and again for the text.
            @__ctrl.ImageUrl = System.Convert.ToString(((bool)(this.Eval("RskLvlEstimated"))) ? "~/Images/CheckMark1.png" : "~/Images/CheckMark0.png", System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.AlternateText = System.Convert.ToString(((bool)(this.Eval("RskLvlEstimated"))) ? "Rizikos lygis vertinamas individualiai" : "Rizikos lygis nevertinamas individualiai", System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Sixth cell, class tableImage, holding the RskLvlEstimated image.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "tableImage";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Image @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit link, named hlUpdate, showing the Edit.png image with a tooltip. Its target is set
        /// per row when bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control21() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlUpdate";
            @__ctrl.ToolTip = "Koregavimas";
            @__ctrl.ImageUrl = "~/Images/Edit.png";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Points the edit link at the edit page with the current row's Id in the query string.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // For a row with Id 42 the link becomes
            // "~/DataManagement/SgnDstEvaluationsEdit.aspx?Id=42". A null Id throws
            // NullReferenceException from ToString.
            @__ctrl.NavigateUrl = System.Convert.ToString(("~/DataManagement/SgnDstEvaluationsEdit.aspx?Id=" + this.Eval("Id").ToString()), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Delete button for a row. A click posts back to the base page's DeleteClicked handler,
        /// which can find the row's Id in CommandArgument.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control22() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibDelete";
            // The browser shows a confirmation dialog first. Choosing cancel makes the script
            // return false, which stops the postback, so DeleteClicked does not run.
            @__ctrl.OnClientClick = "return confirm(\'Ar tikrai norite panaikinti įrašą?\');";
            @__ctrl.AlternateText = "Panaikinimas";
            @__ctrl.ImageUrl = "~/Images/Delete.png";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control22);
            // The handler is attached every time the row's controls are built, including on
            // postback, so the Click event can be raised for the button that was pressed.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.DeleteClicked);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the row's Id on the delete button so the click handler knows which record was
        /// chosen.
        /// </summary>
        public void @__DataBinding__control22(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // CommandArgument is kept in view state, so after a postback it still holds the Id
            // from when the row was bound.
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Seventh cell, class tableImage, holding the edit link followed by the delete button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "tableImage";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven cells to the row in display order: expander, ReqNo, Name, HdrDescription,
        /// Description, risk-level image, then the edit and delete actions. That order must match
        /// the header columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// Builds one server-side table row for the item template and fills its Cells collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = this;
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template, instantiated once for each data item the Repeater binds; it emits one
        /// table row surrounded by whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Footer template, closing the tbody opened by the header markup and then the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </tbody> </table>\r\n                "));
        }
        
        /// <summary>
        /// Creates the Repeater that renders the table, assigns it to the base page's
        /// rSgnDstEvaluations field, and sets its header, item and footer templates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlrSgnDstEvaluations() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rSgnDstEvaluations = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Each template wraps a build method, so the Repeater calls that method each time it
            // creates a header, an item or a footer.
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23));
            @__ctrl.ID = "rSgnDstEvaluations";
            // The Repeater finds its data source by this ID string, so it must equal the
            // SqlDataSource ID set below.
            @__ctrl.DataSourceID = "dtSrcSgnDstEvaluations";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the error paragraph, class errorLabel, assigned to the base page's tdError
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltdError() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("p");
            this.tdError = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdError";
            // Hidden by default; it stays out of the response until other code makes it visible.
            @__ctrl.Visible = false;
            @__ctrl.Attributes["class"] = "errorLabel";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the UpdatePanel, in order: the new-record link, the Repeater table, then the
        /// error paragraph. All three are inside the panel, so a partial postback such as a delete
        /// can refresh them together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControlhlView();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Repeater @__ctrl2;
            @__ctrl2 = this.@__BuildControlrSgnDstEvaluations();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControltdError();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Creates the UpdatePanel, assigns it to the base page's upSgnDstEvaluations field, and
        /// gives it the content template above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupSgnDstEvaluations() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upSgnDstEvaluations = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The panel builds its content from the template, so the link, Repeater and error
            // paragraph are created when the panel instantiates the template.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "upSgnDstEvaluations";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the SqlDataSource the Repeater reads from and assigns it to the base page's
        /// dtSrcSgnDstEvaluations field; this method sets no query or connection on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcSgnDstEvaluations() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcSgnDstEvaluations = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dtSrcSgnDstEvaluations";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the master page's "content" placeholder with the UpdatePanel followed by the
        /// SqlDataSource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcontent(global::System.Web.UI.Control @__ctrl) {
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
        
        /// <summary>
        /// Sets up the page's master page and content templates and adds the top-level literal
        /// text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.datamanagement_sgndstevaluationsview_aspx @__ctrl) {
            // The master page must be set before the content templates are added, since those
            // templates are matched to the master's placeholders.
            @__ctrl.MasterPageFile = "~/Master/DataManagement.master";
            // Culture is set up here, before any control is built, so the culture-based
            // conversions during binding use the culture in effect for this request.
            this.InitializeCulture();
            // The names "cphDocTitle" and "content" must match placeholder IDs in
            // DataManagement.master, or that template has no place in the master.
            this.AddContentTemplate("cphDocTitle", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlcphDocTitle)));
            this.AddContentTemplate("content", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlcontent)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// ASP.NET calls this during page construction. The order below needs the string resource
        /// attached before the tree is built, because the header template reads literals from it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class runs its own initialization first.
            base.FrameworkInitialize();
            // Attaches the shared string resource cached by the constructor.
            this.SetStringResourcePointer(global::ASP.datamanagement_sgndstevaluationsview_aspx.@__stringResource, 0);
            // Builds the control tree described above, using this page as the root.
            this.@__BuildControlTree(this);
            // Adds the shared file dependency list to this page.
            this.AddWrappedFileDependencies(global::ASP.datamanagement_sgndstevaluationsview_aspx.@__fileDependencies);
            // Turns on request validation, so request values are checked for potentially dangerous
            // content when the page reads them.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed hash that identifies this page type's control layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1491473246;
        }
        
        /// <summary>
        /// Passes each request to the base Page processing, which runs the page life cycle,
        /// including data binding and the delete click handling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
