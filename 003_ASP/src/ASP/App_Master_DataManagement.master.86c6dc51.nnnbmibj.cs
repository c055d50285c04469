/*
 * Builds the control tree of a data-management master page and hands two regions to content pages.
 * FrameworkInitialize points the instance at a string resource loaded once per application domain
 * into static fields, then @__BuildControlTree descends through the builders. Each builder creates
 * one control, stores it in an inherited field where one exists, sets its properties and appends
 * children in render order through IParserAccessor. The tree holds a head with meta tags, scripts
 * and stylesheets, and a form with header links, bound info cells, a repeater over an
 * SqlDataSource, a link menu, two placeholders and an UpdateProgress spinner. Repeater and
 * progress templates are delegates, so their builders run each time the template is instantiated.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Linq;
    using LantaVio;
    
    
    /// <summary>
    /// Fills the control fields declared on Master_DataManagement (contextMenu, ClientVersion,
    /// rptUsers, the hpl links and others) as the tree is built, so code in the base class can
    /// reach those controls after FrameworkInitialize. Controls that live inside repeater or
    /// progress templates get no field, because a new instance is created each time the template is
    /// instantiated.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class master_datamanagement_master : Master_DataManagement {
        
        private System.Web.UI.ITemplate __Template_cphDocTitle;
        
        private System.Web.UI.ITemplate __Template_content;
        
        private static bool @__initialized;
        
        /// <summary>
        /// Shared resource object passed to SetStringResourcePointer in FrameworkInitialize. Every
        /// CreateResourceBasedLiteralControl call in the builders reads its markup from it by
        /// offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Sets the master's app-relative path so that "~/" URLs and template lookups resolve
        /// against this master's location. It loads the shared string resource on first
        /// construction and registers the placeholder IDs content pages may target. All of this
        /// happens before FrameworkInitialize builds the tree, so the names are known when content
        /// templates are matched to the master.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public master_datamanagement_master() {
            this.AppRelativeVirtualPath = "~/Master/DataManagement.master";
            // The check-then-load keeps the resource read to the first construction; after the
            // flag is set, the static field is used as it stands.
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                @__initialized = true;
            }
            // The IDs are kept in lower case because content IDs are lower-cased when compared
            // against this list. A Content control naming an ID outside it is rejected when the
            // master is applied.
            ContentPlaceHolders.Add("cphdoctitle");
            ContentPlaceHolders.Add("content");
        }
        
        /// <summary>
        /// Public access to the cphDocTitle template. TemplateInstance.Single declares that the
        /// template is instantiated once, which lets controls inside it be exposed as fields of the
        /// content page.
        /// </summary>
        [System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_cphDocTitle {
            get {
                return this.__Template_cphDocTitle;
            }
            set {
                this.__Template_cphDocTitle = value;
            }
        }
        
        /// <summary>
        /// Public access to the content template, with the same single-instance declaration, so the
        /// main body controls of a content page can be reached as page fields.
        /// </summary>
        [System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_content {
            get {
                return this.__Template_content;
            }
            set {
                this.__Template_content = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Attributes.Add("http-equiv", "X-UA-Compatible");
            @__ctrl.Content = "IE=7";
            return @__ctrl;
        }
        
        /// <summary>
        /// Title element whose text is a fixed literal child, so every page using this master
        /// starts with the same browser title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("TORBETO - Bylos ruošimas naudojimui"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link for the jQuery UI theme. It is added first among the stylesheets, so
        /// later files override its rules where selectors have equal specificity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Style/jquery-ui.css";
            @__ctrl.Attributes.Add("rel", "stylesheet");
            @__ctrl.Attributes.Add("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Site-wide stylesheet link. It is added second, after the jQuery UI theme and before the
        /// data-management and master-page sheets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Style/Style.css";
            @__ctrl.Attributes.Add("rel", "stylesheet");
            @__ctrl.Attributes.Add("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link specific to the data-management screens. It is added third, so it can
        /// override the general site sheet and is itself overridden by MasterPage.css.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Style/DataManagement.css";
            @__ctrl.Attributes.Add("rel", "stylesheet");
            @__ctrl.Attributes.Add("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Master layout stylesheet link. It is added last of the four, so its rules win over the
        /// earlier sheets where specificity is equal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Style/MasterPage.css";
            @__ctrl.Attributes.Add("rel", "stylesheet");
            @__ctrl.Attributes.Add("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Favicon link. Only rel and href are set here, with no type attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Attributes.Add("rel", "shortcut icon");
            @__ctrl.Href = "../images/logo.ico";
            return @__ctrl;
        }
        
        /// <summary>
        /// Page-Exit meta requesting an Internet Explorer fade transition of 0.1 seconds when
        /// leaving the page. Browsers without that filter support ignore it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Attributes.Add("http-equiv", "Page-Exit");
            @__ctrl.Content = "charset=utf-8; progid:DXImageTransform.Microsoft.Fade(duration=.1); text/html;" +
                "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the server-side &lt;head&gt;, so Page.Header is available and themes can
        /// insert into it. The children render exactly in the order of the AddParsedSubObject
        /// calls: compatibility meta, title, script tags, four stylesheets, favicon, then the
        /// Page-Exit meta.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The script tags are plain markup, not controls, so they cannot be changed from
            // server code. jquery.js must stay ahead of jquery-ui.js because jQuery UI extends the
            // jQuery object the first file defines.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script src=\"../Scripts/jsquery/jquery.js\" type=\"text/javascript\" charse" +
                    "t=\"utf-8\"></script>\r\n    <script src=\"../Scripts/jsquery/jquery-ui.js\" type=\"text/ja" +
                    "vascript\" charset=\"utf-8\"></script>\r\n    "));
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl6 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl7 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl8 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the cells context-menu user control and stores it in contextMenu.
        /// InitializeAsUserControl is called with this page before the control joins the tree, so
        /// the user control builds its own children against the correct page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_cellscontextmenu_ascx @__BuildControlcontextMenu() {
            usercontrols_cellscontextmenu_ascx @__ctrl;
            @__ctrl = new usercontrols_cellscontextmenu_ascx();
            this.contextMenu = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "contextMenu";
            return @__ctrl;
        }
        
        /// <summary>
        /// Span with class "version" placed right after the logo text. Nothing here gives it
        /// content, so it renders empty unless its text is set through ClientVersion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlClientVersion() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.ClientVersion = @__ctrl;
            @__ctrl.ID = "ClientVersion";
            @__ctrl.Attributes.Add("class", "version");
            return @__ctrl;
        }
        
        /// <summary>
        /// Header link to the content page. The "~/" URL is resolved by the HyperLink against the
        /// application root when it renders. ApplyStyleSheetSkin runs before the properties are
        /// set, so explicit values override the theme skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControllnkContext() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkContext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkContext";
            @__ctrl.NavigateUrl = "~/Add/Content.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Turinys"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Logout link button. Clicking it posts the form back and raises Click, which is wired
        /// here to lnkBtnLogOut_Click. The handler is attached during tree building, so it is in
        /// place before postback events are raised.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton1() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Atsijungimas"));
            @__ctrl.Click += new System.EventHandler(this.lnkBtnLogOut_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty span stored in ReleaseYear. It has no class and no content here, so it renders
        /// empty unless its text is set through that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlReleaseYear() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.ReleaseYear = @__ctrl;
            @__ctrl.ID = "ReleaseYear";
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Cell for the company name, with CallFunction set to "getClnCmpName". Unlike
        /// the year, task, file number and status cells, it has no DataBinding handler, so data
        /// binding never assigns its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControlfcClnCmpName() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            this.fcClnCmpName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcClnCmpName";
            @__ctrl.Editable = false;
            @__ctrl.CallFunction = "getClnCmpName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side &lt;td&gt; around fcClnCmpName. The whitespace literals only keep the markup
        /// layout, and the cell gets no ID or field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControlfcClnCmpName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Cell for the year. CallFunction is "getYear", and the DataBinding handler
        /// attached here fills Text whenever DataBind reaches this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControlfcYear() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            this.fcYear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcYear";
            @__ctrl.Editable = false;
            @__ctrl.CallFunction = "getYear";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingfcYear);
            return @__ctrl;
        }
        
        /// <summary>
        /// Eval reads "Year" from the data item of the binding currently in progress on the page.
        /// If no data-bound context is active, Eval throws InvalidOperationException.
        /// Convert.ToString formats with the current culture: an int 2015 becomes "2015", while
        /// null or DBNull become an empty string.
        /// </summary>
        public void @__DataBindingfcYear(object sender, System.EventArgs e) {
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            System.Web.UI.Control BindingContainer = target.BindingContainer;
            target.Text = System.Convert.ToString(this.Eval("Year"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Server-side &lt;td&gt; that holds fcYear, placed second in the strip of info cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControlfcYear();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Cell for the task. CallFunction is "getTask", and its DataBinding handler
        /// copies the "Task" field into Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControlfcAdtTaskId() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            this.fcAdtTaskId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcAdtTaskId";
            @__ctrl.Editable = false;
            @__ctrl.CallFunction = "getTask";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingfcAdtTaskId);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the year handler, but reads "Task". A missing field or no active binding
        /// context throws from Eval. A null value yields an empty Text.
        /// </summary>
        public void @__DataBindingfcAdtTaskId(object sender, System.EventArgs e) {
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            System.Web.UI.Control BindingContainer = target.BindingContainer;
            target.Text = System.Convert.ToString(this.Eval("Task"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Server-side &lt;td&gt; that holds fcAdtTaskId, the third info cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControlfcAdtTaskId();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Table cell stored in FileName with only a whitespace child and no bound control. Its
        /// content stays empty unless code sets it through the FileName field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlFileName() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.FileName = @__ctrl;
            @__ctrl.ID = "FileName";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Cell for the file number. CallFunction is "getFileNo", and its DataBinding
        /// handler fills Text from "FileNo".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControlfcFileNo() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            this.fcFileNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcFileNo";
            @__ctrl.Editable = false;
            @__ctrl.CallFunction = "getFileNo";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingfcFileNo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads "FileNo" from the current data item and formats it with the current culture. For
        /// example, 42 becomes "42", and null becomes "".
        /// </summary>
        public void @__DataBindingfcFileNo(object sender, System.EventArgs e) {
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            System.Web.UI.Control BindingContainer = target.BindingContainer;
            target.Text = System.Convert.ToString(this.Eval("FileNo"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Server-side &lt;td&gt; that holds fcFileNo, placed after the FileName cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControlfcFileNo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Cell for status. CallFunction is "getStatus", and its DataBinding handler
        /// fills Text from the "Value" field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControlfcStatus() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            this.fcStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcStatus";
            @__ctrl.Editable = false;
            @__ctrl.CallFunction = "getStatus";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingfcStatus);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads "Value", the same field name the repeater rows use for fcAdtCmpName. Here it is
        /// evaluated against whichever item is current when fcStatus itself binds, not against a
        /// repeater row.
        /// </summary>
        public void @__DataBindingfcStatus(object sender, System.EventArgs e) {
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            System.Web.UI.Control BindingContainer = target.BindingContainer;
            target.Text = System.Convert.ToString(this.Eval("Value"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Server-side &lt;td&gt; that holds fcStatus, the last info cell before the literal that
        /// closes the info table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControlfcStatus();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Repeater header that opens &lt;table&gt;, so every row emitted by the item template
        /// lands inside it. The footer template closes it, and the two must stay paired.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <table>\r\n                                    "));
        }
        
        /// <summary>
        /// Per-row marker image. TemplateControl is set to this master so the "~/" image URL and
        /// Eval resolve through the master even though the image is created inside a repeater item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control18() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image1";
            @__ctrl.AlternateText = "Prisijungęs";
            @__ctrl.ImageUrl = "~/Images/CheckMark1.png";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Visibility depends on an unboxing cast, so "IsOnline" must be a boxed int. A long, a
        /// bool or DBNull throws InvalidCastException. For example, 1 shows the image and 0 hides
        /// it, leaving the 10px first cell empty.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image target;
            target = ((System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Visible = (((int)(this.Eval("IsOnline"))) == 1);
        }
        
        /// <summary>
        /// DataBoundLiteralControl(2, 1) holds two static segments and one bound slot, and renders
        /// static 0, bound 0, then static 1. The static parts close the image cell, open the second
        /// cell, and close it after the bound text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control19() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                            </td>\r\n                                            <t" +
                    "d>\r\n                                                ");
            @__ctrl.SetStaticString(1, "\r\n                                            </td>\r\n                                            ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control19);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills bound slot 0, the only slot, with "Property". For example, "Admin" renders the
        /// second column as &lt;td&gt;Admin&lt;/td&gt; between the static segments. A null value
        /// renders as an empty cell.
        /// </summary>
        public void @__DataBind__control19(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.SetDataBoundString(0, System.Convert.ToString(this.Eval("Property"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Label-type Cell created once per repeater row, which is why no field holds it. The ID
        /// "fcAdtCmpName" repeats on every row, but each RepeaterItem is a naming container, so the
        /// unique IDs differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LantaVio.Cell @__BuildControl__control21() {
            LantaVio.Cell @__ctrl;
            @__ctrl = new LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fcAdtCmpName";
            @__ctrl.FieldType = LantaVio.FieldControlType.Label;
            @__ctrl.Editable = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text comes from "Value". RowId comes from "OrderBy" through an unboxing cast, so OrderBy
        /// must be a boxed int. Null or any other numeric type throws InvalidCastException.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            LantaVio.Cell target;
            target = ((LantaVio.Cell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Value"), System.Globalization.CultureInfo.CurrentCulture);
            target.RowId = ((int)(this.Eval("OrderBy")));
        }
        
        /// <summary>
        /// Third column of each row: a server-side &lt;td&gt; wrapping the per-row Cell. It has its
        /// own DataBinding handler, so the cell's style can depend on the row's data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LantaVio.Cell @__ctrl1 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);
            return @__ctrl;
        }
        
        /// <summary>
        /// Compares the string form of "Value" with "(DEMO)" using case-sensitive ==. For example,
        /// "(DEMO)" sets Style to "color: Red;", while "(demo)" or any other text adds an empty
        /// Style attribute. A null Value makes ToString throw.
        /// </summary>
        public void @__DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell target;
            target = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.Attributes.Add("Style", System.Convert.ToString(((this.Eval("Value").ToString() == "(DEMO)") ? "color: Red;" : ""), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template, run once per data row. It emits a &lt;tr&gt; whose first cell is 10px
        /// wide and holds the online image, followed by the Property cell and the value cell. The
        /// order of the three Add calls is the column order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <t" +
                        "d style=\"width: 10px; margin: 0; padding: 0; vertical-align: middle;\">\r\n        " +
                        "                                        "));
            System.Web.UI.WebControls.Image @__ctrl1 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.DataBoundLiteralControl @__ctrl2 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </tr>\r\n                                    "));
        }
        
        /// <summary>
        /// Footer that closes the table the header opened. The Repeater still renders header and
        /// footer when the data source returns no rows, leaving an empty table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </table>"));
        }
        
        /// <summary>
        /// Wires the three templates as CompiledTemplateBuilder delegates, so each builder runs
        /// once per header, row or footer instantiation. DataSourceID is resolved by ID when the
        /// repeater binds, which lets dtSrcUsers be added later in the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptUsers() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptUsers = @__ctrl;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22));
            @__ctrl.ID = "rptUsers";
            @__ctrl.DataSourceID = "dtSrcUsers";
            return @__ctrl;
        }
        
        /// <summary>
        /// First link of the left menu. Every menu link uses the leftMenuItem class, and form1
        /// separates links with one &lt;br /&gt; and groups with two. This first group has four
        /// links and ends with hplCstBsnInfo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplAdtData() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplAdtData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplAdtData";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/AdtData.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Audito dokumentų antraštė"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second link of the first menu group. It points to a View page, as do most menu links
        /// except the audit document header, financial analysis settings and environment links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplIntCustomerData() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplIntCustomerData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplIntCustomerData";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/IntCustomerDataView.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Pradiniai duomenys apie klientą"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Third link of the first menu group, pointing to the audit feasibility evaluation view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplPsbDoAdtEstimations() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplPsbDoAdtEstimations = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplPsbDoAdtEstimations";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/PsbDoAdtEstimationsView.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Galimybės atlikti auditą vertinimas"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Last link of the first group. form1 follows it with a double &lt;br /&gt;, which starts
        /// the next group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplCstBsnInfo() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplCstBsnInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplCstBsnInfo";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/CstBsnInfoView.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Įmonės ir jos aplinkos supratimas"));
            return @__ctrl;
        }
        
        /// <summary>
        /// First link of the second group, which lists significant distortion groups, their
        /// questions and significance groups.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplSgnDstEvaluations() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplSgnDstEvaluations = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplSgnDstEvaluations";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/SgnDstEvaluationsView.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Reikšmingo iškraipymo grupės"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle link of the second group, pointing to the questions of the distortion groups.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplSgnDstEvlItems() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplSgnDstEvlItems = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplSgnDstEvlItems";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/SgnDstEvlItemsView.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Reikšmingo iškraipymo grupių klausimai"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Last link of the second group. A double &lt;br /&gt; follows it in form1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplSgnLvlGroups() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplSgnLvlGroups = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplSgnLvlGroups";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/SgnLvlGroupsView.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Reikšmingumo grupės"));
            return @__ctrl;
        }
        
        /// <summary>
        /// First link of the third group, which covers document groups, external documents and
        /// questionnaires.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplDocGroups() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplDocGroups = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplDocGroups";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/DocGroupsView.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Dokumentų grupės"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second link of the third group, pointing to the external documents view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplExternalDocuments() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplExternalDocuments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplExternalDocuments";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/ExternalDocumentsView.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Išoriniai dokumentai"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Third link of the third group, pointing to the questionnaires view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplQstDocuments() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplQstDocuments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplQstDocuments";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/QstDocumentsView.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Klausimynai"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Last link of the third group, pointing to the questionnaire questions view. A double
        /// &lt;br /&gt; follows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplQuestionaries() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplQuestionaries = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplQuestionaries";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/QuestionariesView.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Klausimynų klausimai"));
            return @__ctrl;
        }
        
        /// <summary>
        /// First link of the fourth group, which covers audit procedures, audit areas, assertions
        /// and control questions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplAdtProcedures() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplAdtProcedures = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplAdtProcedures";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/AdtProceduresView.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Audito procedūros"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second link of the fourth group, pointing to the audit areas view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplAdtFields() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplAdtFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplAdtFields";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/AdtFieldsView.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Audito sritys"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Third link of the fourth group, pointing to the assertions view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplAssertions() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplAssertions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplAssertions";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/AssertionsView.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Tvirtinimai"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Last link of the fourth group. A double &lt;br /&gt; follows it in form1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplAdtFieldsControlQuestions() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplAdtFieldsControlQuestions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplAdtFieldsControlQuestions";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/AdtFieldsControlQuestionsView.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Kontroliniai audito sričių klausimai"));
            return @__ctrl;
        }
        
        /// <summary>
        /// First of the two links in the financial data group, pointing to the financial statement
        /// lines view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplBlnProfit() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplBlnProfit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplBlnProfit";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/BlnProfitView.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Finansinių ataskaitų eilutės"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second link of the financial data group, pointing to the chart of accounts. A double
        /// &lt;br /&gt; follows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplAccounts() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplAccounts = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplAccounts";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/AccountsView.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Sąskaitų planas"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Link that stands alone as its own group. It targets SetBlnProfit.aspx directly rather
        /// than a View page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplSetBlnProfit() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplSetBlnProfit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplSetBlnProfit";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/SetBlnProfit.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Finansinės analizės nustatymai"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Last menu link, standing alone and targeting Themes.aspx. A resource-based literal
        /// follows it in form1, and imgExtSub comes after that.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhplThemes() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hplThemes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hplThemes";
            @__ctrl.CssClass = "leftMenuItem";
            @__ctrl.NavigateUrl = "~/DataManagement/Themes.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Aplinkos pritaikymas"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Image placed after the menu links, with a left-pointing tab image and alternate text. No
        /// click handling is attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlimgExtSub() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgExtSub = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgExtSub";
            @__ctrl.ImageUrl = "~/Images/TabLeft.png";
            @__ctrl.AlternateText = "Slėpti meniu";
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder for the document title. When ContentTemplates exists, its "cphDocTitle"
        /// entry replaces the stored template even if that entry is null. A template set through
        /// the property survives only when ContentTemplates is null. With no template, the
        /// placeholder gets a whitespace literal as default content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlcphDocTitle() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.cphDocTitle = @__ctrl;
            @__ctrl.ID = "cphDocTitle";
            if ((this.ContentTemplates != null)) {
                this.__Template_cphDocTitle = ((System.Web.UI.ITemplate)(this.ContentTemplates["cphDocTitle"]));
            }
            if ((this.__Template_cphDocTitle != null)) {
                this.__Template_cphDocTitle.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Main body placeholder, rendered after divDocTitle. It follows the same rule as
        /// cphDocTitle: the content page's "content" template is instantiated inside it when
        /// present, and a whitespace default is used otherwise.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlcontent() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.content = @__ctrl;
            @__ctrl.ID = "content";
            if ((this.ContentTemplates != null)) {
                this.__Template_content = ((System.Web.UI.ITemplate)(this.ContentTemplates["content"]));
            }
            if ((this.__Template_content != null)) {
                this.__Template_content.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Spinner image for the progress template. TemplateControl is set to this master so its
        /// "~/" URL resolves correctly from inside the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control24() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgLoader";
            @__ctrl.ImageUrl = "~/images/ajax-loader.gif";
            @__ctrl.AlternateText = "Prašome palaukti...";
            return @__ctrl;
        }
        
        /// <summary>
        /// Progress template body: a resource-based markup segment, then the spinner, then the wait
        /// text. The trailing literal closes the cell, row and table that surround the spinner.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2715, 261, true));
            System.Web.UI.WebControls.Image @__ctrl1 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Prašome palaukti...\r\n                    </td>\r\n                </tr>\r\n            </t" +
                        "able>\r\n        "));
        }
        
        /// <summary>
        /// Progress indicator whose template appears only when an asynchronous postback lasts
        /// longer than DisplayAfter, here 200 milliseconds. No AssociatedUpdatePanelID is set, so
        /// it reacts to any asynchronous postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress @__BuildControlupdProgress() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.updProgress = @__ctrl;
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23));
            @__ctrl.ID = "updProgress";
            @__ctrl.DisplayAfter = 200;
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source stored in dtSrcUsers that rptUsers finds through DataSourceID. Only the ID
        /// is set at build time, so the rows the repeater shows depend on what the data source is
        /// given before binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControldtSrcUsers() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcUsers = @__ctrl;
            @__ctrl.ID = "dtSrcUsers";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single server form, in this order: context menu, header with version span,
        /// content link and logout button, info cell strip, user repeater, menu links, toggle
        /// image, two placeholders, progress indicator and data source. Moving an
        /// AddParsedSubObject call changes where the control renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The context menu comes first inside the form, ahead of the header markup, so it
            // renders before any visible layout.
            usercontrols_cellscontextmenu_ascx @__ctrl1 = this.@__BuildControlcontextMenu();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"masterHeader\">\r\n        <table>\r\n            <tr>\r\n               " +
                        " <td class=\"logo\">\r\n                    TORBETO "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlClientVersion();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"masterHeaderMenu\" align" +
                        "=\"left\">\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl3 = this.@__BuildControllnkContext();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    |\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControlLinkButton1();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Resource-based literals carry the larger markup between controls. Each call takes an
            // offset and a length into the shared resource set in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2976, 457, false));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.@__BuildControlReleaseYear();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3433, 566, false));
            // The six info cells follow in order: company name, year, task, file name, file number
            // and status. Resource literals sit between them.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3999, 285, true));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4284, 288, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4572, 449, true));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9 = this.@__BuildControlFileName();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5021, 280, true));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5301, 280, false));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </tr>\r\n                                </table" +
                        ">\r\n                            </td>\r\n                            <td valign=" +
                        "\"top\">\r\n                                "));
            // The user repeater sits in a top-aligned column next to the info table.
            System.Web.UI.WebControls.Repeater @__ctrl12 = this.@__BuildControlrptUsers();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5581, 426, true));
            // The menu links start here. The single and double <br /> literals between them create
            // the visual grouping.
            System.Web.UI.WebControls.HyperLink @__ctrl13 = this.@__BuildControlhplAdtData();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl14 = this.@__BuildControlhplIntCustomerData();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl15 = this.@__BuildControlhplPsbDoAdtEstimations();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl16 = this.@__BuildControlhplCstBsnInfo();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    <br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl17 = this.@__BuildControlhplSgnDstEvaluations();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl18 = this.@__BuildControlhplSgnDstEvlItems();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl19 = this.@__BuildControlhplSgnLvlGroups();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    <br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl20 = this.@__BuildControlhplDocGroups();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl21 = this.@__BuildControlhplExternalDocuments();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl22 = this.@__BuildControlhplQstDocuments();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl23 = this.@__BuildControlhplQuestionaries();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    <br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl24 = this.@__BuildControlhplAdtProcedures();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl25 = this.@__BuildControlhplAdtFields();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl26 = this.@__BuildControlhplAssertions();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl27 = this.@__BuildControlhplAdtFieldsControlQuestions();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    <br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl28 = this.@__BuildControlhplBlnProfit();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl29 = this.@__BuildControlhplAccounts();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    <br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl30 = this.@__BuildControlhplSetBlnProfit();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    <br />\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl31 = this.@__BuildControlhplThemes();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6007, 273, true));
            // The toggle image follows the resource literal after the Themes link. The literal
            // after it closes the menu <div> and cell before the content column opens.
            System.Web.UI.WebControls.Image @__ctrl32 = this.@__BuildControlimgExtSub();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div></td>\r\n                <td style=\"vertical-align: top; padding: 10px;\">\r\n  " +
                        "                  <div id=\"divDocTitle\" class=\"fileDocTitle\">\r\n            " +
                        "            "));
            // The document-title placeholder renders inside the divDocTitle div, above the main
            // content placeholder.
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl33 = this.@__BuildControlcphDocTitle();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    "));
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl34 = this.@__BuildControlcontent();
            @__parser.AddParsedSubObject(@__ctrl34);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n   " +
                        " "));
            // The progress indicator and data source come after the main layout table closes. The
            // data source renders no visible markup.
            System.Web.UI.UpdateProgress @__ctrl35 = this.@__BuildControlupdProgress();
            @__parser.AddParsedSubObject(@__ctrl35);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl36 = this.@__BuildControldtSrcUsers();
            @__parser.AddParsedSubObject(@__ctrl36);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page around the form: the doctype and opening &lt;html&gt; literal, the
        /// server head, a resource-based literal between head and form, the form, then closing
        /// &lt;/body&gt; and &lt;/html&gt;.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(master_datamanagement_master @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                        "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/" +
                        "1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6280, 1819, false));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The order matters: the base initialization runs first, then the resource pointer is set,
        /// then the tree is built. Building before setting the pointer would leave every
        /// CreateResourceBasedLiteralControl call without its source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 means the offsets passed to CreateResourceBasedLiteralControl, such as 2715
            // or 6280, count from the start of @__stringResource.
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
