/*
 * Builds the audit procedures list page as a control tree under a master page, filling one
 * placeholder with a title and another with a new-record link, a filter drop-down, a repeater grid
 * inside an UpdatePanel, and two SqlDataSource controls. The repeater and the drop-down find their
 * data sources by ID, so those ID strings must stay in step. Each grid row binds its cells from
 * the current data item through Eval. The edit links and the delete button carry the row Id, and
 * clicks go to the inherited DeleteClicked handler.
 */
#region --- USING ---

using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LantaVio;

#endregion

namespace ASP
{
    public class datamanagement_adtproceduresview_aspx : DataManagement_MngAdtProceduresView, IHttpHandler
    {
        /// <summary>
        /// Target of both the new-record link and the per-row edit links; edit links append "?Id="
        /// and the row Id.
        /// </summary>
        private const string EditPageUrl = "~/DataManagement/AdtProceduresEdit.aspx";
        /// <summary>
        /// Static text placed before each bound cell value; CellEnd follows the value, so every
        /// cell renders as newline, indent, value, newline.
        /// </summary>
        private const string CellIndent = "\r\n                            ";
        private const string CellEnd = "\r\n                        ";

        /// <summary>
        /// Shared by every instance and loaded once, by the first constructor call that finds it
        /// null; the header template reads literal text from it.
        /// </summary>
        private static object stringResource;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public datamanagement_adtproceduresview_aspx() {
            AppRelativeVirtualPath = "~/DataManagement/AdtProceduresView.aspx";
            // The lazy load means the resource is read only when the static field is still null.
            if (stringResource == null)
                stringResource = ReadStringResource();
            Server.ScriptTimeout = 30000000;
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must run before BuildControlTree, because the header template's
            // CreateResourceBasedLiteralControl reads from the resource set here.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
            // Request input is checked for validation when the request collections are next read.
            Request.ValidateInput();
        }

        public override int GetTypeHashCode() {
            return -407646581;
        }

        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }

        private void BuildControlTree() {
            MasterPageFile = "~/Master/DataManagement.master";
            InitializeCulture();
            // Keys must match ContentPlaceHolder IDs in the master page; a template with an
            // unmatched key adds nothing.
            AddContentTemplate("cphDocTitle", new CompiledTemplateBuilder(BuildDocTitle));
            AddContentTemplate("content", new CompiledTemplateBuilder(BuildContent));
            Controls.Add(new LiteralControl("\r\n"));
            Controls.Add(new LiteralControl("\r\n"));
        }

        private void BuildDocTitle(Control container) {
            container.Controls.Add(new LiteralControl("\r\n    Audito procedūros\r\n"));
        }

        private void BuildContent(Control container) {
            container.Controls.Add(new LiteralControl("\r\n    "));
            container.Controls.Add(BuildNewRecordLink());
            container.Controls.Add(new LiteralControl("\r\n    "));
            container.Controls.Add(BuildFilter());
            container.Controls.Add(new LiteralControl("\r\n    "));
            container.Controls.Add(BuildGridPanel());
            container.Controls.Add(new LiteralControl("\r\n    "));
            container.Controls.Add(BuildProceduresSource());
            container.Controls.Add(new LiteralControl("\r\n    "));
            container.Controls.Add(BuildGroupsSource());
            container.Controls.Add(new LiteralControl("\r\n"));
        }

        private HyperLink BuildNewRecordLink() {
            HyperLink link = new HyperLink();
            // Stored in the inherited field so base-class code can reach the control without
            // FindControl.
            hlView = link;
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hlView";
            link.Text = "Naujo įrašo įrašymas";
            link.NavigateUrl = EditPageUrl;
            return link;
        }

        private usercontrols_filter_ascx BuildFilter() {
            usercontrols_filter_ascx filterControl = new usercontrols_filter_ascx();
            filter = filterControl;
            // The filter control instantiates this template, so the drop-down ends up inside the
            // filter's own control tree.
            filterControl.FieldsTemplate = new CompiledTemplateBuilder(BuildFilterFields);
            filterControl.InitializeAsUserControl(Page);
            filterControl.ID = "filter";
            return filterControl;
        }

