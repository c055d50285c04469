/*
 * Builds and serves a Web Forms page whose content, placed in the master page's "content" region,
 * shows rows from the dtSrcCnsDtLines data source as an HTML table through a repeater, followed by
 * a message control and a save button, all inside one update panel. FrameworkInitialize drives
 * construction: it points the page at the shared string resource, builds the control tree,
 * attaches file dependencies and turns on request validation. For each data row, the repeater's
 * item template creates four data cells and a delete image button, and their DataBinding handlers
 * fill them from the current data item. Static fields hold values computed once by the first
 * instance and reused by every later instance.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// add_f10_x_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class add_f10_x_aspx : global::CnsData, global::System.Web.IHttpHandler {
        
        #region Fields
        
        /// <summary>
        /// Guard for the one-time setup in the constructor; static, so it is shared by every
        /// instance of this page type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Page text read once by ReadStringResource; FrameworkInitialize hands it to each instance
        /// so resource-based literals such as the repeater header can read from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the files in the constructor, built once and attached to each request's
        /// response in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        #endregion
        
        #region Functions
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public add_f10_x_aspx() {
            // Set on every instance, before the guarded block, so each request knows its own
            // virtual path.
            this.AppRelativeVirtualPath = "~/Add/F10_x.aspx";
            // Only an instance that finds the flag false reads the resource and builds the
            // dependency list; later instances skip straight to the timeout line and reuse the
            // static values.
            if ((global::ASP.add_f10_x_aspx.@__initialized == false)) {
                global::ASP.add_f10_x_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The array size must equal the number of entries that follow (14, indices 0
                // through 13), so adding a file means raising this size as well.
                dependencies = new string[14];
                dependencies[0] = "~/Master/MasterPage.master.cs";
                dependencies[1] = "~/Dialogs/AddCellComment.ascx";
                dependencies[2] = "~/Dialogs/CellComments.ascx";
                dependencies[3] = "~/UserControls/Message.ascx.cs";
                dependencies[4] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[5] = "~/UserControls/Message.ascx";
                dependencies[6] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[7] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[8] = "~/Add/F10_x.aspx";
                dependencies[9] = "~/Master/MasterPage.master";
                dependencies[10] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[11] = "~/Dialogs/CellLog.ascx.cs";
                dependencies[12] = "~/Add/F10_x.aspx.cs";
                dependencies[13] = "~/Dialogs/CellLog.ascx";
                // The list is wrapped once here and kept in the static field, so later requests do
                // not rebuild it.
                global::ASP.add_f10_x_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both static values are assigned, so a later instance
                // that sees true finds both fields filled.
                global::ASP.add_f10_x_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and sits outside the guarded block, so it is
            // applied on every construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The header template holds a single literal. Its text is read from the shared string
            // resource at the given offset and length, so SetStringResourcePointer must have run
            // before this template is instantiated.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(27496, 951, true));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control6() {
            global::LantaVio.Cell @__ctrl;
            // Builds the date cell's inner control. The item template calls this once for each
            // repeater row, so every row gets its own instance.
            @__ctrl = new global::LantaVio.Cell();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The stylesheet skin is applied before the explicit property settings below, so those
            // settings override any values the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "date";
            @__ctrl.TableId = "CnsDtLines";
            @__ctrl.ColumnId = "date";
            // Uses the same "{0:d}" pattern as the Eval call in the binding handler below.
            @__ctrl.FormatExpression = "{0:d}";
            @__ctrl.FieldType = global::LantaVio.FieldControlType.Date;
            // The handler runs when the repeater binds the row that contains this cell, and fills
            // RowId and Text from that row's data.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control6);
            return @__ctrl;
        }

        public void @__DataBinding__control6(object sender, System.EventArgs e) {
            global::LantaVio.Cell target = ((global::LantaVio.Cell)(sender));
            // BindingContainer must be a RepeaterItem for this cast to succeed. That holds while
            // the control is built only from the repeater's item template.
            global::System.Web.UI.WebControls.RepeaterItem Container = ((global::System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // GetDataItem returns the item on top of the page's data-binding stack, which the
            // repeater pushes while it binds this row. A null item leaves RowId unchanged.
            if ((this.Page.GetDataItem() != null)) {
                // The unboxing cast requires the "id" value to be a boxed Int32; a long, a decimal
                // or DBNull throws InvalidCastException. For example, an id of 42 gives RowId 42.
                target.RowId = ((int)(this.Eval("id")));
            }
            if ((this.Page.GetDataItem() != null)) {
                // Eval with a format applies the current culture's short date pattern to the
                // value, or returns an empty string for null or DBNull, so an empty date shows as
                // blank text.
                target.Text = System.Convert.ToString(this.Eval("date", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The "td" tag name makes this an HTML table cell inside the row markup emitted by the
            // item template.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableDate");
            // The whitespace literals before and after the inner control reproduce the markup's
            // indentation, so the rendered HTML keeps the layout of the page source.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::LantaVio.Cell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                          "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control8() {
            global::LantaVio.Cell @__ctrl;
            // Follows the same pattern as the date cell, but the field type is Text and the format
            // is a plain "{0}" with no date pattern.
            @__ctrl = new global::LantaVio.Cell();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "noTitle";
            @__ctrl.TableId = "CnsDtLines";
            @__ctrl.ColumnId = "noTitle";
            @__ctrl.FormatExpression = "{0}";
            @__ctrl.FieldType = global::LantaVio.FieldControlType.Text;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            global::LantaVio.Cell target = ((global::LantaVio.Cell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container = ((global::System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.RowId = ((int)(this.Eval("id")));
            }
            if ((this.Page.GetDataItem() != null)) {
                // Convert.ToString with the current culture turns the raw value into text. For
                // example, 7 becomes "7", while null or DBNull becomes an empty string.
                target.Text = System.Convert.ToString(this.Eval("noTitle"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableText");
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::LantaVio.Cell @__ctrl1;
            // Each wrapper cell calls its own builder method, so the cell and its inner control
            // are created together, once per row.
            @__ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                          "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control10() {
            global::LantaVio.Cell @__ctrl;
            // Builds the comment text cell. Apart from the ID and ColumnId, its setup matches the
            // noTitle cell.
            @__ctrl = new global::LantaVio.Cell();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "comment";
            @__ctrl.TableId = "CnsDtLines";
            @__ctrl.ColumnId = "comment";
            @__ctrl.FormatExpression = "{0}";
            @__ctrl.FieldType = global::LantaVio.FieldControlType.Text;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            global::LantaVio.Cell target = ((global::LantaVio.Cell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container = ((global::System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.RowId = ((int)(this.Eval("id")));
            }
            if ((this.Page.GetDataItem() != null)) {
                // A null or DBNull comment becomes an empty string, so the cell renders blank
                // rather than failing.
                target.Text = System.Convert.ToString(this.Eval("comment"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableText");
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::LantaVio.Cell @__ctrl1;
            // Nests the comment control inside its td, in the same way as the other text cells.
            @__ctrl1 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                           "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell @__BuildControl__control12() {
            global::LantaVio.Cell @__ctrl;
            // Builds the note text cell, the fourth and last data column. Its setup matches the
            // comment cell.
            @__ctrl = new global::LantaVio.Cell();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "note";
            @__ctrl.TableId = "CnsDtLines";
            @__ctrl.ColumnId = "note";
            @__ctrl.FormatExpression = "{0}";
            @__ctrl.FieldType = global::LantaVio.FieldControlType.Text;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            global::LantaVio.Cell target = ((global::LantaVio.Cell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container = ((global::System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.RowId = ((int)(this.Eval("id")));
            }
            if ((this.Page.GetDataItem() != null)) {
                // The value is converted with the current culture, which InitializeCulture sets
                // while the control tree is built.
                target.Text = System.Convert.ToString(this.Eval("note"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableEditableText");
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::LantaVio.Cell @__ctrl1;
            // Nests the note control inside its td; this cell sits between the comment cell and
            // the delete cell.
            @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control14() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            // Builds the delete button for one row. Each repeater item gets its own button,
            // carrying that row's key.
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "imgBtnDelete";
            // A click raises Command, which bubbles up to the repeater as an ItemCommand carrying
            // this name and the CommandArgument set at binding time.
            @__ctrl.CommandName = "Delete";
            // The "~/" prefix makes the image path relative to the application root, not to this
            // page's folder.
            @__ctrl.ImageUrl = "~/images/Delete.png";
            @__ctrl.ToolTip = "Panaikinimas";
            // The browser's confirm dialog returns false when the user cancels, and returning
            // false from the click handler stops the postback, so nothing reaches the server.
            @__ctrl.OnClientClick = "return confirm(\'Ar tikrai norite panaikinti įrašą?\');";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton target = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container = ((global::System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // Unlike the cell handlers, there is no null check here; the row's "Id" value is
            // always converted to text. For example, 42 becomes CommandArgument "42", and null or
            // DBNull becomes an empty string.
            target.CommandArgument = System.Convert.ToString(this.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tableImage");
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The item template opens a table row and then adds five cells in a fixed order: date,
            // noTitle, comment, note, delete. Reordering these calls reorders the columns.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <tr>\r\n                          "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                          "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                          "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                           "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The row is closed here; the item template emits only tr content, never table or
            // tbody tags.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </tr>\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The footer closes tbody and table. Since items emit only rows, the opening table and
            // tbody tags have to come from the header literal.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                     </tbody> </table>\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlgrdCnsDtLines() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            // The new repeater is stored in grdCnsDtLines before its templates are set, so other
            // members of the page can reach it through that field.
            this.grdCnsDtLines = @__ctrl;
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.ITemplate @__template;
            // A CompiledTemplateBuilder calls its method each time the template is instantiated:
            // once for the header, once for each data row through the item template, and once for
            // the footer.
            @__template = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.HeaderTemplate = @__template;
            global::System.Web.UI.ITemplate @__template1;
            @__template1 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ItemTemplate = @__template1;
            global::System.Web.UI.ITemplate @__template2;
            @__template2 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));
            @__ctrl.FooterTemplate = @__template2;
            @__ctrl.ID = "grdCnsDtLines";
            // The repeater finds its data source by ID, so this string must match the ID given to
            // the SqlDataSource built later in this class.
            @__ctrl.DataSourceID = "dtSrcCnsDtLines";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrols_message_ascx @__BuildControlmyErrMsg() {
            global::ASP.usercontrols_message_ascx @__ctrl;
            // The message user control is created directly and stored in myErrMsg, so it can be
            // reached from the page.
            @__ctrl = new global::ASP.usercontrols_message_ascx();
            this.myErrMsg = @__ctrl;
            // InitializeAsUserControl ties the control to this page before it is added to the
            // tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "myErrMsg";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlnewLine() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.newLine = @__ctrl;
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Applied before the ID, text and click handler are set, as with the other skinned
            // controls.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "newLine";
            @__ctrl.Text = "Įrašymas";
            // A click on the save button runs newLine_Click on this page.
            @__ctrl.Click += new System.EventHandler(this.newLine_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The panel content holds, in order, the repeater, the message control and the save
            // button. All three are re-rendered whenever the panel updates.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Repeater @__ctrl1;
            @__ctrl1 = this.@__BuildControlgrdCnsDtLines();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                \r\n              "));
            global::ASP.usercontrols_message_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlmyErrMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.@__BuildControlnewLine();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupdGrdCnsDtLines() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.updGrdCnsDtLines = @__ctrl;
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.ITemplate @__template;
            // The panel's content is built through its own template, so the controls in
            // __BuildControl__control2 are created when the panel instantiates that template.
            @__template = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ContentTemplate = @__template;
            @__ctrl.ID = "updGrdCnsDtLines";
            // Block render mode wraps the panel's output in a div rather than a span.
            @__ctrl.RenderMode = global::System.Web.UI.UpdatePanelRenderMode.Block;
            // With UpdateMode Always, the panel's content is refreshed on every asynchronous
            // postback, not only on those that this panel triggers.
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcCnsDtLines() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            // Only the ID is set on the data source here; the repeater reaches it through that ID.
            this.dtSrcCnsDtLines = @__ctrl;
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "dtSrcCnsDtLines";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcontent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The content places the update panel and the data source together inside one div; the
            // data source lies outside the update panel.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        "));
            global::System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlupdGrdCnsDtLines();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl2;
            @__ctrl2 = this.@__BuildControldtSrcCnsDtLines();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.add_f10_x_aspx @__ctrl) {
            ((global::System.Web.UI.Page)(@__ctrl)).MasterPageFile = "~/Master/MasterPage.master";
            // The culture is set before any content is built, so the binding handlers that format
            // dates and text with CurrentCulture use it.
            this.InitializeCulture();
            // The template is registered under the key "content", which must match a placeholder
            // ID in the master page. The template's controls are created when the master
            // instantiates it, not at this point.
            this.AddContentTemplate("content", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlcontent)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Only a newline literal is added at the top level of the page; all visible content
            // comes through the "content" template.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, so the page is prepared before its own tree is added.
            base.FrameworkInitialize();
            // This must run before the control tree is built, because resource-based literals such
            // as the repeater header read their text through this pointer.
            this.SetStringResourcePointer(global::ASP.add_f10_x_aspx.@__stringResource, 0);
            // Builds the whole control tree for this instance, starting from the master page file
            // and the "content" template.
            this.@__BuildControlTree(this);
            // Attaches the static dependency list, built once in the constructor, to this
            // request's response.
            this.AddWrappedFileDependencies(global::ASP.add_f10_x_aspx.@__fileDependencies);
            // ValidateInput marks the request's form, query string and cookie values to be checked
            // when they are first read, not at this call.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant, so every instance of this page type reports the same
            // value.
            return -2070079878;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Delegates the request to the base page, which runs the full page lifecycle,
            // including FrameworkInitialize and data binding.
            base.ProcessRequest(context);
        }
        #endregion
    }
}
#pragma warning restore 1591
