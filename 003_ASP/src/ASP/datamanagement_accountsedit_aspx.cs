/*
 * Builds the control tree of a form page on top of the AccountsEdit base class. The constructor
 * fills shared static state once: the string resource and the file dependency list.
 * FrameworkInitialize then uses that state to build the controls from the top down.
 * __BuildControlTree registers two content templates for the master page, the "content" template
 * adds an UpdatePanel plus five SqlDataSource controls, and the panel's template lays out an HTML
 * table of labels, inputs, dropdowns, two buttons and a message control. Each single-control
 * builder stores its control in an inherited page field, and checkbox and button events go to
 * handlers inherited from AccountsEdit.
 */
#pragma warning disable 1591

namespace ASP {

    using System;

    using LantaVio;

    using LantaVio.Extenders;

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


    /// <summary>
    /// Page class: it extends AccountsEdit and implements IHttpHandler, so requests for the
    /// AccountsEdit.aspx markup are handled through ProcessRequest on an instance of this type.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]

    public class datamanagement_accountsedit_aspx : AccountsEdit, System.Web.IHttpHandler {

        /// <summary>
        /// Set to true by the first constructor that runs; later instances skip reading the string
        /// resource and building the dependency list, and reuse the two static fields below.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Page string resource, read once in the constructor; FrameworkInitialize hands it to
        /// SetStringResourcePointer, and the CreateResourceBasedLiteralControl calls in the form
        /// layout cut their markup out of it by offset and length.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the 14 files this page depends on, built once from the array in the
        /// constructor and attached to every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the app-relative path on every instance and fills the shared static fields only on
        /// the first construction. It must run before FrameworkInitialize, which reads
        /// __stringResource and __fileDependencies. The ScriptTimeout assignment at the end also
        /// runs for every instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        public datamanagement_accountsedit_aspx() {

            string[] dependencies;

            // Same path as entry 2 of the dependency list below.
            this.AppRelativeVirtualPath = "~/DataManagement/AccountsEdit.aspx";

            // Only the first instance takes this branch; __initialized is set last, after both
            // shared fields have been filled.
            if ((datamanagement_accountsedit_aspx.@__initialized == false)) {

                datamanagement_accountsedit_aspx.@__stringResource = this.ReadStringResource();

                // Fourteen entries: this page's markup and code file, the master page and its code
                // file, and the markup and code files of five user controls and dialogs. The array
                // size has to change whenever the list changes.
                dependencies = new string[14];

                dependencies[0] = "~/DataManagement/AccountsEdit.aspx.cs";

                dependencies[1] = "~/Dialogs/CellComments.ascx";

                dependencies[2] = "~/DataManagement/AccountsEdit.aspx";

                dependencies[3] = "~/UserControls/CellsContextMenu.ascx.cs";

                dependencies[4] = "~/UserControls/Message.ascx";

                dependencies[5] = "~/UserControls/CellsContextMenu.ascx";

                dependencies[6] = "~/Dialogs/AddCellComment.ascx.cs";

                dependencies[7] = "~/Master/DataManagement.master";

                dependencies[8] = "~/Dialogs/AddCellComment.ascx";

                dependencies[9] = "~/Dialogs/CellComments.ascx.cs";

                dependencies[10] = "~/Dialogs/CellLog.ascx.cs";

                dependencies[11] = "~/Master/DataManagement.master.cs";

                dependencies[12] = "~/UserControls/Message.ascx.cs";

                dependencies[13] = "~/Dialogs/CellLog.ascx";

                datamanagement_accountsedit_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);

                datamanagement_accountsedit_aspx.@__initialized = true;

            }

