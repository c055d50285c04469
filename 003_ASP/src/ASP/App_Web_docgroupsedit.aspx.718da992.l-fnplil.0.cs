/*
 * Builds the page for editing a document-group record under the data-management master page. The
 * constructor fills three static fields once per type: the string resource, the list of files the
 * page depends on, and the flag marking that setup as done. FrameworkInitialize then registers two
 * content templates. One holds a fixed title literal. The other holds an update panel whose
 * template lays out an HTML table: a parent drop-down, a number box with decimal formatting, a
 * description box, submit and cancel buttons, a message control and a SQL data source. Each
 * builder creates one control, stores it in the page field of the same name and returns it, so the
 * template appends it in markup order.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Implements IHttpHandler so the runtime can hand requests straight to this page; the static
    /// fields below are shared by every instance and every request.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class datamanagement_docgroupsedit_aspx : global::DataManagement_DocGroupsEdit, System.Web.IHttpHandler {
        
        #line 1 "..\..\..\DataManagement\DocGroupsEdit.aspx"
        
        
        #line default
        #line hidden
        /// <summary>
        /// Guards the one-time setup in the constructor and is set only after both other statics
        /// are filled.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Read once from the page's resources and handed to SetStringResourcePointer at offset 0
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the 14 dependency paths, built once and attached to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public datamanagement_docgroupsedit_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/DataManagement/DocGroupsEdit.aspx";
            // Only the first instance fills the statics; later instances reuse them.
            if ((global::ASP.datamanagement_docgroupsedit_aspx.@__initialized == false)) {
                global::ASP.datamanagement_docgroupsedit_aspx.@__stringResource = this.ReadStringResource();
                // The 14 paths are the page markup and code, the master page markup and code,
                // three dialogs and two user controls, each with markup and code (2 + 2 + 6 + 4 =
                // 14).
                dependencies = new string [14];
                dependencies[0] = "~/Dialogs/AddCellComment.ascx";
                dependencies[1] = "~/Dialogs/CellComments.ascx";
                dependencies[2] = "~/UserControls/Message.ascx.cs";
                dependencies[3] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[4] = "~/UserControls/Message.ascx";
                dependencies[5] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[6] = "~/DataManagement/DocGroupsEdit.aspx.cs";
                dependencies[7] = "~/Master/DataManagement.master";
                dependencies[8] = "~/DataManagement/DocGroupsEdit.aspx";
                dependencies[9] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[10] = "~/Dialogs/CellLog.ascx.cs";
                dependencies[11] = "~/Master/DataManagement.master.cs";
                dependencies[12] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[13] = "~/Dialogs/CellLog.ascx";
                global::ASP.datamanagement_docgroupsedit_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so if any step above throws, the flag stays false and the next
                // instance repeats the setup.
                global::ASP.datamanagement_docgroupsedit_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds: 30,000,000 s is about 347 days, so requests to this
            // page are in effect never timed out.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Fills the cphDocTitle placeholder with a single literal of fixed text; it runs through
        /// the template registered in __BuildControlTree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcphDocTitle(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    Dokumentų grupės\r\n"));
        }

        /// <summary>
        /// Caption label placed in the table's first row by __BuildControl__control2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTitle = @__ctrl;
            // As in every builder here, TemplateControl and ApplyStyleSheetSkin come before the
            // other properties, so the stylesheet-theme values go in first and the properties set
            // afterwards override them.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTitle";
            @__ctrl.Text = "Naujo įrašo įrašymas";
            return @__ctrl;
        }

        /// <summary>
        /// Parent-group picker: it shows the Text column and posts back the Value column of the
        /// rows from dtSrcDocGroupsParent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlParentId() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlParentId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlParentId";
            @__ctrl.CssClass = "Nullable";
            // DataSourceID is resolved by ID when the list binds, not now, so the data source can
            // be created later in the same template (it is added after the table).
            @__ctrl.DataSourceID = "dtSrcDocGroupsParent";
            @__ctrl.DataTextField = "Text";
            @__ctrl.DataValueField = "Value";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtNo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtNo";
            return @__ctrl;
        }

        /// <summary>
        /// Attaches decimal formatting to txtNo, which it finds by ID; the extender is added right
        /// after the text box, in the same table cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Extenders.FormatExtender @__BuildControlfeNo() {
            LantaVio.Extenders.FormatExtender @__ctrl;
            @__ctrl = new LantaVio.Extenders.FormatExtender();
            this.feNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "feNo";
            @__ctrl.TargetControlID = "txtNo";
            @__ctrl.FormatType = LantaVio.FormatTypes.Decimal;
            // FormatExpression is not set here but in __DataBindingfeNo, so the extender only gets
            // its pattern when it is data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingfeNo);
            return @__ctrl;
        }
        
        #line 1 "..\..\..\DataManagement\DocGroupsEdit.aspx"
        /// <summary>
        /// Handles the extender's DataBinding event and gives it its format pattern.
        /// </summary>
        public void @__DataBindingfeNo(object sender, System.EventArgs e) {
            LantaVio.Extenders.FormatExtender @__ctrl = ((LantaVio.Extenders.FormatExtender)(sender));
            System.Web.UI.Control Container = @__ctrl.BindingContainer;
            // Convert.ToString of a string returns it unchanged, so the pattern is the literal
            // "{0:#,##0.00}": digit grouping and two decimals, e.g. 1234.5 becomes 1,234.50 under
            // a culture with comma grouping and a point decimal.
            @__ctrl.FormatExpression = global::System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);
        }
        #line default
        
        #line hidden

        /// <summary>
        /// Free-text box for the group name, styled with the Description class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtDescription() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDescription = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "Description";
            @__ctrl.ID = "txtDescription";
            return @__ctrl;
        }

        /// <summary>
        /// Save button; its Click event goes to SubmitClicked on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSubmit() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSubmit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSubmit";
            @__ctrl.Text = "Įrašymas";
            @__ctrl.Click += new System.EventHandler(this.SubmitClicked);
            return @__ctrl;
        }

        /// <summary>
        /// Cancel button; its Click event goes to CancelClicked on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Atsisakymas";
            @__ctrl.Click += new System.EventHandler(this.CancelClicked);
            return @__ctrl;
        }

        /// <summary>
        /// A user control, so it is started with InitializeAsUserControl against the page rather
        /// than given a TemplateControl and skin like the web controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_message_ascx @__BuildControlmyErrMsg() {
            usercontrols_message_ascx @__ctrl;
            @__ctrl = new usercontrols_message_ascx();
            this.myErrMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "myErrMsg";
            return @__ctrl;
        }

        /// <summary>
        /// Data source for ddlParentId; this builder sets only its ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcDocGroupsParent() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcDocGroupsParent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dtSrcDocGroupsParent";
            return @__ctrl;
        }

        /// <summary>
        /// Content template of updDocGroups: it appends HTML literals and controls alternately, and
        /// the order matters because each literal opens or closes the table cells around the next
        /// control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table class=\"dataEntryTable\">\r\n                <tr>\r\n                    <t" +
                        "d colspan=\"2\" class=\"caption\">\r\n                        "));
            
            #line 68 "..\..\..\DataManagement\DocGroupsEdit.aspx"
            // The caption label sits alone in a two-column header cell.
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblTitle();
            
            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n     " +
                        "               <td class=\"label\">\r\n                        Pagrindas:" +
                        "\r\n                    </td>\r\n                    <td class=\"input\">\r\n   " +
                        "                     "));
            
            #line 74 "..\..\..\DataManagement\DocGroupsEdit.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControlddlParentId();
            
            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n   " +
                        "                 <td class=\"label\">\r\n                        Numeris:\r\n    " +
                        "                </td>\r\n                    <td class=\"input\">\r\n                " +
                        "        "));
            
            #line 81 "..\..\..\DataManagement\DocGroupsEdit.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltxtNo();
            
            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 82 "..\..\..\DataManagement\DocGroupsEdit.aspx"
            // Added straight after txtNo, so the extender shares the number cell with its target.
            LantaVio.Extenders.FormatExtender @__ctrl5 = this.@__BuildControlfeNo();
            
            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r" +
                        "\n                    <td class=\"label\">\r\n                        Pavadinimas:\r" +
                        "\n                    </td>\r\n                    <td class=\"input\">\r\n       " +
                        "                 "));
            
            #line 88 "..\..\..\DataManagement\DocGroupsEdit.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltxtDescription();
            
            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r" +
                        "\n                    <td colspan=\"2\" class=\"buttons\">\r\n                   " +
                        "     "));
            
            #line 95 "..\..\..\DataManagement\DocGroupsEdit.aspx"
            System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControlbtnSubmit();
            
            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 96 "..\..\..\DataManagement\DocGroupsEdit.aspx"
            System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControlbtnCancel();
            
            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </tabl" +
                        "e>\r\n            "));
            
            #line 100 "..\..\..\DataManagement\DocGroupsEdit.aspx"
            // The message control and the data source come after the closing table tag, outside
            // the table.
            usercontrols_message_ascx @__ctrl9 = this.@__BuildControlmyErrMsg();
            
            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 101 "..\..\..\DataManagement\DocGroupsEdit.aspx"
            System.Web.UI.WebControls.SqlDataSource @__ctrl10 = this.@__BuildControldtSrcDocGroupsParent();
            
            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        /// <summary>
        /// Wraps __BuildControl__control2 as the panel's content template, so the whole form sits
        /// inside the panel and partial postbacks can refresh this region alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupdDocGroups() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.updDocGroups = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "updDocGroups";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the "content" placeholder of the master page with the update panel, surrounded
        /// only by whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 67 "..\..\..\DataManagement\DocGroupsEdit.aspx"
            System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlupdDocGroups();
            
            #line default
            #line hidden

            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Sets the master page and registers both content templates before any children are added;
        /// the page's own children are just two newline literals, since the master page gives the
        /// layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(datamanagement_docgroupsedit_aspx @__ctrl) {
            this.MasterPageFile = "~/Master/DataManagement.master";
            // Culture is set up before either template is registered or built.
            this.InitializeCulture();
            this.AddContentTemplate("cphDocTitle", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcphDocTitle)));
            this.AddContentTemplate("content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Order: base setup, then the string resource, then the control tree, then the file
        /// dependencies; last, ValidateInput turns on request validation for the form, query string
        /// and cookies when they are read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.datamanagement_docgroupsedit_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.datamanagement_docgroupsedit_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Fixed value that identifies this page type to the framework; changing it sets this page
        /// apart from pages built before.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 944871960;
        }

        /// <summary>
        /// Passes the request to the base page pipeline unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
