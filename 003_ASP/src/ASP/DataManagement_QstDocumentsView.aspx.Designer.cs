namespace ASP {
    /// <summary>
    /// datamanagement_qstdocumentsview_aspx class.
    /// </summary><remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class datamanagement_qstdocumentsview_aspx : global::DataManagement_MngGnrQstDocuments, global::System.Web.IHttpHandler {
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        /// <summary>
        /// Creates the page and prepares its shared string resource and file dependencies.
        /// </summary><remarks>
        /// Auto-generated constructor.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public datamanagement_qstdocumentsview_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/DataManagement/QstDocumentsView.aspx";
            if ((global::ASP.datamanagement_qstdocumentsview_aspx.__initialized == false)) {
                global::ASP.datamanagement_qstdocumentsview_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string [12];
                dependencies[0] = "~/Dialogs/AddCellComment.ascx";
                dependencies[1] = "~/Dialogs/CellComments.ascx";
                dependencies[2] = "~/Master/DataManagement.master";
                dependencies[3] = "~/UserControls/CellsContextMenu.ascx.cs";
                dependencies[4] = "~/Dialogs/CellLog.ascx.cs";
                dependencies[5] = "~/UserControls/CellsContextMenu.ascx";
                dependencies[6] = "~/Dialogs/AddCellComment.ascx.cs";
                dependencies[7] = "~/Dialogs/CellComments.ascx.cs";
                dependencies[8] = "~/DataManagement/QstDocumentsView.aspx";
                dependencies[9] = "~/DataManagement/QstDocumentsView.aspx.cs";
                dependencies[10] = "~/Master/DataManagement.master.cs";
                dependencies[11] = "~/Dialogs/CellLog.ascx";
                global::ASP.datamanagement_qstdocumentsview_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.datamanagement_qstdocumentsview_aspx.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Implementation of the FrameworkInitialize method.
        /// </summary><remarks>
        /// This method is used by the .NET Framework during the Init phase of the page's lifecycle.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.datamanagement_qstdocumentsview_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.datamanagement_qstdocumentsview_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        #line hidden
        /// <summary>
        /// GetTypeHashCode method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -420803869;
        }
        
        /// <summary>
        /// ProcessRequest method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// __BuildControlTree method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(datamanagement_qstdocumentsview_aspx __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1 "~/DataManagement/QstDocumentsView.aspx"
            this.MasterPageFile = "~/Master/DataManagement.master";
            
            #line default
            #line hidden
            this.InitializeCulture();
            
            #line 1 "~/DataManagement/QstDocumentsView.aspx"
            this.AddContentTemplate("cphDocTitle", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlcphDocTitle)));
            
            #line default
            #line hidden
            
            #line 137 "~/DataManagement/QstDocumentsView.aspx"
            this.AddContentTemplate("content", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// __BuildControlcphDocTitle method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlcphDocTitle(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    Klausimynai\r\n"));
        }
        
        /// <summary>
        /// __BuildControlContent1 method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.UpdatePanel @__ctrl1 = this.__BuildControlupdGrdDocuments();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// __BuildControlupdGrdDocuments method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupdGrdDocuments() {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            
            #line 137 "~/DataManagement/QstDocumentsView.aspx"
            this.updGrdDocuments = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "updGrdDocuments";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2 method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.__BuildControlhlView();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Repeater @__ctrl2 = this.__BuildControlrQstDocuments();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.__BuildControltdError();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl4 = this.__BuildControldtSrcQstDocuments();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// __BuildControlhlView method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhlView() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 139 "~/DataManagement/QstDocumentsView.aspx"
            this.hlView = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "hlView";
            @__ctrl.Text = "Naujo įrašo įrašymas";
            
            #line 139 "~/DataManagement/QstDocumentsView.aspx"
            @__ctrl.NavigateUrl = "~/DataManagement/QstDocumentsEdit.aspx";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlrQstDocuments method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrQstDocuments() {
            global::System.Web.UI.WebControls.Repeater @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            
            #line 140 "~/DataManagement/QstDocumentsView.aspx"
            this.rQstDocuments = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));
            @__ctrl.ID = "rQstDocuments";
            @__ctrl.DataSourceID = "dtSrcQstDocuments";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3 method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(100358, 655, true));
        }
        
        /// <summary>
        /// __BuildControl__control4 method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 145 "~/DataManagement/QstDocumentsView.aspx"
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control5();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line 150 "~/DataManagement/QstDocumentsView.aspx"
            global::System.Web.UI.WebControls.HyperLink @__ctrl2 = this.__BuildControl__control6();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 156 "~/DataManagement/QstDocumentsView.aspx"
            global::System.Web.UI.WebControls.ImageButton @__ctrl3 = this.__BuildControl__control7();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                "));
        }
        
        /// <summary>
        /// __BuildControl__control5 method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control5() {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            
            #line 145 "~/DataManagement/QstDocumentsView.aspx"
            @__ctrl.SetStaticString(0, "\r\n                    <tr>\r\n                        <td class=\"tableText\">\r\n                            ");
            
            #line 147 "~/DataManagement/QstDocumentsView.aspx"
            @__ctrl.SetStaticString(1, "\r\n                        </td>\r\n                        <td class=\"tableText\">\r\n                            ");
            
            #line 150 "~/DataManagement/QstDocumentsView.aspx"
            @__ctrl.SetStaticString(2, "\r\n                        </td>\r\n                        <td class=\"tableImage\">\r\n                            ");
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control5);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBind__control5 method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBind__control5(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("DocCode"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// __BuildControl__control6 method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control6() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "hlUpdate";
            @__ctrl.ToolTip = "Koregavimas";
            @__ctrl.ImageUrl = "~/Images/Edit.png";
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control6 method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(("~/DataManagement/QstDocumentsEdit.aspx?Id=" + this.Eval("Id").ToString()), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// __BuildControl__control7 method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control7() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ibDelete";
            @__ctrl.OnClientClick = "return confirm(\'Ar tikrai norite panaikinti įrašą?\');";
            @__ctrl.AlternateText = "Panaikinimas";
            @__ctrl.ImageUrl = "~/Images/Delete.png";
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control7);
            
            #line 156 "~/DataManagement/QstDocumentsView.aspx"
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.DeleteClicked);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control7 method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// __BuildControl__control8 method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </tbody> </table>\r\n                "));
        }
        
        /// <summary>
        /// __BuildControltdError method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdError() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("p");
            
            #line 170 "~/DataManagement/QstDocumentsView.aspx"
            this.tdError = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdError";
            @__ctrl.Visible = false;
            @__ctrl.Attributes["class"] = "errorLabel";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControldtSrcQstDocuments method.
        /// </summary><remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControldtSrcQstDocuments() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            #line 171 "~/DataManagement/QstDocumentsView.aspx"
            this.dtSrcQstDocuments = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dtSrcQstDocuments";
            return @__ctrl;
        }
        
        #line default
        #line hidden
    }
}
