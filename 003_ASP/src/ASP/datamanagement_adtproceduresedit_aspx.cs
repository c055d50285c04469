/*
 * Builds a single data-entry web form inside a master page and hands every input control to the
 * base class through its fields. The constructor fills three static values on first use: a string
 * resource, a wrapped list of dependency paths and a flag that stops the setup from running again.
 * FrameworkInitialize then builds the tree. It registers two content templates. The "content" one
 * creates an UpdatePanel, whose own template lays out an HTML table of labels, drop-downs, text
 * boxes, hidden companion checkboxes and two buttons. It also creates five SqlDataSources that the
 * drop-downs find by ID. User actions reach the base class through the handlers wired here:
 * cbGroup_CheckedChanged, SubmitClicked and CancelClicked.
 */
namespace ASP {
    #line 1 ".\DataManagement\AdtProceduresEdit.aspx"
    using System;
    
    #line default
    #line hidden
    
    #line 4 ".\DataManagement\AdtProceduresEdit.aspx"
    using System.Web;
    
    #line default
    #line hidden
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LantaVio;
    using LantaVio.Extenders;
    
    
    #line 9 ".\DataManagement\AdtProceduresEdit.aspx"
    
    #line default
    #line hidden
    
    
    /// <summary>
    /// Page handler that derives from the form's base class and implements IHttpHandler. None of
    /// the control fields it assigns, such as lblTitle, txtNo, ddlParent or btnSubmit, are declared
    /// in this class, so they come from the base class. That is how the base class's event handlers
    /// reach the very instances built here. Each private builder creates one control, stores it in
    /// its field and returns it. The template methods then add it to its parent in render order.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class datamanagement_adtproceduresedit_aspx : DataManagement_MngAdtProceduresEdit, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of this page in the application domain. It
        /// starts false and the constructor sets it true at the end of its one-time block. After
        /// that, later instances skip reading the string resource and rebuilding the dependency
        /// list, and reuse the two static objects below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds whatever ReadStringResource returned on the first construction.
        /// FrameworkInitialize hands it to SetStringResourcePointer at offset 0 for every instance,
        /// so all instances share this one object.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the fourteen dependency paths built in the constructor.
        /// FrameworkInitialize attaches it to each new instance with AddWrappedFileDependencies, so
        /// the list is built once but registered on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// The per-instance work is setting AppRelativeVirtualPath and ScriptTimeout on every
        /// construction. The static block in between runs only while __initialized is false.
        /// Because the flag is set as the block's last step, an exception thrown inside the block
        /// leaves it false, and the next construction tries the whole block again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public datamanagement_adtproceduresedit_aspx() {
            string[] dependencies;
            ((System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/DataManagement/AdtProceduresEdit.aspx";
            if ((datamanagement_adtproceduresedit_aspx.@__initialized == false)) {
                datamanagement_adtproceduresedit_aspx.@__stringResource = ((System.Web.UI.TemplateControl)(this)).ReadStringResource();
                // The array length must equal the number of assignments that follow: indexes 0
                // through 13 give fourteen. Adding a path without enlarging the array throws
                // IndexOutOfRangeException on the first construction.
                dependencies = new string[14];
                // The list mixes markup paths and their matching code paths: this page, the master
                // page and four user controls. Their order carries no meaning in the code shown;
                // only membership does.
                dependencies[0] = "~/Dialogs/AddCellComment.ascx";
                dependencies[1] = "~/DataManagement/AdtProceduresEdit.aspx";
                dependencies[2] = "~/Dialogs/CellComments.ascx";
                dependencies[3] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[4] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[5] = "~/UserControls/Message.ascx";
                dependencies[6] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[7] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[8] = "~/Master/DataManagement.master";
                dependencies[9] = "~/DataManagement/AdtProceduresEdit.aspx.cs";
                dependencies[10] = "~/Dialogs/CellLog.ascx.cs";
                dependencies[11] = "~/Master/DataManagement.master.cs";
                dependencies[12] = "~/UserControls/Message.ascx.cs";
                dependencies[13] = "~/Dialogs/CellLog.ascx";
                // The paths are wrapped once and kept in the static field. Later instances reuse
                // that object rather than calling GetWrappedFileDependencies again.
                datamanagement_adtproceduresedit_aspx.@__fileDependencies = ((System.Web.UI.TemplateControl)(this)).GetWrappedFileDependencies(dependencies);
                // Setting the flag only after both static fields hold values means later instances
                // never see the flag true while a field is still unset.
                datamanagement_adtproceduresedit_aspx.@__initialized = true;
            }
            #line 9 ".\DataManagement\AdtProceduresEdit.aspx"
            // HttpServerUtility.ScriptTimeout is measured in seconds, so 30000000 allows 30000000
            // / 86400 ≈ 347 days before the request is timed out. It is set on every construction,
            // so it applies to each request this page handles.
            this.Server.ScriptTimeout = 30000000;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the body of the "cphDocTitle" content template. __BuildControlTree registers this
        /// method under that key, and it runs when the master page instantiates the matching
        /// placeholder. It adds exactly one literal control to the container it is given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlcphDocTitle(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 10 ".\DataManagement\AdtProceduresEdit.aspx"

            // The literal is written out verbatim, including its leading and trailing line breaks
            // and spaces. Whitespace edits here show up in the rendered title area.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    Audito procedūros\r\n"));

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the caption label for the form. The pattern repeats in every builder below:
        /// create the control, store it in the base-class field, set TemplateControl, apply the
        /// skin, then set properties. The caller adds the returned control to its parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned before any property is set. That way the base class sees this
            // exact instance, and it is the object that gets added to the tree.
            this.lblTitle = @__ctrl;
            // TemplateControl is set before ApplyStyleSheetSkin so the control already belongs to
            // this page when the skin is looked up.
            @__ctrl.TemplateControl = this;
            
            #line 19 ".\DataManagement\AdtProceduresEdit.aspx"
            // The style-sheet skin is applied before ID and Text are set. Any value the skin
            // supplies for these properties is therefore overwritten by the explicit assignments
            // that follow.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 19 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "lblTitle";
            
            #line default
            #line hidden
            
            #line 19 ".\DataManagement\AdtProceduresEdit.aspx"
            // This is only the starting caption. Anything the base class writes to lblTitle.Text
            // later in the request replaces it, because this builder runs earlier.
            @__ctrl.Text = "Naujo įrašo įrašymas";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the parent drop-down. It has no static items; its rows come from dtSrcProcedures
        /// when it binds. Each row from that source must expose "Text" and "Value" columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlParent() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlParent = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 26 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 26 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "ddlParent";
            
            #line default
            #line hidden
            
            #line 26 ".\DataManagement\AdtProceduresEdit.aspx"
            // CssClass only adds the class name "Nullable" to the rendered element. Nothing in
            // this method gives the list an empty entry.
            @__ctrl.CssClass = "Nullable";
            
            #line default
            #line hidden
            
            #line 27 ".\DataManagement\AdtProceduresEdit.aspx"
            // DataSourceID links the list to the SqlDataSource by ID string, not by reference.
            // Renaming dtSrcProcedures without changing this value breaks binding, and the control
            // raises an error when it cannot find the ID. With DataSourceID set, the list binds
            // itself before rendering whenever it needs data, without an explicit DataBind call.
            @__ctrl.DataSourceID = "dtSrcProcedures";
            
            #line default
            #line hidden
            
            #line 28 ".\DataManagement\AdtProceduresEdit.aspx"
            // The displayed text of each item is read from the "Text" column of each row. If a row
            // lacks that column, binding throws.
            @__ctrl.DataTextField = "Text";
            
            #line default
            #line hidden
            
            #line 29 ".\DataManagement\AdtProceduresEdit.aspx"
            // The item value, which is what SelectedValue returns after a postback, comes from the
            // "Value" column.
            @__ctrl.DataValueField = "Value";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the number text box. It has no validation or format of its own; the numeric
        /// formatting comes from FormatExtender1, which points at it by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtNo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 36 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 36 ".\DataManagement\AdtProceduresEdit.aspx"
            // The ID "txtNo" must stay equal to FormatExtender1's TargetControlID. That link is by
            // string, so renaming only one side detaches the extender.
            @__ctrl.ID = "txtNo";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the extender attached to txtNo. Properties are set through casts to Control and
        /// ExtenderControl, and FormatType is set directly on the extender's own type.
        /// FormatExpression is not assigned here; it is set only in the DataBinding handler wired
        /// at the end of this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Extenders.FormatExtender @__BuildControlFormatExtender1() {
            LantaVio.Extenders.FormatExtender @__ctrl;
            @__ctrl = new LantaVio.Extenders.FormatExtender();
            this.FormatExtender1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            
            #line 39 ".\DataManagement\AdtProceduresEdit.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 39 ".\DataManagement\AdtProceduresEdit.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "FormatExtender1";
            
            #line default
            #line hidden
            
            #line 40 ".\DataManagement\AdtProceduresEdit.aspx"
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtNo";
            
            #line default
            #line hidden
            
            #line 41 ".\DataManagement\AdtProceduresEdit.aspx"
            // FormatType selects numeric handling. The exact pattern comes later, from
            // FormatExpression in __DataBindingFormatExtender1.
            @__ctrl.FormatType = LantaVio.FormatTypes.Number;
            
            #line default
            #line hidden
            ((System.Web.UI.Control)(@__ctrl)).DataBinding += new System.EventHandler(this.@__DataBindingFormatExtender1);
            // The DataBinding subscription above means FormatExpression stays unset unless
            // DataBind reaches this extender, either directly or through an ancestor.
            return @__ctrl;
        }

        /// <summary>
        /// Runs when the extender raises DataBinding and sets its FormatExpression. Target is the
        /// sender cast back to the extender type. If DataBind is never called on the extender or
        /// any ancestor, this handler never runs.
        /// </summary>
        public void @__DataBindingFormatExtender1(object sender, System.EventArgs e) {
            LantaVio.Extenders.FormatExtender Target = ((LantaVio.Extenders.FormatExtender)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Target.BindingContainer));
            
            #line 39 ".\DataManagement\AdtProceduresEdit.aspx"
            // Convert.ToString(string, IFormatProvider) returns the string itself, so
            // FormatExpression becomes exactly "{0:N0}" whatever the culture. As a .NET format, N0
            // rounds to no decimals and adds group separators: 1234.5 gives "1,235" under en-US.
            Target.FormatExpression = System.Convert.ToString("{0:N0}", System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the single-line text box for the main description field. Only its ID and the
        /// "Description" class are set; no length limit or required check is attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAdtProcedure() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAdtProcedure = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 47 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 47 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "txtAdtProcedure";
            
            #line default
            #line hidden
            
            #line 47 ".\DataManagement\AdtProceduresEdit.aspx"
            // "Description" is a class name only; it affects styling and has no server-side
            // behaviour.
            @__ctrl.CssClass = "Description";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the only checkbox here that posts back on its own and the only one that is
        /// visible from the start. Toggling it submits the form at once, and because it sits inside
        /// the UpdatePanel's content, the submit is an asynchronous partial postback.
        /// cbGroup_CheckedChanged then runs in the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbGroup() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 54 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 54 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "cbGroup";
            
            #line default
            #line hidden
            
            #line 54 ".\DataManagement\AdtProceduresEdit.aspx"
            // With AutoPostBack true, the browser submits as soon as the box is clicked. Without
            // it, the change would be seen only on the next submit by a button.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 55 ".\DataManagement\AdtProceduresEdit.aspx"
            // CheckedChanged is raised only when the posted state differs from the state kept from
            // the previous render, not on every postback.
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbGroup_CheckedChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first of eight companion checkboxes. All eight have the text "Taikyti visai
        /// grupei", start hidden and have no AutoPostBack or handler. Each is added just before the
        /// input it accompanies, inside the same table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbAdtFieldGroup() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbAdtFieldGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 64 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 64 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "cbAdtFieldGroup";
            
            #line default
            #line hidden
            
            #line 64 ".\DataManagement\AdtProceduresEdit.aspx"
            // The "adtPrcCheckBox" class is shared by most of the companion checkboxes.
            // cbMtdReferenceGroup and cbDocumentGroup add one extra class each.
            @__ctrl.CssClass = "adtPrcCheckBox";
            
            #line default
            #line hidden
            
            #line 65 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Text = "Taikyti visai grupei";
            
            #line default
            #line hidden
            
            #line 66 ".\DataManagement\AdtProceduresEdit.aspx"
            // A control with Visible false renders no HTML and posts no value, so its Checked
            // state stays whatever view state holds. Only server code that sets Visible to true
            // makes it appear.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the drop-down that is filled from dtSrcAdtFields. Like every list here, it relies
        /// on that source's rows having "Text" and "Value" columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlAdtField() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAdtField = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 71 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 71 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "ddlAdtField";
            
            #line default
            #line hidden
            
            #line 72 ".\DataManagement\AdtProceduresEdit.aspx"
            // "adtPrcNullable" is a class name only. The same class is used on every companion
            // input after this one: ddlAdtField, txtMtdReference, ddlDocuments, ddlAssertions,
            // both user lists and both target boxes.
            @__ctrl.CssClass = "adtPrcNullable";
            
            #line default
            #line hidden
            
            #line 73 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.DataSourceID = "dtSrcAdtFields";
            
            #line default
            #line hidden
            
            #line 74 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.DataTextField = "Text";
            
            #line default
            #line hidden
            
            #line 75 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.DataValueField = "Value";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Companion checkbox for txtMtdReference. Its CssClass holds two space-separated classes,
        /// "adtPrcCheckBox Description", which the browser applies together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbMtdReferenceGroup() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbMtdReferenceGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 82 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 82 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "cbMtdReferenceGroup";
            
            #line default
            #line hidden
            
            #line 82 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.CssClass = "adtPrcCheckBox Description";
            
            #line default
            #line hidden
            
            #line 83 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Text = "Taikyti visai grupei";
            
            #line default
            #line hidden
            
            #line 84 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the reference text box. It differs from the other text boxes in having a fixed
        /// width and multiline mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtMtdReference() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMtdReference = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 89 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 89 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "txtMtdReference";
            
            #line default
            #line hidden
            
            #line 89 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.CssClass = "adtPrcNullable";
            
            #line default
            #line hidden
            
            #line 90 ".\DataManagement\AdtProceduresEdit.aspx"
            // Unit(400D, Pixel) renders as a width of 400px in the element's style. Because it is
            // set after ApplyStyleSheetSkin, it wins over any skin width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 90 ".\DataManagement\AdtProceduresEdit.aspx"
            // MultiLine makes the box render as a textarea, so line breaks typed by the user are
            // kept in Text. Rows and Columns are not set, so the height is left to the browser and
            // styles.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Companion checkbox for ddlDocuments. The extra "noWrap" class appears here and on
        /// ddlDocuments, and nowhere else in this form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbDocumentGroup() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbDocumentGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 98 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 98 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "cbDocumentGroup";
            
            #line default
            #line hidden
            
            #line 98 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.CssClass = "noWrap adtPrcCheckBox";
            
            #line default
            #line hidden
            
            #line 99 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Text = "Taikyti visai grupei";
            
            #line default
            #line hidden
            
            #line 100 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the documents drop-down from dtSrcDocuments. Here DataSourceID is assigned before
        /// CssClass, unlike the other lists. These property assignments are independent, so the
        /// order makes no difference.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlDocuments() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDocuments = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 105 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 105 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "ddlDocuments";
            
            #line default
            #line hidden
            
            #line 106 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.DataSourceID = "dtSrcDocuments";
            
            #line default
            #line hidden
            
            #line 107 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.CssClass = "noWrap adtPrcNullable";
            
            #line default
            #line hidden
            
            #line 108 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.DataTextField = "Text";
            
            #line default
            #line hidden
            
            #line 109 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.DataValueField = "Value";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Companion checkbox for ddlAssertions; its setup is identical to cbAdtFieldGroup apart
        /// from the ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbAssertionGroup() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbAssertionGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 115 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 115 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "cbAssertionGroup";
            
            #line default
            #line hidden
            
            #line 115 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.CssClass = "adtPrcCheckBox";
            
            #line default
            #line hidden
            
            #line 116 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Text = "Taikyti visai grupei";
            
            #line default
            #line hidden
            
            #line 117 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the drop-down filled from dtSrcAssertions, with the same "Text"/"Value" column
        /// contract as the other lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlAssertions() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAssertions = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 122 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 122 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "ddlAssertions";
            
            #line default
            #line hidden
            
            #line 123 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.DataSourceID = "dtSrcAssertions";
            
            #line default
            #line hidden
            
            #line 124 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.CssClass = "adtPrcNullable";
            
            #line default
            #line hidden
            
            #line 125 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.DataTextField = "Text";
            
            #line default
            #line hidden
            
            #line 126 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.DataValueField = "Value";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Companion checkbox for ddlExcUsers; hidden at start and without a handler, like the
        /// others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbExcUserGroup() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbExcUserGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 132 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 132 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "cbExcUserGroup";
            
            #line default
            #line hidden
            
            #line 132 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.CssClass = "adtPrcCheckBox";
            
            #line default
            #line hidden
            
            #line 133 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Text = "Taikyti visai grupei";
            
            #line default
            #line hidden
            
            #line 134 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first of two lists that share dtSrcUsers. When both bind, each asks the
        /// source for its rows separately unless caching is enabled on it, so the query can run
        /// twice per request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlExcUsers() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlExcUsers = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 139 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 139 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "ddlExcUsers";
            
            #line default
            #line hidden
            
            #line 140 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.CssClass = "adtPrcNullable";
            
            #line default
            #line hidden
            
            #line 141 ".\DataManagement\AdtProceduresEdit.aspx"
            // Same DataSourceID as ddlVrfUsers. Changing what dtSrcUsers returns changes both
            // lists at once.
            @__ctrl.DataSourceID = "dtSrcUsers";
            
            #line default
            #line hidden
            
            #line 142 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.DataTextField = "Text";
            
            #line default
            #line hidden
            
            #line 143 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.DataValueField = "Value";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Companion checkbox for ddlVrfUsers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbVrfUserGroup() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbVrfUserGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 149 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 149 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "cbVrfUserGroup";
            
            #line default
            #line hidden
            
            #line 149 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.CssClass = "adtPrcCheckBox";
            
            #line default
            #line hidden
            
            #line 150 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Text = "Taikyti visai grupei";
            
            #line default
            #line hidden
            
            #line 151 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second list bound to dtSrcUsers. It shows the same items as ddlExcUsers, but
        /// its selection is separate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlVrfUsers() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlVrfUsers = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 156 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 156 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "ddlVrfUsers";
            
            #line default
            #line hidden
            
            #line 157 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.CssClass = "adtPrcNullable";
            
            #line default
            #line hidden
            
            #line 158 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.DataSourceID = "dtSrcUsers";
            
            #line default
            #line hidden
            
            #line 159 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.DataTextField = "Text";
            
            #line default
            #line hidden
            
            #line 160 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.DataValueField = "Value";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Companion checkbox for txtTrgDuration. Its ID lacks the "Group" ending the other seven
        /// use, but its configuration is the same.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbTrgDuration() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbTrgDuration = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 166 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 166 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "cbTrgDuration";
            
            #line default
            #line hidden
            
            #line 166 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.CssClass = "adtPrcCheckBox";
            
            #line default
            #line hidden
            
            #line 167 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Text = "Taikyti visai grupei";
            
            #line default
            #line hidden
            
            #line 168 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the duration text box. Numeric formatting is attached by FormatExtender2 through
        /// TargetControlID "txtTrgDuration".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTrgDuration() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTrgDuration = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 173 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 173 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "txtTrgDuration";
            
            #line default
            #line hidden
            
            #line 173 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.CssClass = "adtPrcNullable";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the extender for txtTrgDuration. It is set up like FormatExtender1, also with
        /// FormatType Number, but gets a two-decimal expression in its DataBinding handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Extenders.FormatExtender @__BuildControlFormatExtender2() {
            LantaVio.Extenders.FormatExtender @__ctrl;
            @__ctrl = new LantaVio.Extenders.FormatExtender();
            this.FormatExtender2 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            
            #line 176 ".\DataManagement\AdtProceduresEdit.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 176 ".\DataManagement\AdtProceduresEdit.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "FormatExtender2";
            
            #line default
            #line hidden
            
            #line 177 ".\DataManagement\AdtProceduresEdit.aspx"
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtTrgDuration";
            
            #line default
            #line hidden
            
            #line 178 ".\DataManagement\AdtProceduresEdit.aspx"
            // Numeric handling again. Only the FormatExpression set in
            // __DataBindingFormatExtender2 separates this from FormatExtender1.
            @__ctrl.FormatType = LantaVio.FormatTypes.Number;
            
            #line default
            #line hidden
            ((System.Web.UI.Control)(@__ctrl)).DataBinding += new System.EventHandler(this.@__DataBindingFormatExtender2);
            return @__ctrl;
        }

        /// <summary>
        /// Sets FormatExpression when FormatExtender2 is data-bound. As with the first extender, it
        /// stays unset until DataBind reaches it.
        /// </summary>
        public void @__DataBindingFormatExtender2(object sender, System.EventArgs e) {
            LantaVio.Extenders.FormatExtender Target = ((LantaVio.Extenders.FormatExtender)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Target.BindingContainer));
            
            #line 176 ".\DataManagement\AdtProceduresEdit.aspx"
            // "{0:N2}" keeps two decimals with group separators. Under en-US, 1234.5 gives
            // "1,234.50" and 0.255 gives "0.26". The string passes through Convert.ToString
            // unchanged.
            Target.FormatExpression = System.Convert.ToString("{0:N2}", System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Companion checkbox for txtTrgDate; the last of the eight hidden "Taikyti visai grupei"
        /// boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbTrgDate() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbTrgDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 184 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 184 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "cbTrgDate";
            
            #line default
            #line hidden
            
            #line 184 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.CssClass = "adtPrcCheckBox";
            
            #line default
            #line hidden
            
            #line 185 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Text = "Taikyti visai grupei";
            
            #line default
            #line hidden
            
            #line 186 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the date text box. It is a plain text box, so any date format comes only from
        /// FormatExtender3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTrgDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTrgDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 191 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 191 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "txtTrgDate";
            
            #line default
            #line hidden
            
            #line 191 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.CssClass = "adtPrcNullable";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the extender that targets txtTrgDate with FormatType Date, the only extender here
        /// that is not numeric.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LantaVio.Extenders.FormatExtender @__BuildControlFormatExtender3() {
            LantaVio.Extenders.FormatExtender @__ctrl;
            @__ctrl = new LantaVio.Extenders.FormatExtender();
            this.FormatExtender3 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            
            #line 194 ".\DataManagement\AdtProceduresEdit.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 194 ".\DataManagement\AdtProceduresEdit.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "FormatExtender3";
            
            #line default
            #line hidden
            
            #line 195 ".\DataManagement\AdtProceduresEdit.aspx"
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtTrgDate";
            
            #line default
            #line hidden
            
            #line 196 ".\DataManagement\AdtProceduresEdit.aspx"
            // Date handling. The pattern comes from FormatExpression, which is set only in
            // __DataBindingFormatExtender3.
            @__ctrl.FormatType = LantaVio.FormatTypes.Date;
            
            #line default
            #line hidden
            ((System.Web.UI.Control)(@__ctrl)).DataBinding += new System.EventHandler(this.@__DataBindingFormatExtender3);
            return @__ctrl;
        }

        /// <summary>
        /// Sets FormatExtender3's FormatExpression during its DataBinding event, following the same
        /// pattern as the two numeric extenders.
        /// </summary>
        public void @__DataBindingFormatExtender3(object sender, System.EventArgs e) {
            LantaVio.Extenders.FormatExtender Target = ((LantaVio.Extenders.FormatExtender)(sender));
            System.Web.UI.Control BindingContainer = ((System.Web.UI.Control)(Target.BindingContainer));
            
            #line 194 ".\DataManagement\AdtProceduresEdit.aspx"
            // "{0:d}" is the short-date standard format, so the pattern follows CurrentCulture at
            // the time of formatting. Under en-US, that pattern is M/d/yyyy.
            Target.FormatExpression = System.Convert.ToString("{0:d}", System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the submit button. Its Click goes to SubmitClicked in the base class. Because it
        /// sits inside the UpdatePanel's template, clicking it makes an asynchronous postback, not
        /// a full page reload.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSubmit() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSubmit = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 206 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 206 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "btnSubmit";
            
            #line default
            #line hidden
            
            #line 206 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Text = "Įrašymas";
            
            #line default
            #line hidden
            
            #line 207 ".\DataManagement\AdtProceduresEdit.aspx"
            // The Click handler runs in the postback event phase, after the page has loaded the
            // posted values into the text boxes and lists.
            @__ctrl.Click += new System.EventHandler(this.SubmitClicked);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cancel button, wired to CancelClicked. It also posts back asynchronously,
        /// because it is inside the same panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 210 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 210 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "btnCancel";
            
            #line default
            #line hidden
            
            #line 210 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Text = "Atsisakymas";
            
            #line default
            #line hidden
            
            #line 211 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.Click += new System.EventHandler(this.CancelClicked);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the message user control. It is set up with InitializeAsUserControl(this.Page)
        /// rather than the TemplateControl and skin steps, which gives the user control its page
        /// and lets it build its own children. Only its ID is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrols_message_ascx @__BuildControlmyErrMsg() {
            usercontrols_message_ascx @__ctrl;
            @__ctrl = new usercontrols_message_ascx();
            this.myErrMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line 215 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "myErrMsg";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the UpdatePanel's content. Literal HTML and controls are added in the exact order
        /// they render. Each table row's markup is split across the literal before and after its
        /// controls, so a row's open and close tags live in different strings. Editing one literal
        /// without its neighbour unbalances the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 13 ".\DataManagement\AdtProceduresEdit.aspx"
            // Opens the table and the caption cell that lblTitle goes into. The matching closing
            // tags are at the start of the next literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table class=\"dataEntryTable\">\r\n                <tr>\r\n                    <" +
                        "td colspan=\"2\" class=\"caption\">\r\n                        "));

            
            #line default
            #line hidden
            
            #line 18 ".\DataManagement\AdtProceduresEdit.aspx"
            // Calling the builder here is what assigns the lblTitle field. Every field set by this
            // template stays unset until the panel instantiates the template.
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTitle();

            #line default
            #line hidden
            
            #line 18 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 21 ".\DataManagement\AdtProceduresEdit.aspx"
            // Closes the caption row and opens the row for ddlParent, ending partway through the
            // input cell so the list renders inside it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n      " +
                        "              <td class=\"label\">\r\n                        Pagrindas:\r\n             " +
                        "       </td>\r\n                    <td class=\"input\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 26 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControlddlParent();

            #line default
            #line hidden
            
            #line 26 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 31 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n     " +
                        "               <td class=\"label\">\r\n                        Numeris:\r\n                  " +
                        "  </td>\r\n                    <td class=\"input\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 36 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltxtNo();

            #line default
            #line hidden
            
            #line 36 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 37 ".\DataManagement\AdtProceduresEdit.aspx"
            // Only whitespace sits between txtNo and its extender. The extender renders no visible
            // field of its own here; it refers to txtNo by ID.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 38 ".\DataManagement\AdtProceduresEdit.aspx"
            LantaVio.Extenders.FormatExtender @__ctrl4 = this.@__BuildControlFormatExtender1();

            #line default
            #line hidden
            
            #line 38 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 43 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n     " +
                        "               <td class=\"label\">\r\n                        Audito procedūra:\r\n       " +
                        "             </td>\r\n                    <td class=\"input\">\r\n                     " +
                        "   "));
            
            #line default
            #line hidden
            
            #line 47 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltxtAdtProcedure();

            #line default
            #line hidden
            
            #line 47 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 50 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n     " +
                        "               <td class=\"label\">\r\n                        Ar grupė:\r\n                " +
                        "    </td>\r\n                    <td class=\"input\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 54 ".\DataManagement\AdtProceduresEdit.aspx"
            // cbGroup is the only control in its cell; unlike the rows below, it has no companion
            // checkbox.
            System.Web.UI.WebControls.CheckBox @__ctrl6 = this.@__BuildControlcbGroup();

            #line default
            #line hidden
            
            #line 54 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 56 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n     " +
                        "               <td class=\"label\">\r\n                        Audito sritis:\r\n       " +
                        "             </td>\r\n                    <td class=\"input\">\r\n                     " +
                        "   "));
            
            #line default
            #line hidden
            
            #line 64 ".\DataManagement\AdtProceduresEdit.aspx"
            // In each companion row, the hidden checkbox is added immediately before its input in
            // the same cell. Once shown, it renders just ahead of the field it goes with.
            System.Web.UI.WebControls.CheckBox @__ctrl7 = this.@__BuildControlcbAdtFieldGroup();

            #line default
            #line hidden
            
            #line 64 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 64 ".\DataManagement\AdtProceduresEdit.aspx"
            // Added right after cbAdtFieldGroup with no literal between them, so the two render
            // back to back in the output.
            System.Web.UI.WebControls.DropDownList @__ctrl8 = this.@__BuildControlddlAdtField();

            #line default
            #line hidden
            
            #line 64 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 78 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n     " +
                        "               <td class=\"label\">\r\n                        Metodinė nuoroda:\r\n       " +
                        "             </td>\r\n                    <td class=\"input\">\r\n                     " +
                        "   "));
            
            #line default
            #line hidden
            
            #line 82 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl9 = this.@__BuildControlcbMtdReferenceGroup();

            #line default
            #line hidden
            
            #line 82 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 82 ".\DataManagement\AdtProceduresEdit.aspx"
            // The textarea follows its companion checkbox directly, so both share the cell opened
            // by the literal above.
            System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControltxtMtdReference();

            #line default
            #line hidden
            
            #line 82 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 94 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n     " +
                        "               <td class=\"label\">\r\n                        Dokumentas:\r\n" +
                        "                    </td>\r\n                    <td class=\"input\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 98 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl11 = this.@__BuildControlcbDocumentGroup();

            #line default
            #line hidden
            
            #line 98 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 98 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl12 = this.@__BuildControlddlDocuments();

            #line default
            #line hidden
            
            #line 98 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 112 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n     " +
                        "               <td class=\"label\">\r\n                        Tvirtinimas:\r\n             " +
                        "       </td>\r\n                    <td class=\"input\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 115 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl13 = this.@__BuildControlcbAssertionGroup();

            #line default
            #line hidden
            
            #line 115 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            
            #line 115 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl14 = this.@__BuildControlddlAssertions();

            #line default
            #line hidden
            
            #line 115 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            
            #line 129 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n     " +
                        "               <td class=\"label\">\r\n                        Vykdytojas:\r\n" +
                        "                    </td>\r\n                    <td class=\"input\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 132 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl15 = this.@__BuildControlcbExcUserGroup();

            #line default
            #line hidden
            
            #line 132 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl15);
            
            #line default
            #line hidden
            
            #line 132 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl16 = this.@__BuildControlddlExcUsers();

            #line default
            #line hidden
            
            #line 132 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl16);
            
            #line default
            #line hidden
            
            #line 146 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n     " +
                        "               <td class=\"label\">\r\n                        Tikrintojas:\r\n" +
                        "                    </td>\r\n                    <td class=\"input\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 149 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl17 = this.@__BuildControlcbVrfUserGroup();

            #line default
            #line hidden
            
            #line 149 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl17);
            
            #line default
            #line hidden
            
            #line 149 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl18 = this.@__BuildControlddlVrfUsers();

            #line default
            #line hidden
            
            #line 149 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl18);
            
            #line default
            #line hidden
            
            #line 163 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n     " +
                        "               <td class=\"label\">\r\n                        Numatoma trukmė (val.):" +
                        "\r\n                    </td>\r\n                    <td class=\"input\">\r\n     " +
                        "                   "));
            
            #line default
            #line hidden
            
            #line 166 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl19 = this.@__BuildControlcbTrgDuration();

            #line default
            #line hidden
            
            #line 166 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl19);
            
            #line default
            #line hidden
            
            #line 166 ".\DataManagement\AdtProceduresEdit.aspx"
            // Text box and extender for the duration row, in the same order as txtNo and
            // FormatExtender1: box, whitespace literal, then extender.
            System.Web.UI.WebControls.TextBox @__ctrl20 = this.@__BuildControltxtTrgDuration();

            #line default
            #line hidden
            
            #line 166 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl20);
            
            #line default
            #line hidden
            
            #line 174 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 175 ".\DataManagement\AdtProceduresEdit.aspx"
            LantaVio.Extenders.FormatExtender @__ctrl21 = this.@__BuildControlFormatExtender2();

            #line default
            #line hidden
            
            #line 175 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl21);
            
            #line default
            #line hidden
            
            #line 180 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n     " +
                        "               <td class=\"label\">\r\n                        Numatomas terminas:\r\n    " +
                        "                </td>\r\n                    <td class=\"input\">\r\n                 " +
                        "       "));
            
            #line default
            #line hidden
            
            #line 184 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl22 = this.@__BuildControlcbTrgDate();

            #line default
            #line hidden
            
            #line 184 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl22);
            
            #line default
            #line hidden
            
            #line 184 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl23 = this.@__BuildControltxtTrgDate();

            #line default
            #line hidden
            
            #line 184 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl23);
            
            #line default
            #line hidden
            
            #line 192 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 193 ".\DataManagement\AdtProceduresEdit.aspx"
            LantaVio.Extenders.FormatExtender @__ctrl24 = this.@__BuildControlFormatExtender3();

            #line default
            #line hidden
            
            #line 193 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl24);
            
            #line default
            #line hidden
            
            #line 198 ".\DataManagement\AdtProceduresEdit.aspx"
            // Closes the last input row and opens the full-width buttons cell that holds btnSubmit
            // and btnCancel.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n     " +
                        "               <td colspan=\"2\" class=\"buttons\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 206 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.Button @__ctrl25 = this.@__BuildControlbtnSubmit();

            #line default
            #line hidden
            
            #line 206 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl25);
            
            #line default
            #line hidden
            
            #line 208 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 209 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.Button @__ctrl26 = this.@__BuildControlbtnCancel();

            #line default
            #line hidden
            
            #line 209 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl26);
            
            #line default
            #line hidden
            
            #line 213 ".\DataManagement\AdtProceduresEdit.aspx"
            // Closes the buttons row and the table. myErrMsg is placed after the table but still
            // inside this template, so it is redrawn with every partial refresh of the panel.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            " +
                        "</table>\r\n            "));
            
            #line default
            #line hidden
            
            #line 215 ".\DataManagement\AdtProceduresEdit.aspx"
            usercontrols_message_ascx @__ctrl27 = this.@__BuildControlmyErrMsg();

            #line default
            #line hidden
            
            #line 215 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl27);
            
            #line default
            #line hidden
            
            #line 216 ".\DataManagement\AdtProceduresEdit.aspx"
            // Ends the template with a line break element and whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n        "));

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the UpdatePanel that wraps the whole form. It gets the table builder as its
        /// content template and is set to refresh on every asynchronous postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupdDtlAdtProcedures() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.updDtlAdtProcedures = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 12 ".\DataManagement\AdtProceduresEdit.aspx"
            // CompiledTemplateBuilder wraps __BuildControl__control2 without calling it. The
            // method runs only when the panel instantiates its content, and that is when the
            // form's fields receive their controls.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control2);
            
            #line default
            #line hidden
            
            #line 12 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "updDtlAdtProcedures";
            
            #line default
            #line hidden
            
            #line 12 ".\DataManagement\AdtProceduresEdit.aspx"
            // With UpdateMode Always, the panel's content is re-rendered on every asynchronous
            // postback from the page, not only those raised by its own children.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the source that ddlParent reads. Only the ID is assigned in this method; the
        /// drop-down finds the source by matching this ID to its DataSourceID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcProcedures() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcProcedures = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 220 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "dtSrcProcedures";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds dtSrcDocuments, referenced by ddlDocuments. Only its ID is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcDocuments() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcDocuments = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 223 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "dtSrcDocuments";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds dtSrcAdtFields, referenced by ddlAdtField. Only its ID is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcAdtFields() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcAdtFields = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 226 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "dtSrcAdtFields";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds dtSrcAssertions, referenced by ddlAssertions. Only its ID is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcAssertions() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcAssertions = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 229 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "dtSrcAssertions";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds dtSrcUsers, the one source used by two lists: ddlExcUsers and ddlVrfUsers. Only
        /// its ID is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcUsers() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcUsers = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 232 ".\DataManagement\AdtProceduresEdit.aspx"
            @__ctrl.ID = "dtSrcUsers";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body of the "content" template. It adds the UpdatePanel first, then the five
        /// SqlDataSources with whitespace literals between them. The data sources sit beside the
        /// panel, outside its template, and render no markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlcontent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 10 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            #line default
            #line hidden
            
            #line 11 ".\DataManagement\AdtProceduresEdit.aspx"
            // Building the panel here does not build the form yet. Its content template runs
            // later, when the panel instantiates it.
            System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlupdDtlAdtProcedures();

            #line default
            #line hidden
            
            #line 11 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 217 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 218 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.SqlDataSource @__ctrl2 = this.@__BuildControldtSrcProcedures();

            #line default
            #line hidden
            
            #line 218 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 221 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 222 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.SqlDataSource @__ctrl3 = this.@__BuildControldtSrcDocuments();

            #line default
            #line hidden
            
            #line 222 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 224 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 225 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.SqlDataSource @__ctrl4 = this.@__BuildControldtSrcAdtFields();

            #line default
            #line hidden
            
            #line 225 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 227 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 228 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.SqlDataSource @__ctrl5 = this.@__BuildControldtSrcAssertions();

            #line default
            #line hidden
            
            #line 228 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 230 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 231 ".\DataManagement\AdtProceduresEdit.aspx"
            System.Web.UI.WebControls.SqlDataSource @__ctrl6 = this.@__BuildControldtSrcUsers();

            #line default
            #line hidden
            
            #line 231 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 233 ".\DataManagement\AdtProceduresEdit.aspx"
            // Final whitespace after the last data source, closing this template's content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets up the page itself. It names the master page, calls InitializeCulture, and
        /// registers the two content templates under the keys the master page looks up. It then
        /// adds two whitespace literals directly to the page. The templates are not run here; the
        /// master page runs them when it builds its placeholders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(datamanagement_adtproceduresedit_aspx @__ctrl) {
            
            #line 9 ".\DataManagement\AdtProceduresEdit.aspx"
            ((System.Web.UI.Page)(@__ctrl)).MasterPageFile = "~/Master/DataManagement.master";
            
            #line default
            #line hidden
            
            #line 9 ".\DataManagement\AdtProceduresEdit.aspx"
            // InitializeCulture is called before the templates are registered and before any
            // control exists. Any override in the base class therefore sets the culture before
            // CurrentCulture is read in the extenders' DataBinding handlers.
            this.InitializeCulture();
            
            #line default
            #line hidden

            #line 6 ".\DataManagement\AdtProceduresEdit.aspx"
            // The key must match a ContentPlaceHolder ID in the master page. If the master page
            // has no placeholder with that ID, the page fails at runtime.
            this.AddContentTemplate("cphDocTitle", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlcphDocTitle));

            #line default
            #line hidden

            #line 7 ".\DataManagement\AdtProceduresEdit.aspx"
            // Registers the template that holds the form and the data sources, under the "content"
            // key.
            this.AddContentTemplate("content", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlcontent));

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 5 ".\DataManagement\AdtProceduresEdit.aspx"
            // With a master page in use, the page's own direct children added here are only these
            // whitespace literals. Everything visible comes through the content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
            
            #line 234 ".\DataManagement\AdtProceduresEdit.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets up each instance in a fixed order: base initialization, string resource pointer,
        /// control tree, file dependencies, then request validation. The tree must exist before the
        /// request's events run, and the two static values it reads were filled by the constructor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call runs first, so the page's own initialization is done before this class
            // adds anything to it.
            base.FrameworkInitialize();
            // Points the page at the string resource read once in the constructor, starting at
            // offset 0.
            this.SetStringResourcePointer(datamanagement_adtproceduresedit_aspx.@__stringResource, 0);
            // Builds the page-level tree, which registers the content templates and sets the
            // master page.
            this.@__BuildControlTree(this);
            // Attaches the shared wrapped dependency list to this instance.
            this.AddWrappedFileDependencies(datamanagement_adtproceduresedit_aspx.@__fileDependencies);
            // Turns on request validation, which checks form, query string and cookie values when
            // they are read. For example, typing "<b>" into txtMtdReference makes the postback
            // throw HttpRequestValidationException before the base class's handlers can read it.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value instead of computing one. The page framework uses it as the
        /// identity of this page's control hierarchy, so it has to be the same on the request that
        /// renders the form and the one that posts it back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1184264628;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It passes the request straight to the base Page pipeline,
        /// which drives construction, initialization, postback events and rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
