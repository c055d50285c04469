/*
 * Builds the server control tree of the accounts master page for each request: FrameworkInitialize
 * calls __BuildControlTree, which emits the document shell, a head assembled from small builder
 * methods, and a form whose markup mixes literal text, slices of a shared string resource and
 * named controls kept in inherited fields. Repeaters receive header, item and footer templates,
 * and their per-row values are filled by DataBinding handlers that call Eval on the current data
 * item. Clicks, selection changes and DataBound events go to handler methods of the base class.
 * The content page's template is placed into a placeholder inside a conditionally refreshed
 * UpdatePanel.
 */
namespace ASP {
    using System;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.SqlClient;
    
    
    /// <summary>
    /// Master page class on top of Master_AccountsMaster. The control fields it assigns (Head1,
    /// ddlQJump, rptAccountTree and the rest) and the event handlers it wires (lnkBtnLogOut_Click,
    /// ddlQJump_SelectedIndexChanged and others) are not declared in this class, so they come from
    /// the base class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class master_accountsmaster_master : Master_AccountsMaster {
        
        /// <summary>
        /// Backing store for the content template shown in the AccountsMaster placeholder. It can
        /// be set through Template_AccountsMaster. It is overwritten from ContentTemplates while
        /// the placeholder is built whenever ContentTemplates is non-null.
        /// </summary>
        private System.Web.UI.ITemplate __Template_AccountsMaster;
        