        private void BuildFilterFields(Control container) {
            container.Controls.Add(new LiteralControl("\r\n            <table>\r\n               <tr>\r\n                    <td class=\"label globalText lastCell\">\r\n                        Audito procedūra:\r\n                    </td>\r\n                    <td class=\"input lastCell\">\r\n                        "));
            container.Controls.Add(BuildFilterDropDown());
            container.Controls.Add(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
        }

        private FDropDownList BuildFilterDropDown() {
            FDropDownList list = new FDropDownList();
            list.TemplateControl = this;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlFilter";
            // Bound by ID to the groups source built in BuildGroupsSource; each item takes its
            // display text from the Text column and its value from the Value column.
            list.DataSourceID = "dtSrcAdtProceduresGroups";
            list.DataTextField = "Text";
            list.DataValueField = "Value";
            list.CssClass = "input globalText";
            return list;
        }

        private UpdatePanel BuildGridPanel() {
            UpdatePanel panel = new UpdatePanel();
            updGrdAdtProcedures = panel;
            panel.TemplateControl = this;
            panel.ContentTemplate = new CompiledTemplateBuilder(BuildGridPanelContent);
            panel.ID = "updGrdAdtProcedures";
            // In Conditional mode the panel refreshes only when a control inside it posts back or
            // Update is called, so a delete click redraws just the grid and error label.
            panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return panel;
        }

        private void BuildGridPanelContent(Control container) {
            container.Controls.Add(new LiteralControl("\r\n            "));
            container.Controls.Add(BuildProceduresRepeater());
            container.Controls.Add(new LiteralControl("\r\n            "));
            container.Controls.Add(BuildErrorLabel());
            container.Controls.Add(new LiteralControl("\r\n        "));
        }

        private Repeater BuildProceduresRepeater() {
            Repeater repeater = new Repeater();
            rAdtProcedures = repeater;
            repeater.TemplateControl = this;
            repeater.HeaderTemplate = new CompiledTemplateBuilder(BuildHeaderTemplate);
            repeater.ItemTemplate = new CompiledTemplateBuilder(BuildItemTemplate);
            repeater.FooterTemplate = new CompiledTemplateBuilder(BuildFooterTemplate);
            repeater.ID = "rAdtProcedures";
            // Resolved by ID to the source from BuildProceduresSource; the repeater binds it and
            // instantiates ItemTemplate once per returned row.
            repeater.DataSourceID = "dtSrcAdtProcedures";
            return repeater;
        }

        private HtmlGenericControl BuildErrorLabel() {
            HtmlGenericControl error = new HtmlGenericControl("p");
            tdError = error;
            error.TemplateControl = this;
            error.ID = "tdError";
            // Starts hidden; being inside the UpdatePanel lets it be shown during a partial
            // postback.
            error.Visible = false;
            error.Attributes["class"] = "errorLabel";
            error.Controls.Add(new LiteralControl("\r\n            "));
            return error;
        }

        private void BuildHeaderTemplate(Control container) {
            container.Controls.Add(new LiteralControl("\r\n                    <table id=\"extTable1\" class=\"dataTable\">\r\n                        <thead>\r\n                            <tr>\r\n                                <td>\r\n                                      "));
            expander_headerexpander_ascx headerExpander = new expander_headerexpander_ascx();
            headerExpander.InitializeAsUserControl(Page);
            container.Controls.Add(headerExpander);
            // Rest of the header markup comes from the shared string resource, at the given offset
            // and length.
            container.Controls.Add(CreateResourceBasedLiteralControl(103633, 1758, false));
        }

        private void BuildItemTemplate(Control container) {
            container.Controls.Add(new LiteralControl("\r\n                    "));
            container.Controls.Add(BuildItemRow());
            container.Controls.Add(new LiteralControl("\r\n                "));
        }

        private void BuildFooterTemplate(Control container) {
            // Closes the table that the header template opened.
            container.Controls.Add(new LiteralControl("\r\n                    </tbody></table>"));
        }

        /// <summary>
        /// Runs once per data item, so each row gets fresh controls, and each lambda captures its
        /// own row's controls. Eval inside these handlers reads the repeater item being bound.
        /// </summary>
        private HtmlTableRow BuildItemRow() {
            HtmlTableRow row = new HtmlTableRow();
            row.TemplateControl = this;
            // The fixed ID does not clash between rows, because each RepeaterItem is its own
            // naming container.
            row.ID = "Tr1";
            row.Cells.Add(BuildExpanderCell());
            row.Cells.Add(BuildGroupTextCell("RecursiveNumber"));
            row.Cells.Add(BuildGroupTextCell("Description"));
            row.Cells.Add(BuildTextCell("tableText", "AuditField", null));
            row.Cells.Add(BuildTextCell("tableText", "MtdReference", null));
            row.Cells.Add(BuildTextCell("tableText", "Document", null));
            row.Cells.Add(BuildTextCell("tableText", "Assertion", null));
            row.Cells.Add(BuildTextCell("tableText", "ExcUser", null));
            row.Cells.Add(BuildTextCell("tableText", "VrfUser", null));
            row.Cells.Add(BuildTextCell("tableNumeric", "TrgDuration", "{0:#,##0.00}"));
            row.Cells.Add(BuildTextCell("tableNumeric", "TrgDate", "{0:d}"));
            row.Cells.Add(BuildActionsCell());
            return row;
        }

        private HtmlTableCell BuildExpanderCell() {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "tableImage";
            cell.Controls.Add(new LiteralControl("\r\n                             "));
            expander_itemexpander_ascx expander = new expander_itemexpander_ascx();
            expander.InitializeAsUserControl(Page);
            // The row must have a non-null int Id and a non-null bool Group. A null Id makes
            // .Value throw, and a null Group makes the cast throw. ParentId may be null.
            expander.DataBinding += (sender, e) => {
                expander.NodeId = (Eval("Id") as int?).Value;
                expander.ParentId = Eval("ParentId") as int?;
                expander.Group = (bool)Eval("Group");
            };
            cell.Controls.Add(expander);
            cell.Controls.Add(new LiteralControl("\r\n                        "));
            return cell;
        }

        private HtmlTableCell BuildGroupTextCell(string field) {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(BuildBoundLiteral(field, null));
            cell.DataBinding += (sender, e) => {
                // The class is chosen per row at bind time. A row with Group true gets "GroupText
                // tableText", and any other gets "tableText".
                cell.Attributes["class"] = (bool)Eval("Group") ? "GroupText tableText" : "tableText";
            };
            return cell;
        }

        private HtmlTableCell BuildTextCell(string cssClass, string field, string format) {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = cssClass;
            cell.Controls.Add(BuildBoundLiteral(field, format));
            return cell;
        }

        private DataBoundLiteralControl BuildBoundLiteral(string field, string format) {
            // Holds two static strings and one bound string, rendered in order static 0, bound 0,
            // static 1.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.SetStaticString(0, CellIndent);
            literal.SetStaticString(1, CellEnd);
            literal.DataBinding += (sender, e) => {
                // With a format the value comes back already formatted in the current culture. For
                // example, TrgDuration 1234.5 with "{0:#,##0.00}" under en-US gives "1,234.50",
                // and TrgDate gives the short date.
                object value = format == null ? Eval(field) : Eval(field, format);
                // The text is HTML-encoded before rendering, so field content displays as text,
                // not markup. A null value becomes an empty string.
                literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(value, CultureInfo.CurrentCulture)));
            };
            return literal;
        }

        private HtmlTableCell BuildActionsCell() {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "tableImage";
            cell.Controls.Add(new LiteralControl(CellIndent));

            HyperLink updateLink = new HyperLink();
            updateLink.ApplyStyleSheetSkin(this);
            updateLink.ID = "hlUpdate";
            updateLink.ToolTip = "Koregavimas";
            updateLink.ImageUrl = "~/Images/Edit.png";
            updateLink.DataBinding += (sender, e) => {
                // For a row with Id 42 this yields
                // "~/DataManagement/AdtProceduresEdit.aspx?Id=42".
                updateLink.NavigateUrl = EditPageUrl + "?Id=" + Eval("Id");
            };
            cell.Controls.Add(updateLink);
            cell.Controls.Add(new LiteralControl(CellIndent));

            ImageButton deleteButton = new ImageButton();
            deleteButton.ApplyStyleSheetSkin(this);
            deleteButton.ID = "ibDelete";
            // If the user cancels the browser confirm dialog, it returns false and no postback
            // occurs.
            deleteButton.OnClientClick = "return confirm('Ar tikrai norite panaikinti įrašą?');";
            deleteButton.AlternateText = "Panaikinimas";
            deleteButton.ImageUrl = "~/Images/Delete.png";
            deleteButton.DataBinding += (sender, e) => {
                // The row Id travels as a string in CommandArgument, which is how DeleteClicked
                // can tell which row was clicked.
                deleteButton.CommandArgument = Convert.ToString(Eval("Id"), CultureInfo.CurrentCulture);
            };
            // Wired on every row creation; the button must be re-created on postback before events
            // are raised for the handler to fire.
            deleteButton.Click += DeleteClicked;
            cell.Controls.Add(deleteButton);
            cell.Controls.Add(new LiteralControl(CellEnd));
            return cell;
        }

        private SqlDataSource BuildProceduresSource() {
            SqlDataSource source = new SqlDataSource();
            dtSrcAdtProcedures = source;
            source.TemplateControl = this;
            source.ID = "dtSrcAdtProcedures";
            // Only the ID is set here; the repeater locates this source by that ID.
            return source;
        }

        private SqlDataSource BuildGroupsSource() {
            SqlDataSource source = new SqlDataSource();
            dtSrcAdtProceduresGroups = source;
            source.TemplateControl = this;
            // Feeds the filter drop-down through its DataSourceID.
            source.ID = "dtSrcAdtProceduresGroups";
            return source;
        }
    }
}
