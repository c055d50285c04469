/*
 * Builds the control tree for the ~/Add/SgnDstEvaluations.aspx page. The page sits inside
 * ~/Master/MasterPage.master and fills its "content" placeholder with a Repeater that is tied by
 * ID to a SqlDataSource. The header and footer templates open and close one HTML data table. For
 * each data row, the item template emits a title row, two text rows and two alternative evaluation
 * rows, and RskLvlEstimated decides which of those two is visible. Every value is pulled with Eval
 * inside DataBinding handlers that run while the Repeater binds an item. Static state filled by
 * the first constructor (the string resource and the dependency list) is read by
 * FrameworkInitialize on every instance, so construction must come before the tree is built.
 */
namespace ASP {
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Data.Common;
    using System;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI;
    using System.Text.RegularExpressions;
    using System.Globalization;
    using CalroBex;
    using LantaVio;
    
    
    /// <summary>
    /// Page handler that derives from CalroBex.SgnDstEvaluations. That base class is where the
    /// rptSgnDstEvaluations and dtSrcSgnDstEvaluations fields and the
    /// rptSgnDstEvaluations_ItemDataBound handler come from, since none of them is declared here.
    /// Implementing IHttpHandler lets the runtime call ProcessRequest on an instance directly.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class add_sgndstevaluations_aspx : CalroBex.SgnDstEvaluations, System.Web.IHttpHandler {
        
