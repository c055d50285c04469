/*
 * Builds the password-change page on top of its `Add_ChangePwd` base class. The constructor
 * records the page's virtual path and, on the first instance only, loads the shared string
 * resource and dependency list into static fields. FrameworkInitialize then attaches that
 * resource, builds the control tree and registers the dependencies. The tree is master-page
 * content holding an update panel. The panel's template holds three password boxes, a submit
 * button wired to `btnSubmint_Click` and the `errMsg` message control, with literal HTML between
 * them. Each builder also stores its control in the matching base-class field so page code can
 * read the inputs.
 */
#pragma warning disable 1591

namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class add_changepwd_aspx : Add_ChangePwd, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time fill of the two static fields below; it is set true only after both
        /// have been assigned.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's literal markup for all instances; the offset and length pairs passed to
        /// CreateResourceBasedLiteralControl index into it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the dependency list, built once and handed to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public add_changepwd_aspx() {
            string[] dependencies;
            ((System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/Add/ChangePwd.aspx";
            if ((ASP.add_changepwd_aspx.@__initialized == false)) {
                ASP.add_changepwd_aspx.@__stringResource = ((System.Web.UI.TemplateControl)(this)).ReadStringResource();
                // Fourteen entries: the page, the master page, the user controls and dialogs, and
                // the code file of each, so edits to any of them are tracked against this page.
                dependencies = new string[14];
                dependencies[0] = "~/Master/MasterPage.master.cs";
                dependencies[1] = "~/Dialogs/AddCellComment.ascx";
                dependencies[2] = "~/Dialogs/CellComments.ascx";
                dependencies[3] = "~/UserControls/Message.ascx.cs";
                dependencies[4] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[5] = "~/UserControls/Message.ascx";
                dependencies[6] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[7] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[8] = "~/Add/ChangePwd.aspx";
                dependencies[9] = "~/Master/MasterPage.master";
                dependencies[10] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[11] = "~/Dialogs/CellLog.ascx.cs";
                dependencies[12] = "~/Add/ChangePwd.aspx.cs";
                dependencies[13] = "~/Dialogs/CellLog.ascx";
                ASP.add_changepwd_aspx.@__fileDependencies = ((System.Web.UI.TemplateControl)(this)).GetWrappedFileDependencies(dependencies);
                ASP.add_changepwd_aspx.@__initialized = true;
            }
            ((System.Web.UI.Page)(this)).Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtOldPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtOldPassword = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtOldPassword";
            @__ctrl.CssClass = "globalText";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtNewPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNewPassword = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtNewPassword";
            @__ctrl.CssClass = "globalText";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtCnfNewPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCnfNewPassword = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtCnfNewPassword";
            @__ctrl.CssClass = "globalText";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSubmint() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSubmint = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnSubmint";
            @__ctrl.Text = "Pakeitimas";
            @__ctrl.UseSubmitBehavior = false;
            @__ctrl.Click += new System.EventHandler(this.btnSubmint_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.usercontrols_message_ascx @__BuildControlerrMsg() {
            ASP.usercontrols_message_ascx @__ctrl;
            @__ctrl = new ASP.usercontrols_message_ascx();
            this.errMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(((System.Web.UI.Control)(this)).Page);
            @__ctrl.ID = "errMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(28972, 421, false));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtOldPassword();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n      " +
                        "              <td class=\"label\">\r\n                        Naujas slaptažodis:\r\n   " +
                        "                 </td>\r\n                    <td class=\"input\">\r\n                  " +
                        "      "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtNewPassword();
            @__parser.AddParsedSubObject(@__ctrl2);
            // This chunk starts where the previous resource chunk ended: 28972 + 421 = 29393,
            // followed by 265 characters.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(29393, 265, false));
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltxtCnfNewPassword();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n   " +
                        "                 <td colspan=\"2\" class=\"buttons\">\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnSubmint();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>" +
                        "\r\n            "));
            ASP.usercontrols_message_ascx @__ctrl5;
            @__ctrl5 = this.@__BuildControlerrMsg();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupdChgPwd() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.updChgPwd = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "updChgPwd";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlupdChgPwd();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.add_changepwd_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Master/MasterPage.master";
            this.InitializeCulture();
            this.AddContentTemplate("content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.add_changepwd_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.add_changepwd_aspx.@__fileDependencies);
            ((System.Web.UI.Page)(this)).Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1305388261;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
