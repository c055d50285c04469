/*
 * Builds the server-control tree for the log summary page on top of the LogSummary class. The page
 * uses a master page and fills its "content" placeholder with four groups of controls. The first
 * is a filter user control whose fields template holds two date pickers, a user dropdown and a
 * forms dropdown. The second is a conditional UpdatePanel holding a Repeater of log rows and a
 * hidden "no data" table. The last two groups are three SqlDataSource controls. The constructor
 * fills the shared static state once, FrameworkInitialize runs the tree builders, and the
 * data-binding handlers turn each bound record into a table row.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    /// Page class served for "~/Add/LogSummary.aspx"; it inherits LogSummary, so the control fields
    /// assigned here (filter, rDocuments, noDataTable, upCommentsSummaries and the data sources)
    /// are the ones the event handlers in LogSummary read.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class add_logsummary_aspx : LogSummary, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance; it becomes true only after both other statics are
        /// filled, so later constructions skip the one-time setup.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read once and shared by all instances; FrameworkInitialize hands it to
        /// SetStringResourcePointer with offset 0.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built once from the file paths below and re-registered on every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path, performs the one-time static setup on the first
        /// construction, and raises the script timeout for each instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public add_logsummary_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Add/LogSummary.aspx";
            // Only the first constructed instance enters this block; there is no lock, so the
            // block relies on the flag being set after the work is done.
            if ((ASP.add_logsummary_aspx.@__initialized == false)) {
                // Read before the flag is set so that no instance can see the flag true while the
                // resource is still null.
                ASP.add_logsummary_aspx.@__stringResource = this.ReadStringResource();
                // Fourteen paths: this page and its code-behind, the master page and its
                // code-behind, the filter and context-menu user controls, and three dialogs, each
                // with its code-behind file.
                dependencies = new string[14];
                dependencies[0] = "~/Master/MasterPage.master.cs";
                dependencies[1] = "~/Dialogs/AddCellComment.ascx";
                dependencies[2] = "~/Add/LogSummary.aspx";
                dependencies[3] = "~/Dialogs/CellComments.ascx";
                dependencies[4] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[5] = "~/Dialogs/CellLog.ascx.cs";
                dependencies[6] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[7] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[8] = "~/UserControls/Filter.ascx";
                dependencies[9] = "~/Master/MasterPage.master";
                dependencies[10] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[11] = "~/Add/LogSummary.aspx.cs";
                dependencies[12] = "~/UserControls/Filter.ascx.cs";
                dependencies[13] = "~/Dialogs/CellLog.ascx";
                ASP.add_logsummary_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both shared statics hold their values.
                ASP.add_logsummary_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds; this runs outside the guard, so every instance applies
            // it, not just the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Label cell of the first filter row; the literal text becomes the cell's only child,
        /// rendered inside a td with class "label".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 90 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 90 "..\..\add\logsummary.aspx"
            __ctrl.Attributes.Add("class", "label");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 91 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        Pradžios data:
                    "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the dtFrom date picker placed in the first row's input cell;
        /// LogSummary.GetDateTime looks controls up by this ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.FDatePicker __BuildControl__control7() {
            LantaVio.FDatePicker __ctrl;
            
            #line 93 "..\..\add\logsummary.aspx"
            __ctrl = new LantaVio.FDatePicker();
            
            #line default
            #line hidden
            // Skin is applied before the ID and other properties are set, so values assigned
            // afterwards are not overwritten by the skin.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line 93 "..\..\add\logsummary.aspx"
            __ctrl.ID = "dtFrom";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Input cell of the first filter row; children are added in render order: leading
        /// whitespace, the dtFrom picker, trailing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 92 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 92 "..\..\add\logsummary.aspx"
            __ctrl.Attributes.Add("class", "input");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 92 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            
            #line default
            #line hidden
            
            #line 93 "..\..\add\logsummary.aspx"
            LantaVio.FDatePicker __ctrl1;
            // The picker is built by its own method and then added as a parsed child, which places
            // it between the two whitespace literals.
            __ctrl1 = this.__BuildControl__control7();
            
            #line default
            #line hidden
            
            #line 93 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 93 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the cell collection of the first row with the label cell followed by the input
        /// cell; the Add order is the column order in the rendered row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control5();
            
            #line 90 "..\..\add\logsummary.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control6();
            
            #line 92 "..\..\add\logsummary.aspx"
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the table row "adtProcedureRow" holding the start-date label and picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 89 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            // Links the row to this page as its owning template control before its ID and cells
            // are set.
            __ctrl.TemplateControl = this;
            
            #line 89 "..\..\add\logsummary.aspx"
            __ctrl.ID = "adtProcedureRow";
            
            #line default
            #line hidden
            
            #line 89 "..\..\add\logsummary.aspx"
            // Cells are added through the row's Cells collection rather than as parsed children,
            // because an HtmlTableRow only accepts table cells.
            this.__BuildControl__control4(__ctrl.Cells);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the second filter row, built the same way as the first row's label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 114 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 114 "..\..\add\logsummary.aspx"
            __ctrl.Attributes.Add("class", "label");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 115 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        Pabaigos data:
                    "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the dtTo date picker, the end of the date range; like dtFrom, the skin is
        /// applied before the ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.FDatePicker __BuildControl__control12() {
            LantaVio.FDatePicker __ctrl;
            
            #line 117 "..\..\add\logsummary.aspx"
            __ctrl = new LantaVio.FDatePicker();
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line 117 "..\..\add\logsummary.aspx"
            __ctrl.ID = "dtTo";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Input cell of the second filter row holding the dtTo picker between two whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 116 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 116 "..\..\add\logsummary.aspx"
            __ctrl.Attributes.Add("class", "input");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 116 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            
            #line default
            #line hidden
            
            #line 117 "..\..\add\logsummary.aspx"
            LantaVio.FDatePicker __ctrl1;
            __ctrl1 = this.__BuildControl__control12();
            
            #line default
            #line hidden
            
            #line 117 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 117 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the end-date label cell and then the input cell to the second row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control10();
            
            #line 114 "..\..\add\logsummary.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control11();
            
            #line 116 "..\..\add\logsummary.aspx"
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the row "excUseRow" holding the end-date label and picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 113 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            
            #line 113 "..\..\add\logsummary.aspx"
            __ctrl.ID = "excUseRow";
            
            #line default
            #line hidden
            
            #line 113 "..\..\add\logsummary.aspx"
            this.__BuildControl__control9(__ctrl.Cells);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the third filter row, which holds the user selector.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 139 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 139 "..\..\add\logsummary.aspx"
            __ctrl.Attributes.Add("class", "label");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 140 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        Vartotojas:
                    "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the user dropdown "ddlVrfUser", bound by DataSourceID to dtSrcUsers; the "value"
        /// and "text" field names match the column aliases of the users query that
        /// LogSummary.InitDataSource assigns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.FDropDownList __BuildControl__control17() {
            LantaVio.FDropDownList __ctrl;
            
            #line 142 "..\..\add\logsummary.aspx"
            __ctrl = new LantaVio.FDropDownList();
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line 142 "..\..\add\logsummary.aspx"
            __ctrl.ID = "ddlVrfUser";
            
            #line default
            #line hidden
            
            #line 143 "..\..\add\logsummary.aspx"
            // Binding by ID means the dropdown loads its items from dtSrcUsers on its own when it
            // data-binds, with no explicit DataBind call in this class.
            __ctrl.DataSourceID = "dtSrcUsers";
            
            #line default
            #line hidden
            
            #line 144 "..\..\add\logsummary.aspx"
            __ctrl.DataValueField = "value";
            
            #line default
            #line hidden
            
            #line 145 "..\..\add\logsummary.aspx"
            __ctrl.DataTextField = "text";
            
            #line default
            #line hidden
            
            #line 146 "..\..\add\logsummary.aspx"
            __ctrl.CssClass = "input globalText";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Input cell of the third filter row holding the user dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 138 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 138 "..\..\add\logsummary.aspx"
            __ctrl.Attributes.Add("class", "input");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 138 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            
            #line default
            #line hidden
            
            #line 142 "..\..\add\logsummary.aspx"
            LantaVio.FDropDownList __ctrl1;
            __ctrl1 = this.__BuildControl__control17();
            
            #line default
            #line hidden
            
            #line 142 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 146 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// The label cell is added before the input cell, so the label renders on the left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control15();
            
            #line 139 "..\..\add\logsummary.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control16();
            
            #line 138 "..\..\add\logsummary.aspx"
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the row "vrfUseRow" holding the user label and dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 137 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            
            #line 137 "..\..\add\logsummary.aspx"
            __ctrl.ID = "vrfUseRow";
            
            #line default
            #line hidden
            
            #line 137 "..\..\add\logsummary.aspx"
            this.__BuildControl__control14(__ctrl.Cells);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the forms dropdown "ddlForms", bound to dtForms with the same value/text
        /// columns; unlike ddlVrfUser it also sets EmptyValue and a fixed pixel width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.FDropDownList __BuildControl__control18() {
            LantaVio.FDropDownList __ctrl;
            
            #line 176 "..\..\add\logsummary.aspx"
            __ctrl = new LantaVio.FDropDownList();
            
            #line default
            #line hidden
            // Sets the owning template control before the skin is applied.
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line 176 "..\..\add\logsummary.aspx"
            __ctrl.ID = "ddlForms";
            
            #line default
            #line hidden
            
            #line 177 "..\..\add\logsummary.aspx"
            // EmptyValue is a property of FDropDownList; this page passes "-1" and nothing else in
            // this file reads it.
            __ctrl.EmptyValue = "-1";
            
            #line default
            #line hidden
            
            #line 178 "..\..\add\logsummary.aspx"
            __ctrl.DataSourceID = "dtForms";
            
            #line default
            #line hidden
            
            #line 179 "..\..\add\logsummary.aspx"
            __ctrl.DataValueField = "value";
            
            #line default
            #line hidden
            
            #line 180 "..\..\add\logsummary.aspx"
            __ctrl.DataTextField = "text";
            
            #line default
            #line hidden
            
            #line 181 "..\..\add\logsummary.aspx"
            // Fixed width of 334 pixels, set in addition to the CSS classes below.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(334, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 182 "..\..\add\logsummary.aspx"
            __ctrl.CssClass = "input globalText";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fields template of the filter control. It writes an opening table tag, the three built
        /// rows, a static row whose input cell holds ddlForms, and the closing tags, all as
        /// children of the container the filter supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 87 "..\..\add\logsummary.aspx"
            // The opening table tag is plain literal text, so the rows added next render inside it
            // even though they are separate controls.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <table>
                "));
            
            #line default
            #line hidden
            
            #line 88 "..\..\add\logsummary.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            
            #line default
            #line hidden
            // The accessor is taken again from the same container before each add; every child
            // goes to the container passed in.
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 88 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 88 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            
            #line default
            #line hidden
            
            #line 112 "..\..\add\logsummary.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control8();
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 112 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 112 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            
            #line default
            #line hidden
            
            #line 136 "..\..\add\logsummary.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control13();
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 136 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 136 "..\..\add\logsummary.aspx"
            // This fourth row is plain markup, not a server row, so only the dropdown inside it
            // can be reached from code.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <tr>
                    <td class=""label lastCell"">
                        Dokumentas:
                    </td>
                    <td class=""input lastCell"">
                        "));
            
            #line default
            #line hidden
            
            #line 176 "..\..\add\logsummary.aspx"
            LantaVio.FDropDownList __ctrl4;
            __ctrl4 = this.__BuildControl__control18();
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 176 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden

            #line 183 "..\..\add\logsummary.aspx"
            // Closes the input cell, the fourth row and the table opened at the start of the
            // template.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
            </table>
        "));

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the filter user control, stores it in the page's filter field, gives it the
        /// fields template, initializes it against this page and then sets its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_filter_ascx __BuildControlfilter() {
            usercontrols_filter_ascx __ctrl;

            #line 85 "..\..\add\logsummary.aspx"
            __ctrl = new usercontrols_filter_ascx();
            
            #line default
            #line hidden
            // The field is assigned before any further setup, so LogSummary.Page_Init can attach
            // filter.BtnOkClick to this same instance.
            this.filter = __ctrl;

            #line 85 "..\..\add\logsummary.aspx"
            // The template is passed as a builder; the filter decides when and where to
            // instantiate it, and each instantiation runs the control2 method.
            __ctrl.FieldsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            
            #line default
            #line hidden
            // Runs the user control's own initialization against the hosting page; the template
            // must be set beforehand so that it is present when the control initializes.
            __ctrl.InitializeAsUserControl(this.Page);

            #line 84 "..\..\add\logsummary.aspx"
            __ctrl.ID = "filter";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Repeater header template: writes the opening table and tbody tags; the footer template
        /// closes both, so the two templates must change together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 219 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <table class=""dataTable"">
                        <tbody>
                "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Cell of the separator row; its colspan of 4 matches the four data cells each log row
        /// renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 224 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 224 "..\..\add\logsummary.aspx"
            __ctrl.ColSpan = 4;
            
            #line default
            #line hidden
            
            #line 224 "..\..\add\logsummary.aspx"
            __ctrl.Attributes.Add("class", "noBcColor noBorder");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 225 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            &nbsp;
                        "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// The separator row has this single cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control24();
            
            #line 224 "..\..\add\logsummary.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds "trRowSeperator" inside each repeater item; it starts hidden and
        /// LogSummary.rDocuments_ItemDataBound sets its visibility.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 222 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            
            #line 222 "..\..\add\logsummary.aspx"
            __ctrl.ID = "trRowSeperator";
            
            #line default
            #line hidden
            
            #line 222 "..\..\add\logsummary.aspx"
            // Hidden by default, so nothing from this row is rendered unless code turns it on.
            __ctrl.Visible = false;

            #line default
            #line hidden

            #line 223 "..\..\add\logsummary.aspx"
            this.__BuildControl__control23(__ctrl.Cells);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the document hyperlink "hlDocument" inside the document header row and attaches
        /// the data-binding handler that fills its URL and text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control28() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            
            #line 232 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line 232 "..\..\add\logsummary.aspx"
            __ctrl.ID = "hlDocument";
            
            #line default
            #line hidden
            
            #line 233 "..\..\add\logsummary.aspx"
            // The handler runs when the repeater binds the item that contains this link.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control28);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the link from the current record: NavigateUrl from WebFrmFlName and Text from
        /// Description. Eval reads the data item of the repeater item being bound. The repeater
        /// binds an item's children before raising ItemDataBound, so the code-behind can later
        /// replace NavigateUrl with a version that carries query parameters.
        /// </summary>
        public void __DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink __ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(__ctrl.BindingContainer));
            
            #line 233 "..\..\add\logsummary.aspx"
            // Convert.ToString with the current culture turns a null or DBNull value into an empty
            // string instead of failing.
            __ctrl.NavigateUrl = System.Convert.ToString(
                    
                                    #line default
                                    #line hidden
                                    this.Eval("WebFrmFlName")
                                    
                                    #line 233 "..\..\add\logsummary.aspx"
                                    ,
            
                                    #line default
                                    #line hidden
                 System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 233 "..\..\add\logsummary.aspx"
            // The description is assigned to Text as it is, without HTML encoding.
            __ctrl.Text = System.Convert.ToString(
                     
                                #line default
                                #line hidden
                                this.Eval("Description")
                                
                                #line 233 "..\..\add\logsummary.aspx"
                                ,
            
                                #line default
                                #line hidden
                 System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Cell of the document header row: spans the four columns and holds the hyperlink, with
        /// extra bottom padding below the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 228 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 228 "..\..\add\logsummary.aspx"
            __ctrl.ColSpan = 4;
            
            #line default
            #line hidden
            
            #line 228 "..\..\add\logsummary.aspx"
            __ctrl.Attributes.Add("class", "tableText noBcColor noBorder");
            
            #line default
            #line hidden

            #line 228 "..\..\add\logsummary.aspx"
            // Inline bottom padding of 5 pixels separates the link from the column header row
            // below it.
            __ctrl.Attributes.Add("style", "padding-bottom: 5px;");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 229 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            
            #line default
            #line hidden
            
            #line 231 "..\..\add\logsummary.aspx"
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control28();
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 231 "..\..\add\logsummary.aspx"
            // The hyperlink is the only server control in this cell; the literals around it are
            // whitespace.
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 234 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// The document header row has only this spanning cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control27();
            
            #line 228 "..\..\add\logsummary.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds "trDocumentHeader" in each item; it starts hidden, and the code-behind footer
        /// handling decides whether it is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 226 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            
            #line 226 "..\..\add\logsummary.aspx"
            __ctrl.ID = "trDocumentHeader";
            
            #line default
            #line hidden
            
            #line 226 "..\..\add\logsummary.aspx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 227 "..\..\add\logsummary.aspx"
            this.__BuildControl__control26(__ctrl.Cells);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// First column header cell, above the date part of DtTime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 263 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 263 "..\..\add\logsummary.aspx"
            __ctrl.Attributes.Add("class", "tableText em0");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 264 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            Data
                        "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Second column header cell, above the time part of DtTime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 267 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 267 "..\..\add\logsummary.aspx"
            __ctrl.Attributes.Add("class", "tableText em0");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 268 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            Laikas
                        "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Third column header cell, above FllName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 271 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 271 "..\..\add\logsummary.aspx"
            __ctrl.Attributes.Add("class", "tableText em0");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 272 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            Vartotojas
                        "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fourth column header cell, above Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 275 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 275 "..\..\add\logsummary.aspx"
            __ctrl.Attributes.Add("class", "tableText em0");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 276 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            Įrašas
                        "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the four header cells in the same order as the four data cells of control35, so the
        /// headings line up with the columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control31();
            
            #line 263 "..\..\add\logsummary.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control32();
            
            #line 267 "..\..\add\logsummary.aspx"
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control33();
            
            #line 271 "..\..\add\logsummary.aspx"
            __ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control34();
            
            #line 275 "..\..\add\logsummary.aspx"
            __ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds "trColumnHeader" in each item, hidden by default like the other two rows in the
        /// item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 262 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            
            #line 262 "..\..\add\logsummary.aspx"
            __ctrl.ID = "trColumnHeader";
            
            #line default
            #line hidden
            
            #line 262 "..\..\add\logsummary.aspx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 262 "..\..\add\logsummary.aspx"
            this.__BuildControl__control30(__ctrl.Cells);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Data row of each record as a literal with 5 static strings and 4 bound slots. Output
        /// runs static 0, value 0, static 1, value 1 and so on through static 4. That yields one tr
        /// with four td cells whose contents come from __DataBind__control35.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control35() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            
            #line 282 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.DataBoundLiteralControl(5, 4);
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            
            #line 282 "..\..\add\logsummary.aspx"
            // Opening of the row and first cell; the date goes into bound slot 0 right after it.
            __ctrl.SetStaticString(0, @"
                    <tr>
                        <td class=""tableText"">
                            ");
            
            #line default
            #line hidden
            
            #line 282 "..\..\add\logsummary.aspx"
            __ctrl.SetStaticString(1, @"
                        </td>
                        <td class=""tableText"">
                            ");
            
            #line default
            #line hidden
            
            #line 282 "..\..\add\logsummary.aspx"
            __ctrl.SetStaticString(2, @"
                        </td>
                        <td class=""tableText"">
                            ");
            
            #line default
            #line hidden
            
            #line 282 "..\..\add\logsummary.aspx"
            __ctrl.SetStaticString(3, @"
                        </td>
                        <td class=""tableText"">
                            ");
            
            #line default
            #line hidden
            
            #line 282 "..\..\add\logsummary.aspx"
            // The last static string closes the fourth cell and the row; there is no bound slot
            // after it.
            __ctrl.SetStaticString(4, @"
                        </td>
                    </tr>
                ");
            
            #line default
            #line hidden
            
            #line 282 "..\..\add\logsummary.aspx"
            // The handler fills the four bound slots each time the item is bound.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control35);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the four cells of the current record: the date of DtTime, its time, the
        /// HTML-encoded FllName, and Value, which is reformatted when it contains a midnight time.
        /// </summary>
        public void __DataBind__control35(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl __ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(__ctrl.BindingContainer));
            
            #line 282 "..\..\add\logsummary.aspx"
            // The "{0:d}" format writes DtTime as a short date in the current culture's pattern.
            __ctrl.SetDataBoundString(0, System.Convert.ToString(
                                    
                                    #line default
                                    #line hidden
                                    this.Eval("DtTime", "{0:d}")
                                    
                                    #line 282 "..\..\add\logsummary.aspx"
                                    , 
            
                                    #line default
                                    #line hidden
                 System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 282 "..\..\add\logsummary.aspx"
            // The "{0:t}" format writes only the short time of the same DtTime value.
            __ctrl.SetDataBoundString(1, System.Convert.ToString(
                                    this.Eval("DtTime", "{0:t}")
                                    
                                    #line default
                                    #line hidden
                                    ,  
            
                                    #line default
                                    #line hidden
                 System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 282 "..\..\add\logsummary.aspx"
            // FllName is HTML-encoded before it is shown as text.
            __ctrl.SetDataBoundString(2, System.Convert.ToString(
                                    System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("FllName"), System.Globalization.CultureInfo.CurrentCulture))
                                    
                                    #line default
                                    #line hidden
                                    , 
            
                                    #line default
                                    #line hidden
                 System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 282 "..\..\add\logsummary.aspx"
            // When the text of Value contains "12:00AM", it is parsed as a DateTime in the current
            // culture and rewritten with "{0:d}", so only the date part shows. Any other text,
            // including times at other hours, is written as it came, converted to string with the
            // current culture.
            __ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("Value").ToString().Contains("12:00AM") ?
                                (
                                #line default
                                #line hidden
                                String.Format("{0:d}", DateTime.Parse(this.Eval("Value").ToString())
                                
                                #line 282 "..\..\add\logsummary.aspx"
                                )) : (this.Eval("Value"))
                                
                                #line default
                                #line hidden
                                , 
            
                                #line default
                                #line hidden
                 System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Repeater item template: adds to every item, in order, the separator row, the document
        /// header row, the column header row and the data row. Each item therefore carries its own
        /// copy of the three optional rows, not one shared header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 221 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            
            #line default
            #line hidden
            
            #line 222 "..\..\add\logsummary.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control22();
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 222 "..\..\add\logsummary.aspx"
            // The separator row is the first child of each item, so when shown it appears above
            // that item's header and data rows.
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 222 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            
            #line default
            #line hidden
            
            #line 226 "..\..\add\logsummary.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control25();
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 226 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 226 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            
            #line default
            #line hidden
            
            #line 262 "..\..\add\logsummary.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control29();
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 262 "..\..\add\logsummary.aspx"
            // No whitespace literal is added between the column header row and the data literal;
            // the data literal begins with its own line break.
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden

            #line 282 "..\..\add\logsummary.aspx"
            System.Web.UI.DataBoundLiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control35();
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 282 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Repeater footer template: closes the tbody and table opened by the header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 285 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </tbody> </table>
                "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the Repeater "rDocuments" that lists the log records. It stores the control in
        /// the page field, gives it header, item and footer templates, binds it to dtSrcLogSummary
        /// by ID and routes ItemDataBound to LogSummary.rDocuments_ItemDataBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater __BuildControlrDocuments() {
            System.Web.UI.WebControls.Repeater __ctrl;
            
            #line 218 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.WebControls.Repeater();
            
            #line default
            #line hidden
            // Stored before configuration so the code-behind field and this control are the same
            // object.
            this.rDocuments = __ctrl;
            __ctrl.TemplateControl = this;
            
            #line 218 "..\..\add\logsummary.aspx"
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20));
            
            #line default
            #line hidden
            
            #line 221 "..\..\add\logsummary.aspx"
            // Each record instantiates this template once, so the rows built by control21 are
            // repeated per record.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21));
            
            #line default
            #line hidden
            
            #line 285 "..\..\add\logsummary.aspx"
            __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control36));
            
            #line default
            
            #line 218 "..\..\add\logsummary.aspx"
            __ctrl.ID = "rDocuments";
            
            #line default
            #line hidden
            
            #line 218 "..\..\add\logsummary.aspx"
            // Binding by DataSourceID lets the repeater query dtSrcLogSummary on its own during
            // the page's data-binding step.
            __ctrl.DataSourceID = "dtSrcLogSummary";
            
            #line default
            #line hidden
            
            #line 286 "..\..\add\logsummary.aspx"
            // The handler sets link URLs for item rows and row visibility when the footer is
            // bound.
            __ctrl.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rDocuments_ItemDataBound);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Single cell of the table shown in place of the repeater when there is nothing to list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 302 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 302 "..\..\add\logsummary.aspx"
            __ctrl.Attributes.Add("class", "tableText");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 303 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        Nėra duomenų.
                    "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// The no-data row has this one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control40();
            
            #line 302 "..\..\add\logsummary.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Row of the no-data table; unlike the rows in the templates it has no ID, so it can only
        /// be reached through the table's Rows collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 301 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden

            #line 302 "..\..\add\logsummary.aspx"
            this.__BuildControl__control39(__ctrl.Cells);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the single row to the table's Rows collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control38();
            
            #line 301 "..\..\add\logsummary.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates "noDataTable", stores it in the page field and starts it hidden, so it renders
        /// only after code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlnoDataTable() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            
            #line 299 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            
            #line default
            #line hidden
            // Assigned to the field so the page can toggle the table's visibility.
            this.noDataTable = __ctrl;
            __ctrl.TemplateControl = this;
            
            #line 299 "..\..\add\logsummary.aspx"
            __ctrl.Attributes.Add("class", "dataTable");
            
            #line default
            #line hidden
            
            #line 299 "..\..\add\logsummary.aspx"
            __ctrl.ID = "noDataTable";

            #line default
            #line hidden
            
            #line 299 "..\..\add\logsummary.aspx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden

            #line 301 "..\..\add\logsummary.aspx"
            this.__BuildControl__control37(__ctrl.Rows);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Content of the update panel: the repeater followed by the no-data table, both inside the
        /// panel so one panel refresh redraws them together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 216 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            
            #line default
            #line hidden
            
            #line 218 "..\..\add\logsummary.aspx"
            System.Web.UI.WebControls.Repeater __ctrl1;
            __ctrl1 = this.__BuildControlrDocuments();
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 218 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 218 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            
            #line default
            #line hidden
            
            #line 299 "..\..\add\logsummary.aspx"
            System.Web.UI.HtmlControls.HtmlTable __ctrl2;
            __ctrl2 = this.__BuildControlnoDataTable();
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 299 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 305 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the UpdatePanel "upCommentsSummaries", stores it in the page field and gives it
        /// the content built by control19.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupCommentsSummaries() {
            System.Web.UI.UpdatePanel __ctrl;
            
            #line 214 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            this.upCommentsSummaries = __ctrl;
            __ctrl.TemplateControl = this;
            
            #line 214 "..\..\add\logsummary.aspx"
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control19));
            
            #line default
            #line hidden
            
            #line 214 "..\..\add\logsummary.aspx"
            __ctrl.ID = "upCommentsSummaries";
            
            #line default
            #line hidden
            
            #line 214 "..\..\add\logsummary.aspx"
            // In Conditional mode the panel is redrawn on a partial postback only when Update() is
            // called or one of its triggers fires; the filter and button handlers in LogSummary
            // call Update() for this reason.
            __ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the SqlDataSource "dtSrcLogSummary" that rDocuments reads from; only its ID and
        /// owning page are set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControldtSrcLogSummary() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            
            #line 309 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line default
            #line hidden
            this.dtSrcLogSummary = __ctrl;
            __ctrl.TemplateControl = this;
            
            #line 309 "..\..\add\logsummary.aspx"
            __ctrl.ID = "dtSrcLogSummary";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the SqlDataSource "dtSrcUsers" for the user dropdown; LogSummary.InitDataSource
        /// assigns its SelectCommand during Page_Init, so this field must already be set by then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControldtSrcUsers() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            
            #line 310 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line default
            #line hidden
            this.dtSrcUsers = __ctrl;
            __ctrl.TemplateControl = this;
            
            #line 310 "..\..\add\logsummary.aspx"
            __ctrl.ID = "dtSrcUsers";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the SqlDataSource "dtForms" for the forms dropdown; its SelectCommand is
        /// likewise set in LogSummary.InitDataSource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControldtForms() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            
            #line 311 "..\..\add\logsummary.aspx"
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line default
            #line hidden
            this.dtForms = __ctrl;
            __ctrl.TemplateControl = this;
            
            #line 311 "..\..\add\logsummary.aspx"
            __ctrl.ID = "dtForms";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Body of the "content" placeholder: the filter control, the update panel and the three
        /// data sources, separated by whitespace literals. The data sources sit outside the update
        /// panel, and the dropdowns and repeater find them by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 83 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            
            #line default
            #line hidden
            
            #line 85 "..\..\add\logsummary.aspx"
            usercontrols_filter_ascx __ctrl1;
            // Built first, so the filter and its template rows come before the results panel in
            // the rendered output.
            __ctrl1 = this.__BuildControlfilter();
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 85 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 85 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            
            #line default
            #line hidden
            
            #line 214 "..\..\add\logsummary.aspx"
            System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlupCommentsSummaries();
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 214 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 214 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            
            #line default
            #line hidden
            
            #line 309 "..\..\add\logsummary.aspx"
            System.Web.UI.WebControls.SqlDataSource __ctrl3;
            // The data sources render no markup; they are added here so that the controls bound to
            // them by ID can find them.
            __ctrl3 = this.__BuildControldtSrcLogSummary();
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 309 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 309 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            
            #line default
            #line hidden
            
            #line 310 "..\..\add\logsummary.aspx"
            System.Web.UI.WebControls.SqlDataSource __ctrl4;
            __ctrl4 = this.__BuildControldtSrcUsers();
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 310 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 310 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            
            #line default
            #line hidden
            
            #line 311 "..\..\add\logsummary.aspx"
            System.Web.UI.WebControls.SqlDataSource __ctrl5;
            __ctrl5 = this.__BuildControldtForms();
            
            #line default
            #line hidden
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 311 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 311 "..\..\add\logsummary.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the master page, runs culture initialization and registers the "content" template.
        /// The name "content" must match a content placeholder of the master page, or the content
        /// has nowhere to go.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(add_logsummary_aspx __ctrl) {
            // MasterPageFile has to be set here, before the master page is applied to the page.
            __ctrl.MasterPageFile = "~/Master/MasterPage.master";
            this.InitializeCulture();
            // The content is registered as a builder and is only instantiated when the master page
            // builds its placeholders.
            this.AddContentTemplate("content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 82 "..\..\add\logsummary.aspx"
            // The only direct child outside the content template is this line break.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs in a fixed order: base setup, attaching the shared string resource, building the
        /// control tree, registering the shared file dependencies, and enabling request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.add_logsummary_aspx.@__stringResource, 0);
            // The control tree is built here, so every control field is assigned before the page's
            // Init stage and LogSummary.Page_Init can use them.
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.add_logsummary_aspx.@__fileDependencies);
            // Turns on validation for the request collections, which ASP.NET then performs when
            // those values are read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant instead of computing a hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1939205464;
        }
        
        /// <summary>
        /// Passes request handling straight to the Page base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