        /// <summary>
        /// Static, so a single flag is shared by every instance of this master in the application
        /// domain. It marks whether __stringResource has been loaded.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// The string resource read once and shared by all instances. FrameworkInitialize passes it
        /// to SetStringResourcePointer so CreateResourceBasedLiteralControl can cut literal markup
        /// out of it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Sets the virtual path, loads the shared string resource on first use and registers the
        /// placeholder name. Everything here runs before FrameworkInitialize builds the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public master_accountsmaster_master() {
            // TemplateSourceDirectory is derived from this path, so relative URLs resolved by
            // controls on this master are computed against the Master folder and not against the
            // content page's folder.
            this.AppRelativeVirtualPath = "~/Master/AccountsMaster.master";
            // Only the first instance reads the resource; later instances reuse the static copy.
            // The flag is set after the read, so if ReadStringResource throws, the flag stays
            // false and the next instance tries again.
            if ((global::ASP.master_accountsmaster_master.__initialized == false)) {
                global::ASP.master_accountsmaster_master.__stringResource = this.ReadStringResource();
                global::ASP.master_accountsmaster_master.__initialized = true;
            }
            // Declares the placeholder this master offers. A content page's Content control has to
            // refer to a registered placeholder for its template to be accepted.
            this.ContentPlaceHolders.Add("accountsmaster");
        }
        
        /// <summary>
        /// Template supplied by a content page for the placeholder. TemplateInstance.Single means
        /// it is instantiated once, so controls declared inside it can be reached as single objects
        /// rather than per repeated item.
        /// </summary>
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        [System.Web.UI.TemplateContainerAttribute(typeof(System.Web.UI.MasterPage))]
        public virtual System.Web.UI.ITemplate Template_AccountsMaster {
            get {
                return this.__Template_AccountsMaster;
            }
            set {
                this.__Template_AccountsMaster = value;
            }
        }
        
        /// <summary>
        /// Adds an X-UA-Compatible meta asking Internet Explorer for IE7 document mode. The layout
        /// and scripts of every page on this master run under that mode in that browser, and other
        /// browsers ignore the tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlMeta __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Attributes.SetAttribute("http-equiv", "X-UA-Compatible");
            @__ctrl.Content = "IE=7";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds a Page-Exit meta. Internet Explorer reads it as a page transition and applies the
        /// fade filter named in the content when leaving the page, and other browsers ignore it.
        /// The content string is emitted exactly as written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlMeta __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Attributes.SetAttribute("http-equiv", "Page-Exit");
            @__ctrl.Content = "charset=utf-8; progid:DXImageTransform.Microsoft.Fade(duration=.1); text/html;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the title element with fixed text as its only child. A content page that sets
        /// Page.Title changes this element's text through the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTitle __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("TORBETO"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Link to the jQuery UI theme sheet. It comes before the site sheets in the head, so on
        /// equal specificity their rules override the theme.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlLink __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Style/jquery-ui.css";
            @__ctrl.Attributes.SetAttribute("rel", "stylesheet");
            @__ctrl.Attributes.SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// General site stylesheet. It is second in cascade order, after the jQuery UI theme and
        /// before the master-specific sheets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlLink __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Style/Style.css";
            @__ctrl.Attributes.SetAttribute("rel", "stylesheet");
            @__ctrl.Attributes.SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Master page layout stylesheet. It follows Style.css, so its rules win over that sheet on
        /// equal specificity.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlLink __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Style/MasterPage.css";
            @__ctrl.Attributes.SetAttribute("rel", "stylesheet");
            @__ctrl.Attributes.SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Accounts-specific stylesheet. It is the last sheet in the head, so it has the final word
        /// over the three earlier sheets for rules of equal specificity.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlLink __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../Style/AccountsMaster.css";
            @__ctrl.Attributes.SetAttribute("rel", "stylesheet");
            @__ctrl.Attributes.SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Favicon link. Unlike the stylesheet links it sets no type attribute, only rel and href.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlLink __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Attributes.SetAttribute("rel", "shortcut icon");
            @__ctrl.Href = "../images/logo.ico";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in render order: the two metas, the title, the script tags, the four
        /// stylesheets and the icon. Head1 is assigned before children are added, so code reading
        /// this.Head1 gets the same control that renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlHead __BuildControlHead1() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead();
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl1;
            // The compatibility meta goes in first because Internet Explorer honours
            // X-UA-Compatible only when it comes before every other element except title and other
            // meta tags.
            __ctrl1 = this.__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl2;
            __ctrl2 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl3;
            __ctrl3 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl3);
            // The script tags are plain literal text, so the server does not rewrite their src;
            // the browser resolves the relative paths against the URL of the requested content
            // page. jQuery is loaded before jQuery UI, which depends on it.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n\t<script src=\"../Scripts/jsquery/jquery.js\" type=\"text/javascript\" charse" +
                        "t=\"utf-8\"></script>\r\n\r\n\t<script src=\"../Scripts/jsquery/jquery-ui.js\" type=\"text/jav" +
                        "ascript\" charset=\"utf-8\"></script>\r\n\r\n\t"));
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl4;
            __ctrl4 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl5;
            __ctrl5 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl6;
            __ctrl6 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl7;
            __ctrl7 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl8;
            __ctrl8 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the cells context-menu user control as the first child of the form.
        /// InitializeAsUserControl ties it to the page before its ID is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_cellscontextmenu_ascx __BuildControlcontextMenu() {
            ASP.usercontrols_cellscontextmenu_ascx @__ctrl;
            @__ctrl = new ASP.usercontrols_cellscontextmenu_ascx();
            this.contextMenu = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "contextMenu";
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty span with class version kept in ClientVersion. Nothing is put inside it here, so
        /// any text it shows has to be set through the field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlGenericControl __BuildControlClientVersion() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.ClientVersion = @__ctrl;
            @__ctrl.ID = "ClientVersion";
            @__ctrl.Attributes.SetAttribute("class", "version");
            return @__ctrl;
        }
        
        /// <summary>
        /// Navigation link with an app-relative URL; the ~ is resolved to the application root when
        /// the link renders. The theme skin is applied before the explicit properties, so the
        /// values set after it take precedence over the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HyperLink __BuildControllnkContext() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.lnkContext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkContext";
            @__ctrl.NavigateUrl = "~/Add/Content.aspx";
            @__ctrl.Text = "Turinys";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second header navigation link, built the same way: the skin first, then the ID, the
        /// app-relative target and the visible text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HyperLink __BuildControllnkDtManagement() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.lnkDtManagement = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkDtManagement";
            @__ctrl.NavigateUrl = "~/DataManagement/AdtData.aspx";
            @__ctrl.Text = "Bylos ruošimas";
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side div holding a separator between links. As a control in the field stick, its
        /// Visible state can be changed from code, unlike the literal separators around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlGenericControl __BuildControlstick() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.stick = @__ctrl;
            @__ctrl.ID = "stick";
            @__ctrl.Attributes.SetAttribute("style", "display: inline;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t&nbsp;|&nbsp;"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header link to the password change page. The skin is applied before the fixed
        /// properties, as in the other links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HyperLink __BuildControllnkChangePwd() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.lnkChangePwd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkChangePwd";
            @__ctrl.NavigateUrl = "~/Add/ChangePwd.aspx";
            @__ctrl.Text = "Slaptažodžio pakeitimas";
            return @__ctrl;
        }
        
        /// <summary>
        /// Logout LinkButton. It posts the form back, and the Click event goes to
        /// lnkBtnLogOut_Click in the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LinkButton __BuildControllnkBtnLogOut() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lnkBtnLogOut = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkBtnLogOut";
            @__ctrl.Text = "Atsijungimas";
            @__ctrl.Click += new System.EventHandler(this.lnkBtnLogOut_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty span kept in ReleaseYear. This builder gives it no content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlGenericControl __BuildControlReleaseYear() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.ReleaseYear = @__ctrl;
            @__ctrl.ID = "ReleaseYear";
            return @__ctrl;
        }
        
        /// <summary>
        /// Quick-jump drop-down bound through DataSourceID to dtSrcQJump, which is looked up by ID
        /// when the list binds. Each row's FormName column becomes the item text and FormUrl its
        /// value. AutoPostBack submits the form on change so SelectedIndexChanged runs on the
        /// server. View state keeps the items across postbacks, which the server needs to detect
        /// the changed selection without rebinding first. DataBound fires after the items are
        /// created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DropDownList __BuildControlddlQJump() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlQJump = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlQJump";
            @__ctrl.DataTextField = "FormName";
            @__ctrl.AutoPostBack = true;
            @__ctrl.EnableViewState = true;
            @__ctrl.DataValueField = "FormUrl";
            @__ctrl.DataSourceID = "dtSrcQJump";
            @__ctrl.CssClass = "globalText LeftRight";
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlQJump_SelectedIndexChanged);
            @__ctrl.DataBound += new System.EventHandler(this.ddlQJump_DataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button for the previous document. Its mouseover and mouseout attributes call
        /// client functions by name, and the server does not check that those functions exist.
        /// Clicks reach lnkPrev_Click with the clicked image coordinates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ImageButton __BuildControllnkPrev() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.lnkPrev = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkPrev";
            @__ctrl.ToolTip = "Ankstesnis dokumentas";
            @__ctrl.ImageUrl = "~/Images/PassiveLeft.png";
            @__ctrl.Attributes.SetAttribute("onmouseover", "javascript:activeImageLeft()");
            @__ctrl.Attributes.SetAttribute("onmouseout", "javascript:passiveImageLeft()");
            @__ctrl.CssClass = "LeftRight";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.lnkPrev_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Next-document image button, the mirror of lnkPrev with the right-hand image and client
        /// functions. Clicks go to lnkNext_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ImageButton __BuildControllnkNext() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.lnkNext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkNext";
            @__ctrl.ToolTip = "Sekantis dokumentas";
            @__ctrl.Attributes.SetAttribute("onmouseover", "javascript:activeImageRight()");
            @__ctrl.Attributes.SetAttribute("onmouseout", "javascript:passiveImageRight()");
            @__ctrl.ImageUrl = "~/Images/PassiveRight.png";
            @__ctrl.CssClass = "LeftRight";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.lnkNext_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header info cell kept in adtClient. It is built holding only whitespace, so whatever it
        /// shows has to be set through the field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControladtClient() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.adtClient = @__ctrl;
            @__ctrl.ID = "adtClient";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header cell kept in adtYear. Like adtClient it starts with whitespace only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControladtYear() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.adtYear = @__ctrl;
            @__ctrl.ID = "adtYear";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header cell kept in adtTask. It starts with whitespace only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControladtTask() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.adtTask = @__ctrl;
            @__ctrl.ID = "adtTask";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header cell kept in FileName. It starts with whitespace only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControlFileName() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.FileName = @__ctrl;
            @__ctrl.ID = "FileName";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header cell kept in FileNo. It starts with whitespace only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControlFileNo() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.FileNo = @__ctrl;
            @__ctrl.ID = "FileNo";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header cell kept in FileStatus. It starts with whitespace only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControlFileStatus() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.FileStatus = @__ctrl;
            @__ctrl.ID = "FileStatus";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template of rptUsers. It only opens the table, and the footer template of the
        /// same repeater closes it, so the two literals have to stay paired.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t<table>\r\n\t\t\t\t\t\t\t\t\t"));
        }
        
        /// <summary>
        /// Online marker image inside each user row. TemplateControl points at this master, so its
        /// DataBinding handler's Eval reads the repeater item being bound. The image path is
        /// app-relative.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Image __BuildControl__control12() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgOnline";
            @__ctrl.AlternateText = "Prisijungęs";
            @__ctrl.ImageUrl = "~/Images/CheckMark1.png";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the marker only for users whose IsOnline equals 1. The cast unboxes, so the column
        /// must arrive as a boxed Int32: a DBNull or a value of another type such as bool or byte
        /// throws InvalidCastException. For example, 1 shows the image, while 0 or 2 hides it.
        /// </summary>
        public void __DataBinding__control12(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Image)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Visible = ((((int)(this.Eval("IsOnline"))) 
                        == 1));
        }
        
        /// <summary>
        /// Literal with four static parts and three bound slots, rendered alternately: static 0,
        /// bound 0, static 1, bound 1, static 2, bound 2, static 3. Static 0 closes the image cell
        /// and opens the Property cell. Static 1 opens a cell whose style attribute value is bound
        /// slot 1. Static 3 closes the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DataBoundLiteralControl __BuildControl__control13() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t\t\t\t");
            @__ctrl.SetStaticString(1, "\r\n\t\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t\t\t<td style=\'");
            @__ctrl.SetStaticString(2, "\'>\r\n\t\t\t\t\t\t\t\t\t\t\t\t");
            @__ctrl.SetStaticString(3, "\r\n\t\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the three slots for one user row. Slot 0 is Property, slot 1 the inline style and
        /// slot 2 Value. When Value's string form is exactly (DEMO), the style becomes color: Red;,
        /// so that value is drawn in red. Any other value, including (demo) in lower case, gets an
        /// empty style.
        /// </summary>
        public void __DataBind__control13(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Property"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(((this.Eval("Value").ToString() == "(DEMO)") 
                            ? "color: Red;" : ""), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("Value"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template of rptUsers. It opens a row and a narrow first cell, adds the online
        /// image, and then adds the bound literal that closes that cell, writes the Property and
        /// Value cells and ends the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t\t<td style=\"width: 10px; margin: 0; pa" +
                        "dding: 0; vertical-align: middle;\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.DataBoundLiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl2);
        }
        
        /// <summary>
        /// Footer template of rptUsers. It closes the table opened by the header template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t</table>"));
        }
        
        /// <summary>
        /// Repeater listing users, bound to dtSrcUsers by ID. Each template delegate is called
        /// again for every header, item or footer instance, so every row gets its own new image and
        /// literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Repeater __BuildControlrptUsers() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rptUsers = @__ctrl;
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11));
            @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control14));
            @__ctrl.ID = "rptUsers";
            @__ctrl.DataSourceID = "dtSrcUsers";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template of the account tree. The table id extTable1 is plain text, so naming
        /// containers do not prefix it and it reaches the browser exactly as written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t<table id=\"extTable1\">\r\n\t\t\t\t\t\t\t\t\t"));
        }
        
        /// <summary>
        /// Creates the item expander user control for one tree row without an ID. Its node values
        /// are set later by __DataBinding__control21.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.expander_itemexpander_ascx __BuildControl__control21() {
            ASP.expander_itemexpander_ascx @__ctrl;
            @__ctrl = new ASP.expander_itemexpander_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the node identity into the expander. Id is converted with as int?, so a DBNull or
        /// non-Int32 value becomes null and .Value then throws InvalidOperationException. ParentId
        /// takes the same conversion but stays nullable, so a DBNull parent gives null. Group is
        /// unboxed to bool and throws if it is not a boxed Boolean.
        /// </summary>
        public void __DataBinding__control21(object sender, System.EventArgs e) {
            ASP.expander_itemexpander_ascx @__ctrl;
            @__ctrl = ((ASP.expander_itemexpander_ascx)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.NodeId = (this.Eval("Id") as System.Nullable<int>).Value;
            @__ctrl.ParentId = this.Eval("ParentId") as System.Nullable<int>;
            @__ctrl.Group = ((bool)(this.Eval("Group")));
        }
        
        /// <summary>
        /// First cell of a tree row, with class tableImage. It holds the expander between
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.SetAttribute("class", "tableImage");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
            ASP.expander_itemexpander_ascx __ctrl1;
            __ctrl1 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row LinkButton for an account. Every row has the ID lbAccountTree, which does not
        /// clash because each RepeaterItem is a naming container. All rows share
        /// lbAccountTreeClicked, which can tell them apart through the sender's command values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LinkButton __BuildControl__control23() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbAccountTree";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control23);
            @__ctrl.Click += new System.EventHandler(this.lbAccountTreeClicked);
            return @__ctrl;
        }
        
        /// <summary>
        /// Both the visible text and CommandName are taken from Name, and CommandArgument holds Id
        /// as text. For example, a row with Id 1234 and Name Cash gets Text Cash, CommandName Cash
        /// and CommandArgument 1234.
        /// </summary>
        public void __DataBinding__control23(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Second cell of a tree row, holding the account link. The cell's class is not fixed here;
        /// it is set per row by __DataBinding__control22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control22() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.LinkButton __ctrl1;
            __ctrl1 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Picks the cell class from Accumulative and IsAccountSelected(Id). A selected account
        /// gets selectedAccount node either way. An unselected account gets em0 tableText node when
        /// accumulative and tableText node otherwise. Both Accumulative and Id are unboxed, so a
        /// DBNull in either throws.
        /// </summary>
        public void __DataBinding__control22(object sender, System.EventArgs e) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Attributes.SetAttribute("class", System.Convert.ToString(((((bool)(this.Eval("Accumulative"))) 
                            ? ((this.IsAccountSelected(((int)(this.Eval("Id"))))) 
                                ? "selectedAccount node" : "em0 tableText node") : ((this.IsAccountSelected(((int)(this.Eval("Id"))))) 
                                ? "selectedAccount node" : "tableText node"))), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Adds the two cells straight to the row's Cells collection, expander first and link
        /// second, which is their render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the server-side row for one account and fills its cells. TemplateControl ties
        /// the row to this master.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableRow __BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = this;
            this.__BuildControl__control19(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the account tree. It emits one server-side row surrounded by
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
        }
        
        /// <summary>
        /// Footer template of the account tree. It closes the table opened by
        /// __BuildControl__control16.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t\t\t"));
        }
        
        /// <summary>
        /// Repeater drawing the account tree from dtSrcAccountTree. The header, item and footer
        /// builders together produce one table with two cells per account.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Repeater __BuildControlrptAccountTree() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rptAccountTree = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17));
            @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24));
            @__ctrl.ID = "rptAccountTree";
            @__ctrl.DataSourceID = "dtSrcAccountTree";
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for the account tree. Only its ID is set here; no command or connection
        /// appears in this builder. It is added after the repeater, which is fine because the
        /// repeater looks the source up by ID when it binds, not when it is created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private SqlDataSource __BuildControldtSrcAccountTree() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcAccountTree = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dtSrcAccountTree";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the account tree panel: the repeater followed by its data source, both inside
        /// the same template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Repeater __ctrl1;
            __ctrl1 = this.__BuildControlrptAccountTree();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.SqlDataSource __ctrl2;
            __ctrl2 = this.__BuildControldtSrcAccountTree();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
        }
        
        /// <summary>
        /// UpdatePanel around the account tree. With UpdateMode Always it re-renders on every
        /// asynchronous postback of the page, whatever control triggered it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdatePanel __BuildControlupdAccountTree() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.updAccountTree = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15));
            @__ctrl.ID = "updAccountTree";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        /// <summary>
        /// Image inside the clickable div that calls showTd(). The path is app-relative.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Image __BuildControlimgExtRowSub() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.imgExtRowSub = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgExtRowSub";
            @__ctrl.ImageUrl = "~/Images/TabLeft.png";
            @__ctrl.AlternateText = "Slėpti meniu";
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal kept in lblDocTitle. A Literal writes its text with no wrapping element, so the
        /// title sits directly inside the surrounding div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Literal __BuildControllblDocTitle() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblDocTitle = @__ctrl;
            @__ctrl.ID = "lblDocTitle";
            return @__ctrl;
        }
        
        /// <summary>
        /// First of three LinkButtons that share lbAcnTableChange_Click; they differ only in
        /// CommandArgument. Code that tells them apart by argument must use the exact strings set
        /// here, for example AcnTurvoers for lbAcnTurovers. The caption is a parsed literal child
        /// rather than the Text property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LinkButton __BuildControllbAcnTurovers() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbAcnTurovers = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbAcnTurovers";
            @__ctrl.CommandArgument = "AcnTurvoers";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Apyvartos"));
            @__ctrl.Click += new System.EventHandler(this.lbAcnTableChange_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator span kept in AcnTuroversStick. As a server control it can be hidden from code
        /// together with a neighbouring button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlGenericControl __BuildControlAcnTuroversStick() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.AcnTuroversStick = @__ctrl;
            @__ctrl.ID = "AcnTuroversStick";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("|"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second table-switch button, with CommandArgument AcnAnlData and the same Click handler
        /// as the other two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LinkButton __BuildControllbAcnAnlData() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbAcnAnlData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbAcnAnlData";
            @__ctrl.CommandArgument = "AcnAnlData";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Analitiniai duomenys"));
            @__ctrl.Click += new System.EventHandler(this.lbAcnTableChange_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator span kept in SlcCalcStick, between the second and third buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlGenericControl __BuildControlSlcCalcStick() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.SlcCalcStick = @__ctrl;
            @__ctrl.ID = "SlcCalcStick";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("|"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Third table-switch button, with CommandArgument AcnSlcCalculations and the shared Click
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LinkButton __BuildControllbAcnSlcCalculations() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbAcnSlcCalculations = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbAcnSlcCalculations";
            @__ctrl.CommandArgument = "AcnSlcCalculations";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Atrankos paskaičiavimas"));
            @__ctrl.Click += new System.EventHandler(this.lbAcnTableChange_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Top menu div. Its children render in this order: button, separator, button, separator,
        /// button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlGenericControl __BuildControldivTopMenu() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divTopMenu = @__ctrl;
            @__ctrl.ID = "divTopMenu";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            System.Web.UI.WebControls.LinkButton __ctrl1;
            __ctrl1 = this.__BuildControllbAcnTurovers();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlAcnTuroversStick();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            System.Web.UI.WebControls.LinkButton __ctrl3;
            __ctrl3 = this.__BuildControllbAcnAnlData();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
            __ctrl4 = this.__BuildControlSlcCalcStick();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            System.Web.UI.WebControls.LinkButton __ctrl5;
            __ctrl5 = this.__BuildControllbAcnSlcCalculations();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// If ContentTemplates exists, the template is taken from its AccountsMaster entry, which
        /// replaces any value set through the property. A missing entry yields null. With a
        /// template, its controls are instantiated inside the placeholder; without one, the
        /// placeholder holds only whitespace. For example, a content page with no Content for this
        /// placeholder leaves it empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ContentPlaceHolder __BuildControlAccountsMaster() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.AccountsMaster = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "AccountsMaster";
            if ((this.ContentTemplates != null)) {
                this.__Template_AccountsMaster = ((System.Web.UI.ITemplate)(this.ContentTemplates["AccountsMaster"]));
            }
            if ((this.__Template_AccountsMaster != null)) {
                this.__Template_AccountsMaster.InstantiateIn(@__ctrl);
            }
            else {
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of updAccAnlData. It wraps the AccountsMaster placeholder in whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.ContentPlaceHolder __ctrl1;
            __ctrl1 = this.__BuildControlAccountsMaster();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
        }
        
        /// <summary>
        /// UpdatePanel holding the content page's controls. With UpdateMode Conditional it
        /// re-renders only when a trigger inside it causes the asynchronous postback or when
        /// Update() is called.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdatePanel __BuildControlupdAccAnlData() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.updAccAnlData = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25));
            @__ctrl.ID = "updAccAnlData";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Div containing the conditional panel with the page content. It is kept in divForms.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlGenericControl __BuildControldivForms() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divForms = @__ctrl;
            @__ctrl.ID = "divForms";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupdAccAnlData();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template of grdCmnCnc. It opens a table with class dataTable and its tbody, which
        /// the footer template closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t<table class=\"dataTable\">\r\n\t\t\t\t\t\t\t\t\t\t<tbody>\r\n" +
                        "\t\t\t\t\t\t\t\t"));
        }
        
        /// <summary>
        /// Literal with two static parts and one bound slot, rendered as whitespace, the
        /// description, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DataBoundLiteralControl __BuildControl__control30() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__ctrl.SetStaticString(1, "\r\n\t\t\t\t\t\t\t\t\t\t");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control30);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's description. Convert.ToString turns a null into an empty string, so a
        /// missing value renders as nothing rather than throwing.
        /// </summary>
        public void __DataBind__control30(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("description"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Description cell of a grdCmnCnc row, with fixed classes, holding only the bound literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control29() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.SetAttribute("class", "tableText em0 documentDescription");
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control30();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell control for the editable column of grdCmnCnc. TableId documents and the Widget
        /// field type are fixed, and ColumnId, Text and RowId are set per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell __BuildControl__control32() {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = new global::LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fldComment";
            @__ctrl.TableId = "documents";
            @__ctrl.FieldType = LantaVio.FieldControlType.Widget;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control32);
            return @__ctrl;
        }
        
        /// <summary>
        /// ColumnId is read from the field spelled ColumName, so the data source must supply a
        /// column by that exact name. Text is set only when the page's current data item is
        /// non-null. RowId unboxes id and throws if it is DBNull or not an Int32.
        /// </summary>
        public void __DataBinding__control32(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = ((global::LantaVio.Cell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.ColumnId = System.Convert.ToString(this.Eval("ColumName"), System.Globalization.CultureInfo.CurrentCulture);
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ColumnData"), System.Globalization.CultureInfo.CurrentCulture);
            }
            @__ctrl.RowId = ((int)(this.Eval("id")));
        }
        
        /// <summary>
        /// Editable cell of a grdCmnCnc row, with classes tableEditableText and documentComment,
        /// wrapping the Cell control in whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control31() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.SetAttribute("class", "tableEditableText documentComment");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of grdCmnCnc. It emits one row with the description cell and then the
        /// editable cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control31();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t"));
        }
        
        /// <summary>
        /// Footer template of grdCmnCnc. It closes the tbody and table opened by the header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</tbody> </table>\r\n\t\t\t\t\t\t\t\t"));
        }
        
        /// <summary>
        /// Repeater bound to dtSrcDocCmnCnc. Each data row becomes one table row of description
        /// plus editable Cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Repeater __BuildControlgrdCmnCnc() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.grdCmnCnc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control27));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28));
            @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control33));
            @__ctrl.ID = "grdCmnCnc";
            @__ctrl.DataSourceID = "dtSrcDocCmnCnc";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template of grdDocRsrRmr, the same markup as the grdCmnCnc header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t<table class=\"dataTable\">\r\n\t\t\t\t\t\t\t\t\t\t<tbody>\r\n" +
                        "\t\t\t\t\t\t\t\t"));
        }
        
        /// <summary>
        /// Same two-static, one-bound layout as __BuildControl__control30, writing the description
        /// between whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DataBoundLiteralControl __BuildControl__control37() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t\t\t\t\t\t\t\t");
            @__ctrl.SetStaticString(1, "\r\n\t\t\t\t\t\t\t\t\t\t");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control37);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the description for a grdDocRsrRmr row; a null gives an empty string.
        /// </summary>
        public void __DataBind__control37(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("description"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Description cell of a grdDocRsrRmr row, with the same classes as in grdCmnCnc.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control36() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.SetAttribute("class", "tableText em0 documentDescription");
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control37();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell control for grdDocRsrRmr. It matches the grdCmnCnc version except that TableId is
        /// written Documents with a capital D.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LantaVio.Cell __BuildControl__control39() {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = new global::LantaVio.Cell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fldComment";
            @__ctrl.TableId = "Documents";
            @__ctrl.FieldType = LantaVio.FieldControlType.Widget;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control39);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same assignments as __DataBinding__control32 in a different order: Text is set before
        /// ColumnId, and RowId is read from Id rather than id. Id is unboxed to int and throws on
        /// DBNull or a non-Int32 value.
        /// </summary>
        public void __DataBinding__control39(object sender, System.EventArgs e) {
            global::LantaVio.Cell @__ctrl;
            @__ctrl = ((global::LantaVio.Cell)(sender));
            global::System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((global::System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ColumnData"), System.Globalization.CultureInfo.CurrentCulture);
            }
            @__ctrl.ColumnId = System.Convert.ToString(this.Eval("ColumName"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.RowId = ((int)(this.Eval("Id")));
        }
        
        /// <summary>
        /// Editable cell of a grdDocRsrRmr row, wrapping its Cell control in whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control38() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.SetAttribute("class", "tableEditableText documentComment");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            LantaVio.Cell __ctrl1;
            __ctrl1 = this.__BuildControl__control39();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of grdDocRsrRmr. It emits one row with a description cell and an editable
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control36();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control38();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t"));
        }
        
        /// <summary>
        /// Footer template of grdDocRsrRmr. It closes the tbody and table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</tbody> </table>\r\n\t\t\t\t\t\t\t\t"));
        }
        
        /// <summary>
        /// Repeater bound to dtSrcDocRsrRmr. Apart from the source and the Cell settings noted
        /// above it has the same structure as grdCmnCnc.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Repeater __BuildControlgrdDocRsrRmr() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.grdDocRsrRmr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control34));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35));
            @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control40));
            @__ctrl.ID = "grdDocRsrRmr";
            @__ctrl.DataSourceID = "dtSrcDocRsrRmr";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the footer panel: grdCmnCnc and then grdDocRsrRmr, so both tables refresh
        /// together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Repeater __ctrl1;
            __ctrl1 = this.__BuildControlgrdCmnCnc();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Repeater __ctrl2;
            __ctrl2 = this.__BuildControlgrdDocRsrRmr();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
        }
        
        /// <summary>
        /// Footer UpdatePanel. UpdateMode Always makes it re-render on every asynchronous postback,
        /// as the account tree panel does.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdatePanel __BuildControlupFooter() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upFooter = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26));
            @__ctrl.ID = "upFooter";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for rptUsers. Only the ID is set here, and no select command appears in this
        /// builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private SqlDataSource __BuildControldtSrcUsers() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcUsers = @__ctrl;
            @__ctrl.ID = "dtSrcUsers";
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for ddlQJump. Only the ID is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private SqlDataSource __BuildControldtSrcQJump() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcQJump = @__ctrl;
            @__ctrl.ID = "dtSrcQJump";
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for grdDocRsrRmr. Only the ID is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private SqlDataSource __BuildControldtSrcDocRsrRmr() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcDocRsrRmr = @__ctrl;
            @__ctrl.ID = "dtSrcDocRsrRmr";
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for grdCmnCnc. Only the ID is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private SqlDataSource __BuildControldtSrcDocCmnCnc() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.dtSrcDocCmnCnc = @__ctrl;
            @__ctrl.ID = "dtSrcDocCmnCnc";
            return @__ctrl;
        }
        
        /// <summary>
        /// Spinner image shown inside the progress overlay. The path is app-relative.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Image __BuildControl__control42() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgLoader";
            @__ctrl.ImageUrl = "~/images/ajax-loader.gif";
            @__ctrl.AlternateText = "Prašome palaukti...";
            return @__ctrl;
        }
        
        /// <summary>
        /// Progress template: a table fixed over the whole viewport with z-index 9999, holding the
        /// spinner and a waiting text, so it covers the page while shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<table class=\"background\" style=\"width: 100%; height: 100%; position: fi" +
                        "xed; top: 0;\r\n\t\t\t\tleft: 0; z-index: 9999;\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td style=\"te" +
                        "xt-align: center; font-weight: bold\">\r\n\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.__BuildControl__control42();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\tPrašome palaukti...\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t</table>" +
                        "\r\n\t\t"));
        }
        
        /// <summary>
        /// UpdateProgress with no AssociatedUpdatePanelID, so it responds to asynchronous postbacks
        /// from any panel. DisplayAfter 200 means the overlay appears only when a postback is still
        /// running after 200 milliseconds; shorter postbacks never show it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdateProgress __BuildControlupdProgress() {
            global::System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdateProgress();
            this.updProgress = @__ctrl;
            @__ctrl.ProgressTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control41));
            @__ctrl.ID = "updProgress";
            @__ctrl.DisplayAfter = 200;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form in render order: the context menu, the header block with its links and
        /// info cells, the users list, the account tree, the document area, the footer repeaters,
        /// and at the end the data sources and the progress overlay.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            ASP.usercontrols_cellscontextmenu_ascx __ctrl1;
            __ctrl1 = this.__BuildControlcontextMenu();
            @__parser.AddParsedSubObject(__ctrl1);
            // Takes 2133 characters from offset 0 of the shared string resource as literal markup.
            // The next slice starts at 2133 and the third at 2133 + 290 = 2423, so the slices lie
            // end to end and the offsets must match the resource exactly.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 2133, false));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlClientVersion();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td class=\"masterHeaderMenu\" align=\"left\">\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.HyperLink __ctrl3;
            __ctrl3 = this.__BuildControllnkContext();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t|\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.HyperLink __ctrl4;
            __ctrl4 = this.__BuildControllnkDtManagement();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl5;
            __ctrl5 = this.__BuildControlstick();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.HyperLink __ctrl6;
            __ctrl6 = this.__BuildControllnkChangePwd();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t|\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.LinkButton __ctrl7;
            __ctrl7 = this.__BuildControllnkBtnLogOut();
            @__parser.AddParsedSubObject(__ctrl7);
            // Second resource slice: 290 characters from offset 2133, placed between the logout
            // button and the ReleaseYear span.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2133, 290, false));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl8;
            __ctrl8 = this.__BuildControlReleaseYear();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</a>\r\n\t\t\t\t</td>\r\n\t\t\t\t<td class=\"masterHeaderMenu2\" align=\"right\">\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.DropDownList __ctrl9;
            // The quick-jump list, previous and next buttons follow one another in the header cell
            // with the masterHeaderMenu2 class.
            __ctrl9 = this.__BuildControlddlQJump();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.ImageButton __ctrl10;
            __ctrl10 = this.__BuildControllnkPrev();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            System.Web.UI.WebControls.ImageButton __ctrl11;
            __ctrl11 = this.__BuildControllnkNext();
            @__parser.AddParsedSubObject(__ctrl11);
            // Third resource slice: 292 characters from offset 2423, placed between the next
            // button and the adtClient cell.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2423, 292, false));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl12;
            __ctrl12 = this.__BuildControladtClient();
            @__parser.AddParsedSubObject(__ctrl12);
            // Each info cell is preceded by a literal that closes the previous row and writes a
            // fixed label cell, so every label and its server cell share one row.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t" +
                        "\t\t\tAudituojami metai:\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl13;
            __ctrl13 = this.__BuildControladtYear();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t" +
                        "\t\t\t\t\t\t\t\tPagrindinė užduotis:\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl14;
            __ctrl14 = this.__BuildControladtTask();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t" +
                        "\t\t<td valign=\"top\">\r\n\t\t\t\t\t\t\t\t<table>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t" +
                        "\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t\t\tBylos pavadinimas:\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t" +
                        "\t\t\t\t\t\t"));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl15;
            __ctrl15 = this.__BuildControlFileName();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t" +
                        "\t\t\t\t\t\t\t\tBylos numeris:\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl16;
            __ctrl16 = this.__BuildControlFileNo();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t" +
                        "\t\t\t\t\t\t\t\tBylos būsena:\r\n\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl17;
            __ctrl17 = this.__BuildControlFileStatus();
            @__parser.AddParsedSubObject(__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t" +
                        "\t\t\t\t<td valign=\"top\">\r\n\t\t\t\t\t\t\t\t"));
            // The users repeater renders in its own top-aligned column of the header table.
            System.Web.UI.WebControls.Repeater __ctrl18;
            __ctrl18 = this.__BuildControlrptUsers();
            @__parser.AddParsedSubObject(__ctrl18);
            // This literal closes the header tables and opens the account layout table. The left
            // cell has the fixed id tdMeniu and inline visibility, plain text that the browser
            // sees as written.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t</table>\r\n\t\t\t\t</td>\r\n\t\t" +
                        "\t</tr>\r\n\t\t</table>\r\n\t</div>\r\n\t<div>\r\n\t\t<table class=\"acnTable\">\r\n\t\t\t<t" +
                        "r>\r\n\t\t\t\t<td id=\"tdMeniu\" style=\"visibility: visible;\" class=\"acnLeft\">\r\n\t\t\t" +
                        "\t\t<div>\r\n\t\t\t\t\t\t"));
            // The account tree panel sits in the left column, inside the tdMeniu cell.
            System.Web.UI.UpdatePanel __ctrl19;
            __ctrl19 = this.__BuildControlupdAccountTree();
            @__parser.AddParsedSubObject(__ctrl19);
            // The middle cell's div runs showTd() on click and image swaps on hover. These are
            // client functions called by name, and the server does not check that they exist.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</div>\r\n\t\t\t\t</td>\r\n\t\t\t\t<td valign=\"top\" class=\"acnMiddle\" style=" +
                        "\"padding-left: 5px;\">\r\n\t\t\t\t\t<div onclick=\"javascript:showTd();\" onmouseover=\"jav" +
                        "ascript:activeImage()\" onmouseout=\"javascript:passiveImage()\"\r\n\t\t\t\t\t\tclass=\"shor" +
                        "tMeniu\">\r\n\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Image __ctrl20;
            __ctrl20 = this.__BuildControlimgExtRowSub();
            @__parser.AddParsedSubObject(__ctrl20);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n\t\t\t\t</td>\r\n\t\t\t\t<td class=\"acnRight\">\r\n\t\t\t\t\t<div class=\"acnDocTitle\">\r" +
                        "\n\t\t\t\t\t\t"));
            // The document title literal is followed by the top menu, the panel holding the page
            // content and then the footer panel, all in the right-hand column.
            System.Web.UI.WebControls.Literal __ctrl21;
            __ctrl21 = this.__BuildControllblDocTitle();
            @__parser.AddParsedSubObject(__ctrl21);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</div>\r\n\t\t\t\t\t"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl22;
            __ctrl22 = this.__BuildControldivTopMenu();
            @__parser.AddParsedSubObject(__ctrl22);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl23;
            __ctrl23 = this.__BuildControldivForms();
            @__parser.AddParsedSubObject(__ctrl23);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t<br />\r\n\t\t\t\t\t"));
            System.Web.UI.UpdatePanel __ctrl24;
            __ctrl24 = this.__BuildControlupFooter();
            @__parser.AddParsedSubObject(__ctrl24);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t</table>\r\n\t</div>\r\n\t"));
            // Four data sources are added at form level after the layout, outside the update
            // panels. Controls find them by ID when they bind, so their position after those
            // controls does not matter.
            System.Web.UI.WebControls.SqlDataSource __ctrl25;
            __ctrl25 = this.__BuildControldtSrcUsers();
            @__parser.AddParsedSubObject(__ctrl25);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.WebControls.SqlDataSource __ctrl26;
            __ctrl26 = this.__BuildControldtSrcQJump();
            @__parser.AddParsedSubObject(__ctrl26);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.WebControls.SqlDataSource __ctrl27;
            __ctrl27 = this.__BuildControldtSrcDocRsrRmr();
            @__parser.AddParsedSubObject(__ctrl27);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.WebControls.SqlDataSource __ctrl28;
            __ctrl28 = this.__BuildControldtSrcDocCmnCnc();
            @__parser.AddParsedSubObject(__ctrl28);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            // The progress overlay is the last control in the form.
            System.Web.UI.UpdateProgress __ctrl29;
            __ctrl29 = this.__BuildControlupdProgress();
            @__parser.AddParsedSubObject(__ctrl29);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the doctype and html opening as literals, then the head, then the body with the
        /// form, then the closing tags. The literal order here is the order of the rendered
        /// document.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(master_accountsmaster_master __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://w" +
                        "ww.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.o" +
                        "rg/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControlHead1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n\t"));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Runs base initialization first, then sets the string resource pointer, then builds the
        /// tree. The pointer must be set before __BuildControlTree because __BuildControlform1 cuts
        /// literal markup from that resource by offset and length.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.master_accountsmaster_master.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