        /// <summary>
        /// Flag shared by all instances. It stays false until the first constructor has filled both
        /// static fields below; after that, every later instance skips that work and reuses the
        /// stored objects.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Opaque string resource returned by ReadStringResource. FrameworkInitialize hands it to
        /// SetStringResourcePointer so that each CreateResourceBasedLiteralControl call can slice
        /// markup out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the 12 dependency paths listed in the constructor. It is built once and
        /// then registered on each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public add_sgndstevaluations_aspx() {
            string[] dependencies;
            // Sets the app-relative path of this page on every instance, before anything else
            // runs.
            this.AppRelativeVirtualPath = "~/Add/SgnDstEvaluations.aspx";
            // Only the first instance to get here fills the statics. Every later instance finds
            // the flag set and keeps the objects already stored.
            if ((add_sgndstevaluations_aspx.@__initialized == false)) {
                // The resource must be read here because every CreateResourceBasedLiteralControl
                // call in the build methods depends on it once FrameworkInitialize has installed
                // it as the resource pointer.
                add_sgndstevaluations_aspx.@__stringResource = this.ReadStringResource();
                // The array holds exactly 12 paths: the master page, the CellComments,
                // AddCellComment and CellLog dialogs, the CellsContextMenu user control, and this
                // page. Each one appears with and without its .cs code file.
                dependencies = new string [12];
                dependencies[0] = "~/Master/MasterPage.master.cs";
                dependencies[1] = "~/Dialogs/AddCellComment.ascx";
                dependencies[2] = "~/Dialogs/CellComments.ascx";
                dependencies[3] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[4] = "~/Dialogs/CellLog.ascx.cs";
                dependencies[5] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[6] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[7] = "~/Master/MasterPage.master";
                dependencies[8] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[9] = "~/Add/SgnDstEvaluations.aspx.cs";
                dependencies[10] = "~/Add/SgnDstEvaluations.aspx";
                dependencies[11] = "~/Dialogs/CellLog.ascx";
                // Wraps the path list once into the form that AddWrappedFileDependencies expects
                // later.
                add_sgndstevaluations_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both statics are assigned, so the next check within
                // this method's sequence never sees a half-filled pair.
                add_sgndstevaluations_aspx.@__initialized = true;
            }
            // ScriptTimeout is given in seconds and is set on the server object on every
            // construction, not only on the first.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Header template body. It writes the opening table with class "dataTable" and its tbody
        /// once, ahead of all items. The footer template built by __BuildControl__control39 closes
        /// both tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table class=\"dataTable\">\r\n                <tbody>\r\n        "));
        }

        /// <summary>
        /// Builds the opening of each item's title row. Its class attribute is the only part that
        /// changes from row to row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control4() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one data-bound slot. At render time they are written as
            // static 0, bound 0, static 1, which yields a td whose class attribute is filled in
            // per row.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            // Static part 0 ends inside an open single-quoted class attribute, so bound string 0
            // must supply only the class names.
            @__ctrl.SetStaticString(0, "\r\n            <tr>\r\n                <td colspan=\"2\" style=\"padding-top: 5px;\" class=\'");
            // Static part 1 closes the quote and the opening td tag. The title link and the group
            // literal follow it inside this same cell.
            @__ctrl.SetStaticString(1, "\'>\r\n                    ");
            // The handler runs when the Repeater data-binds each item, which is after this literal
            // has been placed in the item.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the title cell class for one row. this.Eval reads from the data item that the
        /// Repeater is binding at that moment, so this handler is only meaningful during an item's
        /// DataBind.
        /// </summary>
        public void @__DataBind__control4(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // The explicit cast requires the binding container to be a RepeaterItem. Moving this
            // control out of the repeater's item template would make the cast throw
            // InvalidCastException.
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The (bool) unboxing cast throws if Group is DBNull or of another type. For example,
            // Group=true gives class 'em0 tableText noBcColor noBorder', and Group=false gives
            // class 'noBcColor noBorder'.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(((bool)(this.Eval("Group"))) ? "em0 tableText noBcColor noBorder" : "noBcColor noBorder", System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the lnkTitle hyperlink used for non-group rows. Group rows show the ltrName
        /// literal in the same cell instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control5() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            // Applies the page's style sheet theme skin before the ID and the data-bound values
            // are set, so the values assigned later take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lnkTitle";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets visibility, text and target for the title link from the current row.
        /// </summary>
        public void @__DataBinding__control5(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The link shows only when Group is false. This is the exact opposite of ltrName's
            // test, so for each row exactly one of the two is rendered.
            @__ctrl.Visible = !((bool)(this.Eval("Group")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
            // Non-group rows link to the items page with docCode fixed at 7.2 and the row Id
            // appended. For example, Id 15 gives
            // "~/Add/SgnDstEvlItems.aspx?docCode=7.2&SgnDstEvaluationId=15". Group rows get an
            // empty URL, but the link is hidden for them anyway.
            @__ctrl.NavigateUrl = System.Convert.ToString(((bool)(this.Eval("Group")) ? "" : ("~/Add/SgnDstEvlItems.aspx?docCode=7.2&SgnDstEvaluationId=" + this.Eval("Id"))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the ltrName literal, which stands in for the title link on group rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control6() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrName";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows Name as plain literal text for group rows. Group is read again here rather than
        /// shared with the link handler, so both handlers must see the same item.
        /// </summary>
        public void @__DataBinding__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
            // Visible exactly when Group is true, which complements the lnkTitle test.
            @__ctrl.Visible = ((bool)(this.Eval("Group")));
        }
        
        /// <summary>
        /// Creates the label for the text in the "Aprašas" row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblHdrDescription";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills lblHdrDescription from HdrDescription. Convert.ToString turns a null into an empty
        /// string, so a missing value leaves the label blank.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("HdrDescription"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the label for the text in the "Sudėtinės dalys" row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblDescription";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills lblDescription from the Description column of the current row, with the same null
        /// handling as the HdrDescription label.
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the InbComment editor for the tr2 layout. It is tagged with TableId
        /// SgnDstEvaluations and ColumnId InbComment so the Cell knows which table and column it
        /// stands for.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control13() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "fldInbComment";
            @__ctrl.TableId = "SgnDstEvaluations";
            @__ctrl.ColumnId = "InbComment";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the comment text and the row key. The (int) unboxing cast requires Id to be a
        /// boxed Int32; a long or decimal Id would throw here.
        /// </summary>
        public void @__DataBinding__control13(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("InbComment"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(this.Eval("Id")));
        }
        
        /// <summary>
        /// Wraps the InbComment editor in a 31em-wide td. This cell is the first editor cell in the
        /// tr2 layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Passing "td" makes the cell render as a data cell rather than a header cell.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableText noRightBorder");
            @__ctrl.Attributes.Add("style", "width: 31em;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the InbConclusion editor for the tr2 layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control15() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "fldInbConclusion";
            @__ctrl.TableId = "SgnDstEvaluations";
            @__ctrl.ColumnId = "InbConclusion";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads InbConclusion text and sets RowId from the same Id column, which must be an Int32.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("InbConclusion"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(this.Eval("Id")));
        }
        
        /// <summary>
        /// Holds the InbConclusion editor in the cell to the right of the "Įgimtos rizikos išvada"
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableText noRightBorder");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the CntComment editor for the tr2 layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control17() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "fldCntComment";
            @__ctrl.TableId = "SgnDstEvaluations";
            @__ctrl.ColumnId = "CntComment";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads CntComment and the row key, in the same way as the other text editors.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("CntComment"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(this.Eval("Id")));
        }
        
        /// <summary>
        /// Holds the CntComment editor. It sits between a resource-held markup block and the
        /// "Kontrolės rizikos išvada" label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableText noRightBorder");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the CntConclusion editor for the tr2 layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control19() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "fldCntConclusion";
            @__ctrl.TableId = "SgnDstEvaluations";
            @__ctrl.ColumnId = "CntConclusion";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control19);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads CntConclusion and the row key for the last editor in tr2.
        /// </summary>
        public void @__DataBinding__control19(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("CntConclusion"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(this.Eval("Id")));
        }
        
        /// <summary>
        /// This is the last cell of the nested table, so it also drops the bottom border
        /// (noBottomBorder).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableText noBottomBorder noRightBorder");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Single td that spans both columns of the outer table and holds a nested table with the
        /// four tr2 editors. The order of markup and cells appended here is the order in which they
        /// render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Attributes.Add("class", "noMrgPdg");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Appends 538 characters of markup taken from the shared string resource at offset
            // 35440. The resource pointer set in FrameworkInitialize must already be in place when
            // this runs.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(35440, 538, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Closes the InbComment row and opens the row labelled "Įgimtos rizikos išvada", whose
            // editor cell comes next.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"noLeftBorder\">\r\n                                Įgimtos rizikos išvada\r\n                            </td>\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Markup between the InbConclusion cell and the CntComment cell, taken from the string
            // resource at offset 35978 with length 476.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(35978, 476, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the CntComment row and opens the row labelled "Kontrolės rizikos išvada",
            // whose editor cell comes next.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"noLeftBorder noBottomBorder\">\r\n                                Kontrolės rizikos išvada\r\n                            </td>\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Closes the last row and the nested table opened inside this cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                    </table>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection of row tr2 with its single spanning cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            ctrl = this.@__BuildControl__control11();
            @__ctrl.Add(ctrl);
        }

        /// <summary>
        /// Row tr2, the layout for rows without an estimated risk level. It is built for every
        /// item, and its DataBinding handler decides whether it renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tr2";
            // The cells are added before the DataBinding handler is attached, so they exist and
            // are bound together with the row.
            this.@__BuildControl__control10(@__ctrl.Cells);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hides or shows tr2 from RskLvlEstimated. Because child controls are still created and
        /// bound when the row is hidden, every column its editors Eval must exist for every row.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // The ternary maps true to 0 and false to 1 and then compares with 1, so this equals
            // !RskLvlEstimated. For example, true gives 0, 0 == 1 is false, and the row is hidden.
            // This is the exact opposite of Tr1's test.
            @__ctrl.Visible = ((bool)(this.Eval("RskLvlEstimated")) ? 0 : 1) == 1 ;
        }
        
        /// <summary>
        /// Builds the InbComment editor for the Tr1 layout. Its ID is distinct from fldInbComment
        /// because both rows live in the same RepeaterItem naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control24() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "FieldControl1";
            @__ctrl.TableId = "SgnDstEvaluations";
            @__ctrl.ColumnId = "InbComment";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control24);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads InbComment and the row key for the Tr1 editor. The values are the same ones tr2's
        /// editor receives.
        /// </summary>
        public void @__DataBinding__control24(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("InbComment"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(this.Eval("Id")));
        }
        
        /// <summary>
        /// Holds the Tr1 comment editor in a cell with class width70.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableText width70");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editable risk-level picker for the Inb side. It is a Select-type Cell on
        /// column InbRskLevel, with DataName "RiskLevel".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control26() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "fcInbRskLevelSelect";
            @__ctrl.TableId = "SgnDstEvaluations";
            @__ctrl.ColumnId = "InbRskLevel";
            @__ctrl.FieldType = LantaVio.FieldControlType.Select;
            @__ctrl.DataName = "RiskLevel";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control26);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the row key and the currently selected value. InbRskLevel is converted to a string
        /// with the current culture, so a numeric level arrives as its culture-formatted text.
        /// </summary>
        public void @__DataBinding__control26(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Value = System.Convert.ToString(this.Eval("InbRskLevel"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Holds the Inb risk-level picker in a 100px cell in the first row of the small nested
        /// table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableText noLeftBorder noTopBorder tableEditableText");
            @__ctrl.Attributes.Add("style", "width: 100px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a non-editable display of the Inb risk level on the same column. It carries a P0
        /// format expression and the CallFunction name "getRskValue".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control28() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "fcRskLevel";
            @__ctrl.TableId = "SgnDstEvaluations";
            @__ctrl.ColumnId = "InbRskLevel";
            @__ctrl.FieldType = LantaVio.FieldControlType.Select;
            @__ctrl.Editable = false;
            @__ctrl.FormatExpression = "{0:P0}";
            @__ctrl.CallFunction = "getRskValue";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control28);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the read-only level from InbRskLevelText, not from InbRskLevel. The picker and
        /// this display therefore read different columns.
        /// </summary>
        public void @__DataBinding__control28(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            // Eval with "{0:P0}" formats a numeric value as a whole percentage. For example, 0.25
            // becomes "25%" under en-US. A string value passes through with the format having no
            // effect.
            @__ctrl.Text = System.Convert.ToString(this.Eval("InbRskLevelText", "{0:P0}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Right-aligned numeric cell that sits beside the picker and holds the formatted Inb
        /// level.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableNumeric noRightBorder noTopBorder");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the InbConclusion editor for the Tr1 layout, with an ID distinct from
        /// fldInbConclusion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control30() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "FieldControl2";
            @__ctrl.TableId = "SgnDstEvaluations";
            @__ctrl.ColumnId = "InbConclusion";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads InbConclusion and the row key for the Tr1 editor.
        /// </summary>
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("InbConclusion"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(this.Eval("Id")));
        }
        
        /// <summary>
        /// Holds the Tr1 InbConclusion editor. It is placed between resource-held markup blocks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableText");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the CntComment editor for the Tr1 layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control32() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "FieldControl3";
            @__ctrl.TableId = "SgnDstEvaluations";
            @__ctrl.ColumnId = "CntComment";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control32);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads CntComment and the row key for the Tr1 editor.
        /// </summary>
        public void @__DataBinding__control32(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("CntComment"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(this.Eval("Id")));
        }
        
        /// <summary>
        /// Holds the Tr1 CntComment editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableText");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editable risk-level picker for the Cnt side, a Select-type Cell on
        /// CntRskLevel with DataName "RiskLevel".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control34() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "fcSelectCntRskLevel";
            @__ctrl.TableId = "SgnDstEvaluations";
            @__ctrl.ColumnId = "CntRskLevel";
            @__ctrl.FieldType = LantaVio.FieldControlType.Select;
            @__ctrl.DataName = "RiskLevel";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control34);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the selected CntRskLevel value and the row key. Here Value is assigned before
        /// RowId, the reverse of the Inb picker.
        /// </summary>
        public void @__DataBinding__control34(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Eval("CntRskLevel"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(this.Eval("Id")));
        }
        
        /// <summary>
        /// Holds the Cnt risk-level picker in a 100px cell, styled the same as the Inb picker cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableText noLeftBorder noTopBorder tableEditableText");
            @__ctrl.Attributes.Add("style", "width: 100px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a non-editable display of the Cnt risk level with the same P0 format and the
        /// "getRskValue" call name as the Inb display.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control36() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "fcCntRskLevel";
            @__ctrl.TableId = "SgnDstEvaluations";
            @__ctrl.ColumnId = "CntRskLevel";
            @__ctrl.FieldType = LantaVio.FieldControlType.Select;
            @__ctrl.Editable = false;
            @__ctrl.FormatExpression = "{0:P0}";
            @__ctrl.CallFunction = "getRskValue";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control36);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the read-only Cnt level from CntRskLevelText, formatted as a whole percentage. For
        /// example, 0.5 gives "50%" under en-US.
        /// </summary>
        public void @__DataBinding__control36(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.RowId = ((int)(this.Eval("Id")));
            @__ctrl.Text = System.Convert.ToString(this.Eval("CntRskLevelText", "{0:P0}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Numeric cell beside the Cnt picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableNumeric noRightBorder noTopBorder");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the CntConclusion editor for the Tr1 layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control38() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "FieldControl4";
            @__ctrl.TableId = "SgnDstEvaluations";
            @__ctrl.ColumnId = "CntConclusion";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control38);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads CntConclusion and the row key for the last Tr1 editor.
        /// </summary>
        public void @__DataBinding__control38(object sender, System.EventArgs e) {
            LantaVio.Cell @__ctrl = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("CntConclusion"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(this.Eval("Id")));
        }
        
        /// <summary>
        /// Final editor cell of the nested table, drawn without a bottom border.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("class", "tableEditableText noBottomBorder");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Single td spanning both outer columns. It holds the nested Tr1 table: comment, risk
        /// picker with its formatted level, and conclusion, first for the Inb side and then for the
        /// Cnt side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Attributes.Add("class", "noMrgPdg");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the nested Tr1 markup with 678 characters from the string resource at offset
            // 36454.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(36454, 678, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens a cell spanning two rows that contains a 200px-wide inner table for the Inb
            // picker and its percentage display.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <td rowspan=\"2\">\r\n                                <table style=\"width: 200px; height:15px; margin: 0px\" class=\"dataTable\">\r\n                                    <tr>\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Resource markup at offset 37132 with length 359. It follows the Inb level display
            // and leads into the InbConclusion cell.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(37132, 359, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Resource markup at offset 37491 with length 613, placed between the InbConclusion
            // and CntComment cells.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(37491, 613, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl5);
            // This resource block, at offset 38104 with length 273, is the only one in this method
            // flagged true; the others pass false.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(38104, 273, true));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Resource markup at offset 38377 with length 376, placed between the Cnt level
            // display and the CntConclusion cell.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(38377, 376, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Closes the last row and the nested table of the Tr1 layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                    </table>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection of row Tr1 with its single spanning cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            ctrl = this.@__BuildControl__control22();
            @__ctrl.Add(ctrl);
        }

        /// <summary>
        /// Row Tr1, the layout for rows with an estimated risk level. Like tr2, it is built and
        /// bound for every item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Tr1";
            this.@__BuildControl__control21(@__ctrl.Cells);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows Tr1 only when RskLvlEstimated is true. Together with tr2's test, this means
        /// exactly one of the two rows renders for each item, and a DBNull value throws in both
        /// handlers.
        /// </summary>
        public void @__DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Visible = ((bool)(this.Eval("RskLvlEstimated")));
        }
        
        /// <summary>
        /// Item template body, run once per data row. It appends, in order: the title cell opener,
        /// the link and the literal, the "Aprašas" row, the "Sudėtinės dalys" row, then tr2 and
        /// Tr1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl ctrl;
            ctrl = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title-cell literal goes in first because its static text opens the td that the
            // link and the literal sit in.
            @__parser.AddParsedSubObject(ctrl);
            System.Web.UI.WebControls.HyperLink ctrl1;
            ctrl1 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Literal ctrl2;
            ctrl2 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(ctrl2);
            // Closes the title row and opens the "Aprašas" row. A width15 label cell is followed
            // by the cell that holds lblHdrDescription.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"width15\">\r\n                    Aprašas\r\n                </td>\r\n                <td>\r\n                    "));
            System.Web.UI.WebControls.Label ctrl3;
            ctrl3 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(ctrl3);
            // Closes the description row and opens the "Sudėtinės dalys" row for lblDescription.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    Sudėtinės dalys\r\n                </td>\r\n                <td>\r\n                    "));
            System.Web.UI.WebControls.Label ctrl4;
            ctrl4 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(ctrl4);
            // Closes the components row. The two alternative evaluation rows follow directly as
            // children of the same item.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow ctrl5;
            ctrl5 = this.@__BuildControl__control9();
            // tr2 is added before Tr1, but since only one is visible per item, the order matters
            // only for the markup's shape.
            @__parser.AddParsedSubObject(ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow ctrl6;
            ctrl6 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        /// <summary>
        /// Footer template body. It closes the tbody and table opened by the header template, once
        /// after all items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </tbody> </table>\r\n        "));
        }
        
        /// <summary>
        /// Builds the repeater and stores it in the inherited rptSgnDstEvaluations field so that
        /// code in the base class can reach it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptSgnDstEvaluations() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            // The field is assigned before any property is set, so it refers to this instance as
            // soon as it exists.
            this.rptSgnDstEvaluations = @__ctrl;
            @__ctrl.TemplateControl = this;
            // All three templates are built per use from the methods above: the header opens the
            // table, each item adds its rows, and the footer closes the table.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39));
            @__ctrl.ID = "rptSgnDstEvaluations";
            // The repeater takes its rows from the control with ID dtSrcSgnDstEvaluations, which
            // it looks up by ID when it binds rather than when it is built.
            @__ctrl.DataSourceID = "dtSrcSgnDstEvaluations";
            // The repeater raises ItemDataBound for an item after that item's child DataBinding
            // handlers have run, so the base-class handler sees the values set above.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptSgnDstEvaluations_ItemDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the SqlDataSource and stores it in the inherited dtSrcSgnDstEvaluations field.
        /// This method sets only the ID and the template control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcSgnDstEvaluations() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcSgnDstEvaluations = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dtSrcSgnDstEvaluations";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the master page's "content" placeholder. It adds the repeater, then the data
        /// source, as siblings in the same container, which is where the ID lookup finds it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Repeater ctrl;
            ctrl = this.@__BuildControlrptSgnDstEvaluations();
            @__parser.AddParsedSubObject(ctrl);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.SqlDataSource ctrl1;
            ctrl1 = this.@__BuildControldtSrcSgnDstEvaluations();
            @__parser.AddParsedSubObject(ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Top of the build. It sets the master page, applies culture and registers the content
        /// template. The page itself gets only a line-break literal, because its visible output
        /// comes from the master page and the registered content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(add_sgndstevaluations_aspx @__ctrl) {
            // The master page must be chosen here, during framework initialization, because the
            // content template below is matched to the master's placeholders.
            @__ctrl.MasterPageFile = "~/Master/MasterPage.master";
            // Applies the page's culture settings before any control is created. The
            // CurrentCulture used by the Eval conversions and the P0 formats above depends on it.
            this.InitializeCulture();
            // "content" must match a ContentPlaceHolder ID in MasterPage.master for the repeater
            // and data source to appear.
            this.AddContentTemplate("content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Entry point for building the page's controls. Order matters: the resource pointer is set
        /// first, then the tree is built, then dependencies are added, then input validation is
        /// switched on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Installs the static string resource from the constructor. The resource-based
            // literals created in __BuildControlTree's descendants read from it.
            this.SetStringResourcePointer(add_sgndstevaluations_aspx.@__stringResource, 0);
            // Builds the whole control tree, including the master page choice and the content
            // template.
            this.@__BuildControlTree(this);
            // Registers on this instance the dependency list that the first constructor prepared.
            this.AddWrappedFileDependencies(add_sgndstevaluations_aspx.@__fileDependencies);
            // Turns on request validation, so that reading Form, QueryString or Cookies later
            // throws HttpRequestValidationException if a value looks like markup or script.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a constant, so every instance reports the same page-type hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1767105301;
        }
        
        /// <summary>
        /// Handles the request through the Page pipeline by delegating to the base implementation.
        /// That pipeline calls FrameworkInitialize, binds the repeater and renders the master page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