            // ScriptTimeout is counted in seconds: 30,000,000 s is about 347 days, so requests to
            // this page are in practice not cut off by it. ASP.NET applies this timeout only when
            // debug compilation is turned off.
            this.Server.ScriptTimeout = 30000000;

        }

        /// <summary>
        /// Fills the "cphDocTitle" content template with one fixed text literal surrounded by line
        /// breaks. It is called through the template builder registered in __BuildControlTree,
        /// never directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private void @__BuildControlcphDocTitle(System.Web.UI.Control @__ctrl) {

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    Sąskaitų planas\r\n"));

        }

        /// <summary>
        /// Title label placed in the caption row of the form table. The builder stores it in
        /// lblTitle, so code that works on that field reaches this instance and can replace the
        /// fixed starting text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.Label @__BuildControllblTitle() {

            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();

            this.lblTitle = @__ctrl;

            @__ctrl.TemplateControl = this;

            // ApplyStyleSheetSkin runs before ID, Text and the other properties are assigned. A
            // stylesheet-theme skin therefore only supplies defaults, and the values set below win
            // over it. Every builder in this class uses the same order.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "lblTitle";

            @__ctrl.Text = "Naujo įrašo įrašymas";

            return @__ctrl;

        }

        /// <summary>
        /// Dropdown bound to the SqlDataSource with ID "dtSrcParent". It shows each row's "Text"
        /// field and posts its "Value" field. If the data source ID or these field names are
        /// renamed on one side only, data binding throws when the control binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.DropDownList @__BuildControlddlParent() {

            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            this.ddlParent = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "ddlParent";

            @__ctrl.CssClass = "Nullable";

            @__ctrl.DataSourceID = "dtSrcParent";

            @__ctrl.DataTextField = "Text";

            @__ctrl.DataValueField = "Value";

            return @__ctrl;

        }

        /// <summary>
        /// Plain text box with only an ID; its value is read and written through the txtCode field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.TextBox @__BuildControltxtCode() {

            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.txtCode = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "txtCode";

            return @__ctrl;

        }

        /// <summary>
        /// Text box for the number. Its formatting comes from the FormatExtender built next, which
        /// finds it through the ID "txtNo", so the two IDs must stay in step.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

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
        /// Extender attached to txtNo through TargetControlID, with the Currency format type.
        /// FormatExpression is not set in this builder. It is filled by __DataBindingfExternderNo,
        /// and only when a DataBind call reaches this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private LantaVio.Extenders.FormatExtender @__BuildControlfExternderNo() {

            LantaVio.Extenders.FormatExtender @__ctrl;

            @__ctrl = new LantaVio.Extenders.FormatExtender();

            this.fExternderNo = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "fExternderNo";

            @__ctrl.FormatType = LantaVio.FormatTypes.Currency;

            @__ctrl.TargetControlID = "txtNo";

            @__ctrl.DataBinding += new System.EventHandler(this.__DataBindingfExternderNo);

            return @__ctrl;

        }

        /// <summary>
        /// DataBinding handler for the extender. It sets FormatExpression to the pattern
        /// "{0:#,##0.00}". Convert.ToString on a string returns that same string, so the culture
        /// argument has no effect here. As a .NET format string the pattern groups thousands and
        /// keeps two decimals: 1234.5 becomes "1,234.50" under en-US and "1 234,50" under lt-LT.
        /// </summary>
        public void __DataBindingfExternderNo(object sender, System.EventArgs e) {

            LantaVio.Extenders.FormatExtender @__ctrl;

            @__ctrl = ((LantaVio.Extenders.FormatExtender)(sender));

            System.Web.UI.Control container = @__ctrl.BindingContainer;

            @__ctrl.FormatExpression = System.Convert.ToString("{0:#,##0.00}", System.Globalization.CultureInfo.CurrentCulture);

        }

        /// <summary>
        /// Text box for the description, styled through the "Description" CSS class and reached
        /// through the txtDescription field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.TextBox @__BuildControltxtDescription() {

            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.txtDescription = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "txtDescription";

            @__ctrl.CssClass = "Description";

            return @__ctrl;

        }

        /// <summary>
        /// The only control in this form with AutoPostBack. Toggling it posts back at once, and
        /// because it sits inside the updAccounts UpdatePanel the postback is asynchronous. The
        /// inherited cbGroup_CheckedChanged handler then runs on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.CheckBox @__BuildControlcbGroup() {

            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            this.cbGroup = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "cbGroup";

            @__ctrl.AutoPostBack = true;

            @__ctrl.CheckedChanged += new System.EventHandler(this.cbGroup_CheckedChanged);

            return @__ctrl;

        }

        /// <summary>
        /// First of six companion checkboxes that share the CssClass "adtPrcCheckBox" and the same
        /// fixed caption. In the layout each one sits just before the control it pairs with:
        /// cbDebit, cbCrossable, ddlAcnAnlDtType, ddlSgnDstEvaluations, ddlAdtFields and
        /// ddlBlnProfit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.CheckBox @__BuildControlcbUpdDebit() {

            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            this.cbUpdDebit = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "cbUpdDebit";

            @__ctrl.CssClass = "adtPrcCheckBox";

            @__ctrl.Text = "Taikyti visai grupei";

            return @__ctrl;

        }

        /// <summary>
        /// Value checkbox with no AutoPostBack, so its state reaches the server only with the next
        /// postback, for example a submit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.CheckBox @__BuildControlcbDebit() {

            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            this.cbDebit = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "cbDebit";

            return @__ctrl;

        }

        /// <summary>
        /// Second companion checkbox, paired with cbCrossable, which follows it in the layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.CheckBox @__BuildControlcbUpdCrossable() {

            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            this.cbUpdCrossable = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "cbUpdCrossable";

            @__ctrl.CssClass = "adtPrcCheckBox";

            @__ctrl.Text = "Taikyti visai grupei";

            return @__ctrl;

        }

        /// <summary>
        /// Value checkbox, built like cbDebit; read through the cbCrossable field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.CheckBox @__BuildControlcbCrossable() {

            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            this.cbCrossable = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "cbCrossable";

            return @__ctrl;

        }

        /// <summary>
        /// Third companion checkbox, paired with ddlAcnAnlDtType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.CheckBox @__BuildControlcbUpdAnAnlDtType() {

            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            this.cbUpdAnAnlDtType = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "cbUpdAnAnlDtType";

            @__ctrl.CssClass = "adtPrcCheckBox";

            @__ctrl.Text = "Taikyti visai grupei";

            return @__ctrl;

        }

        /// <summary>
        /// Dropdown bound to "dtSrcAcnAnlDtTypes". That ID differs from this control's own name,
        /// and it must match the data source's ID exactly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.DropDownList @__BuildControlddlAcnAnlDtType() {

            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            this.ddlAcnAnlDtType = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "ddlAcnAnlDtType";

            @__ctrl.DataSourceID = "dtSrcAcnAnlDtTypes";

            @__ctrl.DataTextField = "Text";

            @__ctrl.DataValueField = "Value";

            @__ctrl.CssClass = "Nullable";

            return @__ctrl;

        }

        /// <summary>
        /// Fourth companion checkbox, paired with ddlSgnDstEvaluations.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.CheckBox @__BuildControlcbUpdSgnDstEvaluations() {

            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            this.cbUpdSgnDstEvaluations = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "cbUpdSgnDstEvaluations";

            @__ctrl.CssClass = "adtPrcCheckBox";

            @__ctrl.Text = "Taikyti visai grupei";

            return @__ctrl;

        }

        /// <summary>
        /// Dropdown bound to "dtSrcSgnDstEvaluations" with the same Text/Value field names as the
        /// other dropdowns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.DropDownList @__BuildControlddlSgnDstEvaluations() {

            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            this.ddlSgnDstEvaluations = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "ddlSgnDstEvaluations";

            @__ctrl.CssClass = "Nullable";

            @__ctrl.DataSourceID = "dtSrcSgnDstEvaluations";

            @__ctrl.DataTextField = "Text";

            @__ctrl.DataValueField = "Value";

            return @__ctrl;

        }

        /// <summary>
        /// Fifth companion checkbox, paired with ddlAdtFields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.CheckBox @__BuildControlcbUpdAdtFields() {

            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            this.cbUpdAdtFields = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "cbUpdAdtFields";

            @__ctrl.CssClass = "adtPrcCheckBox";

            @__ctrl.Text = "Taikyti visai grupei";

            return @__ctrl;

        }

        /// <summary>
        /// Dropdown bound to "dtSrcAdtFields", using the same Text/Value fields as the other
        /// dropdowns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.DropDownList @__BuildControlddlAdtFields() {

            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            this.ddlAdtFields = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "ddlAdtFields";

            @__ctrl.CssClass = "Nullable";

            @__ctrl.DataSourceID = "dtSrcAdtFields";

            @__ctrl.DataTextField = "Text";

            @__ctrl.DataValueField = "Value";

            return @__ctrl;

        }

        /// <summary>
        /// Sixth companion checkbox, paired with ddlBlnProfit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.CheckBox @__BuildControlcbUpdBlnProfit() {

            System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.CheckBox();

            this.cbUpdBlnProfit = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "cbUpdBlnProfit";

            @__ctrl.CssClass = "adtPrcCheckBox";

            @__ctrl.Text = "Taikyti visai grupei";

            return @__ctrl;

        }

        /// <summary>
        /// Dropdown bound to "dtSrcBlnProfit", using the same Text/Value fields as the other
        /// dropdowns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.DropDownList @__BuildControlddlBlnProfit() {

            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();

            this.ddlBlnProfit = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ApplyStyleSheetSkin(this.Page);

            @__ctrl.ID = "ddlBlnProfit";

            @__ctrl.CssClass = "Nullable";

            @__ctrl.DataSourceID = "dtSrcBlnProfit";

            @__ctrl.DataTextField = "Text";

            @__ctrl.DataValueField = "Value";

            return @__ctrl;

        }

        /// <summary>
        /// Submit button; its Click goes to the inherited SubmitClicked handler. CausesValidation
        /// and ValidationGroup keep their defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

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
        /// Cancel button; its Click goes to the inherited CancelClicked handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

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
        /// Message user control created with new. InitializeAsUserControl(Page) is what joins such
        /// an instance to the page and builds its own children, and here it runs before the control
        /// is added to the tree. Unlike the other builders, this one sets neither TemplateControl
        /// nor a skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private usercontrols_message_ascx @__BuildControlmyErrMsg() {

            usercontrols_message_ascx @__ctrl;

            @__ctrl = new usercontrols_message_ascx();

            this.myErrMsg = @__ctrl;

            @__ctrl.InitializeAsUserControl(this.Page);

            @__ctrl.ID = "myErrMsg";

            return @__ctrl;

        }

        /// <summary>
        /// Builds the UpdatePanel's content: a two-column table, with a label cell and an input
        /// cell, whose literal HTML alternates with calls to the single-control builders in row
        /// order. The buttons row comes last in the table, and the message control follows after
        /// it. AddParsedSubObject appends, so the call order here is the render order, and moving a
        /// builder call moves the control on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Opens the table; the caption cell spans both columns and receives lblTitle.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <table class=""dataEntryTable"">
                <tr>
                    <td colspan=""2"" class=""caption"">
                        "));

            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblTitle();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td class=""label"">
                        Pagrindas:
                    </td>
                    <td class=""input"">
                        "));

            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControlddlParent();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td class=""label"">
                        Kodas:
                    </td>
                    <td class=""input"">
                        "));

            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltxtCode();

            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td class=""label"">
                        Numeris:
                    </td>
                    <td class=""input"">
                        "));

            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltxtNo();

            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));

            LantaVio.Extenders.FormatExtender @__ctrl5 = this.@__BuildControlfExternderNo();

            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td class=""label"">
                        Pavadinimas:
                    </td>
                    <td class=""input"">
                        "));

            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltxtDescription();

            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td class=""label"">
                        Ar suminė:
                    </td>
                    <td class=""input"">
                        "));

            System.Web.UI.WebControls.CheckBox @__ctrl7 = this.@__BuildControlcbGroup();

            @__parser.AddParsedSubObject(@__ctrl7);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td class=""label"">
                        Ar debetinė:
                    </td>
                    <td class=""input"">
                        "));

            System.Web.UI.WebControls.CheckBox @__ctrl8 = this.@__BuildControlcbUpdDebit();

            @__parser.AddParsedSubObject(@__ctrl8);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));

            System.Web.UI.WebControls.CheckBox @__ctrl9 = this.@__BuildControlcbDebit();

            @__parser.AddParsedSubObject(@__ctrl9);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td class=""label"">
                        Ar kryžminama:
                    </td>
                    <td class=""input"">
                        "));

            System.Web.UI.WebControls.CheckBox @__ctrl10 = this.@__BuildControlcbUpdCrossable();

            @__parser.AddParsedSubObject(@__ctrl10);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));

            System.Web.UI.WebControls.CheckBox @__ctrl11 = this.@__BuildControlcbCrossable();

            @__parser.AddParsedSubObject(@__ctrl11);

            // The first of three places that take their markup from the string resource instead of
            // an inline literal. The arguments are an offset and a length into the resource set in
            // FrameworkInitialize, plus false for the ASCII-only flag.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(96085, 258, false));

            System.Web.UI.WebControls.CheckBox @__ctrl12 = this.@__BuildControlcbUpdAnAnlDtType();

            @__parser.AddParsedSubObject(@__ctrl12);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));

            System.Web.UI.WebControls.DropDownList @__ctrl13 = this.@__BuildControlddlAcnAnlDtType();

            @__parser.AddParsedSubObject(@__ctrl13);

            // The next resource slice: 96085 + 258 = 96343, so the slices sit back to back, and a
            // wrong length shifts where the following ones start.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(96343, 262, false));

            System.Web.UI.WebControls.CheckBox @__ctrl14 = this.@__BuildControlcbUpdSgnDstEvaluations();

            @__parser.AddParsedSubObject(@__ctrl14);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));

            System.Web.UI.WebControls.DropDownList @__ctrl15 = this.@__BuildControlddlSgnDstEvaluations();

            @__parser.AddParsedSubObject(@__ctrl15);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td class=""label"">
                        Audito sritis:
                    </td>
                    <td class=""input"">
                        "));

            System.Web.UI.WebControls.CheckBox @__ctrl16 = this.@__BuildControlcbUpdAdtFields();

            @__parser.AddParsedSubObject(@__ctrl16);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));

            System.Web.UI.WebControls.DropDownList @__ctrl17 = this.@__BuildControlddlAdtFields();

            @__parser.AddParsedSubObject(@__ctrl17);

            // The last resource slice: 96343 + 262 = 96605, the end of the previous one.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(96605, 262, false));

            System.Web.UI.WebControls.CheckBox @__ctrl18 = this.@__BuildControlcbUpdBlnProfit();

            @__parser.AddParsedSubObject(@__ctrl18);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));

            System.Web.UI.WebControls.DropDownList @__ctrl19 = this.@__BuildControlddlBlnProfit();

            @__parser.AddParsedSubObject(@__ctrl19);

            // Closes the field rows and opens the buttons row, which spans both columns.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
                <tr>
                    <td colspan=""2"" class=""buttons"">
                        "));

            System.Web.UI.WebControls.Button @__ctrl20 = this.@__BuildControlbtnSubmit();

            @__parser.AddParsedSubObject(@__ctrl20);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));

            System.Web.UI.WebControls.Button @__ctrl21 = this.@__BuildControlbtnCancel();

            @__parser.AddParsedSubObject(@__ctrl21);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
            </table>
            "));

            // The message control sits after the table but still inside the panel's template, so
            // it is re-rendered together with the panel.
            usercontrols_message_ascx @__ctrl22 = this.@__BuildControlmyErrMsg();

            @__parser.AddParsedSubObject(@__ctrl22);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            <br />
        "));

        }

        /// <summary>
        /// UpdatePanel whose ContentTemplate wraps __BuildControl__control2. The form controls are
        /// therefore created only when the panel instantiates its template, and fields such as
        /// lblTitle and txtCode stay null until then. UpdateMode Always re-renders the panel on
        /// every asynchronous postback on the page, not only those raised by its own children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.UpdatePanel @__BuildControlupdAccounts() {

            System.Web.UI.UpdatePanel @__ctrl;

            @__ctrl = new System.Web.UI.UpdatePanel();

            this.updAccounts = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));

            @__ctrl.ID = "updAccounts";

            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;

            return @__ctrl;

        }

        /// <summary>
        /// This builder sets only TemplateControl and ID. ddlParent finds the data source through
        /// that ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcParent() {

            System.Web.UI.WebControls.SqlDataSource @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();

            this.dtSrcParent = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "dtSrcParent";

            return @__ctrl;

        }

        /// <summary>
        /// Built the same way as dtSrcParent; ddlSgnDstEvaluations finds it by its ID.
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
        /// Built the same way as dtSrcParent; ddlAdtFields finds it by its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcAdtFields() {

            System.Web.UI.WebControls.SqlDataSource @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();

            this.dtSrcAdtFields = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "dtSrcAdtFields";

            return @__ctrl;

        }

        /// <summary>
        /// Built the same way as dtSrcParent; ddlBlnProfit finds it by its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcBlnProfit() {

            System.Web.UI.WebControls.SqlDataSource @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();

            this.dtSrcBlnProfit = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "dtSrcBlnProfit";

            return @__ctrl;

        }

        /// <summary>
        /// Built the same way as dtSrcParent; ddlAcnAnlDtType finds it through this plural ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcAcnAnlDtTypes() {

            System.Web.UI.WebControls.SqlDataSource @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();

            this.dtSrcAcnAnlDtTypes = @__ctrl;

            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "dtSrcAcnAnlDtTypes";

            return @__ctrl;

        }

        /// <summary>
        /// Fills the "content" template: the UpdatePanel first, then the five data sources, with
        /// whitespace literals in between. The data sources lie outside updAccounts but in the same
        /// content area, and the dropdowns inside the panel still reach them by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlupdAccounts();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            System.Web.UI.WebControls.SqlDataSource @__ctrl2 = this.@__BuildControldtSrcParent();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            System.Web.UI.WebControls.SqlDataSource @__ctrl3 = this.@__BuildControldtSrcSgnDstEvaluations();

            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            System.Web.UI.WebControls.SqlDataSource @__ctrl4 = this.@__BuildControldtSrcAdtFields();

            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            System.Web.UI.WebControls.SqlDataSource @__ctrl5 = this.@__BuildControldtSrcBlnProfit();

            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            System.Web.UI.WebControls.SqlDataSource @__ctrl6 = this.@__BuildControldtSrcAcnAnlDtTypes();

            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

        }

        /// <summary>
        /// Configures the page before any control exists. It sets the master page file, turns event
        /// validation off, initialises the culture and then registers content templates under
        /// "cphDocTitle" and "content". Those keys must match ContentPlaceHolder IDs in
        /// DataManagement.master. The two newline literals are the whitespace around the content
        /// blocks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        private void @__BuildControlTree(datamanagement_accountsedit_aspx @__ctrl) {

            @__ctrl.MasterPageFile = "~/Master/DataManagement.master";

            @__ctrl.EnableEventValidation = false;

            // Runs before any control is built, so culture settings applied by an
            // InitializeCulture override are already active while the tree is created.
            this.InitializeCulture();

            @__ctrl.AddContentTemplate("cphDocTitle", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcphDocTitle)));

            @__ctrl.AddContentTemplate("content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

        }

        /// <summary>
        /// Runs after the constructor and before the page life cycle starts. Base setup comes
        /// first. The string resource pointer has to be set before __BuildControlTree, because the
        /// resource-based literals read from it. Then come the file dependencies, and finally
        /// ValidateInput, which turns on request validation for form, query-string and cookie
        /// values when they are read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        protected override void FrameworkInitialize() {

            base.FrameworkInitialize();

            this.SetStringResourcePointer(datamanagement_accountsedit_aspx.@__stringResource, 0);

            this.@__BuildControlTree(this);

            this.AddWrappedFileDependencies(datamanagement_accountsedit_aspx.@__fileDependencies);

            this.Request.ValidateInput();

        }

        /// <summary>
        /// Returns a fixed value that the page framework uses to identify this page type, for
        /// example when checking view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        public override int GetTypeHashCode() {

            return -1294464301;

        }

        /// <summary>
        /// IHttpHandler entry point; it passes the request unchanged to the base Page pipeline,
        /// which calls FrameworkInitialize and then runs the life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]

        public override void ProcessRequest(HttpContext context) {

            base.ProcessRequest(context);

        }

    }

}

#pragma warning restore 1591
