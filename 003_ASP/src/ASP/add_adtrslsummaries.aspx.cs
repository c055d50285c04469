/*
 * Builds, in code, a page that uses a master page and fills its "content" placeholder with a
 * repeater of summary rows. Each summary row holds two nested repeaters, one emitting document
 * rows and one emitting account rows. Markup is built from fixed literal fragments and slices of a
 * shared string resource. Data-bound parts are filled during DataBinding by small factory methods
 * that evaluate fields of the current data item. Editable columns are Cell controls that carry a
 * table id, a column id and the item's integer "Id". The string resource must be loaded and
 * attached before any resource-based literal is created.
 */
using System;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LantaVio;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Globalization;

namespace ASP
{
    public class add_adtrslsummaries_aspx : AdtRslSummaries
    {
        /// <summary>
        /// Custom numeric format with three sections: positive, negative and zero. 1234.5 renders
        /// as "(D) 1,234.50", -1234.5 as "(K) 1,234.50" with no minus sign, and 0 as "0.00". Group
        /// and decimal separators follow the current culture.
        /// </summary>
        private const string AmountFormat = "{0:(D) #,##0.00;(K) #,##0.00;#,##0.00}";
        private const string DateFormat = "{0:d}";
        /// <summary>
        /// Line break plus indentation placed between table cells; it only shapes the whitespace of
        /// the rendered HTML.
        /// </summary>
        private const string CellIndent = "\r\n                        ";

        /// <summary>
        /// Static, so the resource is read once per application domain and then shared by every
        /// page instance.
        /// </summary>
        private static bool initialized;
        private static object stringResource;

        public add_adtrslsummaries_aspx()
        {
            AppRelativeVirtualPath = "~/Add/AdtRslSummaries.aspx";
            if (!initialized)
            {
                stringResource = ReadStringResource();
                initialized = true;
            }
            // ScriptTimeout is in seconds and is set again on every instance, unlike the one-time
            // resource load above.
            Server.ScriptTimeout = 30000000;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Attaches the resource before the tree is built, because the header and document-row
            // templates read literal slices from it by offset and length.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
            Request.ValidateInput();
        }

        private void BuildControlTree()
        {
            MasterPageFile = "~/Master/MasterPage.master";
            InitializeCulture();
            // Registers the builder for the master page's "content" placeholder. BuildContent runs
            // when that content is instantiated, not here.
            AddContentTemplate("content", new CompiledTemplateBuilder(BuildContent));
            AddLiteral(this, "\r\n");
        }

        private void BuildContent(Control container)
        {
            AddLiteral(container, "\r\n    ");
            ((IParserAccessor)container).AddParsedSubObject(CreateSummariesRepeater());
            AddLiteral(container, "\r\n    ");
            ((IParserAccessor)container).AddParsedSubObject(CreateSummariesDataSource());
            AddLiteral(container, "\r\n");
        }

        private Repeater CreateSummariesRepeater()
        {
            Repeater repeater = new Repeater();
            // Stores the repeater in the inherited field before configuring it, so code that uses
            // rptAdtRslSummaries sees this instance.
            rptAdtRslSummaries = repeater;
            repeater.TemplateControl = this;
            repeater.HeaderTemplate = new CompiledTemplateBuilder(BuildSummariesHeader);
            repeater.ItemTemplate = new CompiledTemplateBuilder(BuildSummariesItem);
            repeater.FooterTemplate = new CompiledTemplateBuilder(BuildSummariesFooter);
            repeater.ID = "rptAdtRslSummaries";
            // Resolved by ID when the repeater binds, so the data source may be added to the
            // container after the repeater.
            repeater.DataSourceID = "dtSrcAdtRslSummaries";
            // ItemDataBound is raised after an item's own bindings have run, so the handler sees
            // the values already filled in.
            repeater.ItemDataBound += rptAdtRslSummaries_ItemDataBound;
            return repeater;
        }

        private SqlDataSource CreateSummariesDataSource()
        {
            SqlDataSource dataSource = new SqlDataSource();
            // Like the repeater, it is published through an inherited field; its query settings
            // are not set in this method.
            dtSrcAdtRslSummaries = dataSource;
            dataSource.TemplateControl = this;
            dataSource.ID = "dtSrcAdtRslSummaries";
            return dataSource;
        }

        /// <summary>
        /// The header markup is a slice of the string resource rather than a literal, so changing
        /// it means changing the resource data.
        /// </summary>
        private void BuildSummariesHeader(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(CreateResourceBasedLiteralControl(49438, 3328, false));
        }

        private void BuildSummariesFooter(Control container)
        {
            // These closing tags pair with table markup opened earlier in the repeater output, so
            // header and footer must change together.
            AddLiteral(container, "\r\n            </tbody> </table>\r\n        ");
        }

        private void BuildSummariesItem(Control container)
        {
            // The description row spans 18 columns, which matches the 18 cells emitted per account
            // row in BuildAccountItem.
            IParserAccessor parser = container;
            parser.AddParsedSubObject(CreateBoundLiteral(
                new[]
                {
                    "\r\n            <tr>\r\n                <td colspan=\"18\" class=\"tableText em0 noBorder noBcColor\" style=\"padding-top: 10px; text-transform: uppercase;\">\r\n                    ",
                    "\r\n                </td>\r\n            </tr>\r\n            "
                },
                delegate { return EvalText("Description"); }));

            // A RepeaterItem is a naming container, so every summary row gets its own nested
            // repeaters and data sources. IDs that repeat across rows do not clash.
            Repeater documentsRepeater = new Repeater();
            documentsRepeater.TemplateControl = this;
            documentsRepeater.ItemTemplate = new CompiledTemplateBuilder(BuildDocumentItem);
            documentsRepeater.ID = "rptAdtRslSummariesItems1";
            documentsRepeater.DataSourceID = "dtSrcAdtRslSummariesItems1";
            parser.AddParsedSubObject(documentsRepeater);
            AddLiteral(container, "\r\n            ");

            Repeater accountsRepeater = new Repeater();
            accountsRepeater.TemplateControl = this;
            accountsRepeater.HeaderTemplate = new CompiledTemplateBuilder(BuildAccountsHeader);
            accountsRepeater.ItemTemplate = new CompiledTemplateBuilder(BuildAccountItem);
            accountsRepeater.ID = "rptAdtRslSummariesItems2";
            accountsRepeater.DataSourceID = "dtSrcAdtRslSummariesItems2";
            // Only the account repeater has a per-item handler; the document repeater has none.
            accountsRepeater.ItemDataBound += rptAdtRslSummariesItems2_ItemDataBound;
            parser.AddParsedSubObject(accountsRepeater);
            AddLiteral(container, "\r\n            ");

            // Each summary row gets fresh data sources with the IDs the nested repeaters point to.
            parser.AddParsedSubObject(new SqlDataSource { TemplateControl = this, ID = "dtSrcAdtRslSummariesItems1" });
            AddLiteral(container, "\r\n            ");
            parser.AddParsedSubObject(new SqlDataSource { TemplateControl = this, ID = "dtSrcAdtRslSummariesItems2" });
            AddLiteral(container, "\r\n        ");
        }

        private void BuildDocumentItem(Control container)
        {
            IParserAccessor parser = container;
            // The row opening comes from the resource, while the closing tag of that first cell is
            // written as a literal after the link.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(52766, 266, true));
            parser.AddParsedSubObject(CreateDocumentLink("hlDocument", "DocDescription", "WebFrmFlName", "AltDescription"));
            AddLiteral(container, "\r\n                        </td>" + CellIndent);
            parser.AddParsedSubObject(WrapCell("tableEditableText", CreateBoundTextCell("fcRslSmrDescription", "AdtFields", "RslSmrDescription")));
            // The empty eight-column cell pushes the comment and the five editable columns under
            // the matching columns of the account rows.
            parser.AddParsedSubObject(CreateBoundLiteral(
                new[]
                {
                    "\r\n                        <td colspan=\"8\">\r\n                        </td>\r\n                        <td>\r\n                            ",
                    "\r\n                        </td>" + CellIndent
                },
                delegate { return EvalText("Comment"); }));
            // These IDs repeat in account rows, but each sits in a different repeater item, so
            // lookups by ID stay separate.
            parser.AddParsedSubObject(CreateTextColumn("fcRslSmrMstAgreed", "AdtFields", "RslSmrMstAgreed"));
            AddLiteral(container, CellIndent);
            parser.AddParsedSubObject(CreateTextColumn("fcRslSmrCrcAgreed", "AdtFields", "RslSmrCrcAgreed"));
            AddLiteral(container, CellIndent);
            parser.AddParsedSubObject(CreateDateColumn("fcRslSmrCrcDate", "AdtFields", "RslSmrCrcDate"));
            AddLiteral(container, CellIndent);
            parser.AddParsedSubObject(CreateTextColumn("fcRslSmrCorrected", "AdtFields", "RslSmrCorrected"));
            AddLiteral(container, CellIndent);
            parser.AddParsedSubObject(CreateDateColumn("fcRslSmrCrcVrfDate", "AdtFields", "RslSmrCrcVrfDate"));
            AddLiteral(container, "\r\n                    </tr>\r\n                ");
        }

        private void BuildAccountsHeader(Control container)
        {
            AddLiteral(container, "\r\n                ");
        }

        private void BuildAccountItem(Control container)
        {
            IParserAccessor parser = container;
            // Emits the account row's 18 cells in order: code, two document links, name, two
            // amounts, two ID-only cells, difference, percentage, selection, amount, comment and
            // five editable columns.
            parser.AddParsedSubObject(CreateBoundLiteral(
                new[]
                {
                    "\r\n                    <tr>\r\n                        <td class=\"tableText\">\r\n                            ",
                    "\r\n                        </td>\r\n                        <td class=\"tableText noWrap\">\r\n                            "
                },
                delegate { return EvalText("FllCode"); }));
            parser.AddParsedSubObject(CreateDocumentLink("hlSgnLvlEstDocument", "SgnLvlEstDocDesc", "SgnLvlEstDocUrl", "SgnLvlEstAltDsc"));
            AddLiteral(container, "\r\n                        </td>\r\n                        <td class=\"tableText noWrap\">\r\n                            ");
            parser.AddParsedSubObject(CreateDocumentLink("hlAdtPrgSmrDocument", "AdtPrgSmrDocDesc", "AdtPrgSmrDocUrl", "AdtPrgSmrAltDsc"));
            // Four static parts around three bindings render as part0, Name, part1, AcnData,
            // part2, VrfAmount, part3. The amounts are formatted with AmountFormat before
            // encoding.
            parser.AddParsedSubObject(CreateBoundLiteral(
                new[]
                {
                    "\r\n                        </td>\r\n                        <td class=\"tableText\">\r\n                            ",
                    "\r\n                        </td>\r\n                        <td class=\"tableNumeric\">\r\n                            ",
                    "\r\n                        </td>\r\n                        <td class=\"tableNumeric\">\r\n                            ",
                    "\r\n                        </td>" + CellIndent
                },
                delegate { return EvalText("Name"); },
                delegate { return Eval("AcnData", AmountFormat); },
                delegate { return Eval("VrfAmount", AmountFormat); }));
            // These cells get an ID and whitespace only, with no binding. Any content has to be
            // added by code that finds them by ID within the item.
            parser.AddParsedSubObject(CreateEmptyNumericCell("tdFoundDfr"));
            AddLiteral(container, CellIndent);
            parser.AddParsedSubObject(CreateEmptyNumericCell("tdTotalPrc1"));
            // TotalPrc2 uses the percent format with two decimals: 0.1234 shows as 12.34 with the
            // culture's percent sign. A null or DBNull value gives an empty string.
            parser.AddParsedSubObject(CreateBoundLiteral(
                new[]
                {
                    "\r\n                        <td class=\"tableNumeric\">\r\n                            ",
                    "\r\n                        </td>\r\n                        <td class=\"tableNumeric\">\r\n                            ",
                    "\r\n                        </td>" + CellIndent
                },
                delegate { return Eval("Dfr", AmountFormat); },
                delegate { return Eval("TotalPrc2", "{0:P2}"); }));
            // The editable columns bind to the "BlnProfit" table id, while document rows bind the
            // same columns to "AdtFields".
            parser.AddParsedSubObject(CreateSelectionColumn("fcRslSmrExpSelection", "BlnProfit", "RslSmrExpSelection"));
            AddLiteral(container, CellIndent);
            parser.AddParsedSubObject(CreateAmountColumn("fcRslSmrExpSlcAmount", "BlnProfit", "RslSmrExpSlcAmount"));
            parser.AddParsedSubObject(CreateBoundLiteral(
                new[]
                {
                    "\r\n                        <td class=\"tableText\">\r\n                            ",
                    "\r\n                        </td>" + CellIndent
                },
                delegate { return EvalText("AdtPrgSmrComment"); }));
            parser.AddParsedSubObject(CreateTextColumn("fcRslSmrMstAgreed", "BlnProfit", "RslSmrMstAgreed"));
            AddLiteral(container, CellIndent);
            parser.AddParsedSubObject(CreateTextColumn("fcRslSmrCrcAgreed", "BlnProfit", "RslSmrCrcAgreed"));
            AddLiteral(container, CellIndent);
            parser.AddParsedSubObject(CreateDateColumn("fcRslSmrCrcDate", "BlnProfit", "RslSmrCrcDate"));
            AddLiteral(container, CellIndent);
            parser.AddParsedSubObject(CreateTextColumn("fcRslSmrCorrected", "BlnProfit", "RslSmrCorrected"));
            AddLiteral(container, CellIndent);
            parser.AddParsedSubObject(CreateDateColumn("fcRslSmrCrcVrfDate", "BlnProfit", "RslSmrCrcVrfDate"));
            AddLiteral(container, "\r\n                    </tr>\r\n                ");
        }

        private static void AddLiteral(Control container, string text)
        {
            ((IParserAccessor)container).AddParsedSubObject(new LiteralControl(text));
        }

        /// <summary>
        /// Turns the field into a string in the current culture. Convert.ToString yields an empty
        /// string for null and for DBNull.
        /// </summary>
        private string EvalText(string expression)
        {
            return Convert.ToString(Eval(expression), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// DataBoundLiteralControl renders static part i and then bound string i, so staticParts
        /// needs one more entry than bindings. Bindings run only during DataBinding, so Eval reads
        /// the current item, and each result is HTML-encoded.
        /// </summary>
        private DataBoundLiteralControl CreateBoundLiteral(string[] staticParts, params Func<string>[] bindings)
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(staticParts.Length, bindings.Length);
            literal.TemplateControl = this;
            for (int i = 0; i < staticParts.Length; i++)
            {
                literal.SetStaticString(i, staticParts[i]);
            }
            literal.DataBinding += delegate
            {
                for (int i = 0; i < bindings.Length; i++)
                {
                    literal.SetDataBoundString(i, HttpUtility.HtmlEncode(bindings[i]()));
                }
            };
            return literal;
        }

        private HyperLink CreateDocumentLink(string id, string textField, string urlField, string toolTipField)
        {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = id;
            // Only Text is HTML-encoded here; the URL and tooltip are passed on exactly as
            // evaluated.
            link.DataBinding += delegate
            {
                link.Text = HttpUtility.HtmlEncode(EvalText(textField));
                link.NavigateUrl = EvalText(urlField);
                link.ToolTip = EvalText(toolTipField);
            };
            return link;
        }

        /// <summary>
        /// Sets the class through Attributes, so the value is written exactly as given.
        /// </summary>
        private HtmlTableCell CreateTableCell(string cssClass)
        {
            HtmlTableCell tableCell = new HtmlTableCell("td");
            tableCell.TemplateControl = this;
            tableCell.Attributes["class"] = cssClass;
            return tableCell;
        }

        /// <summary>
        /// The cell stays empty apart from whitespace, but its ID lets it be found within the
        /// repeater item.
        /// </summary>
        private HtmlTableCell CreateEmptyNumericCell(string id)
        {
            HtmlTableCell tableCell = CreateTableCell("tableNumeric");
            tableCell.ID = id;
            AddLiteral(tableCell, CellIndent);
            return tableCell;
        }

        /// <summary>
        /// Surrounds the content with whitespace literals so the rendered cell is indented like the
        /// rest of the row.
        /// </summary>
        private HtmlTableCell WrapCell(string cssClass, Control content)
        {
            HtmlTableCell tableCell = CreateTableCell(cssClass);
            AddLiteral(tableCell, "\r\n                            ");
            ((IParserAccessor)tableCell).AddParsedSubObject(content);
            AddLiteral(tableCell, CellIndent);
            return tableCell;
        }

        /// <summary>
        /// Applies the page's style sheet skin before ID and table/column ids are set. RowId is
        /// assigned later, during DataBinding.
        /// </summary>
        private Cell CreateCell(string id, string tableId, string columnId)
        {
            Cell cell = new Cell();
            cell.ApplyStyleSheetSkin(this);
            cell.ID = id;
            cell.TableId = tableId;
            cell.ColumnId = columnId;
            return cell;
        }

        private Cell CreateBoundTextCell(string id, string tableId, string columnId)
        {
            Cell cell = CreateCell(id, tableId, columnId);
            cell.DataBinding += delegate
            {
                // Unboxing with (int) needs a boxed int: a DBNull, null or long "Id" throws here
                // when the item binds.
                cell.RowId = (int)Eval("Id");
                cell.Text = EvalText(columnId);
            };
            return cell;
        }

        /// <summary>
        /// Plain text column: the raw value is shown through EvalText and no FormatExpression is
        /// set.
        /// </summary>
        private HtmlTableCell CreateTextColumn(string id, string tableId, string columnId)
        {
            Cell cell = CreateBoundTextCell(id, tableId, columnId);
            cell.FieldType = FieldControlType.Text;
            return WrapCell("tableEditableText", cell);
        }

        private HtmlTableCell CreateDateColumn(string id, string tableId, string columnId)
        {
            Cell cell = CreateCell(id, tableId, columnId);
            cell.FieldType = FieldControlType.Date;
            cell.DataBinding += delegate
            {
                cell.RowId = (int)Eval("Id");
                // Text uses the culture's short date pattern, and the same pattern is stored in
                // FormatExpression. A null or DBNull date gives an empty string.
                cell.Text = Eval(columnId, DateFormat);
                cell.FormatExpression = DateFormat;
            };
            return WrapCell("tableEditableDate", cell);
        }

        private HtmlTableCell CreateAmountColumn(string id, string tableId, string columnId)
        {
            Cell cell = CreateCell(id, tableId, columnId);
            cell.FieldType = FieldControlType.Numeric;
            cell.DataBinding += delegate
            {
                cell.RowId = (int)Eval("Id");
                // Unlike the read-only amounts, Text holds the unformatted culture string.
                // AmountFormat is only handed to the cell as FormatExpression.
                cell.Text = EvalText(columnId);
                cell.FormatExpression = AmountFormat;
            };
            return WrapCell("tableEditableNumeric", cell);
        }

        private HtmlTableCell CreateSelectionColumn(string id, string tableId, string columnId)
        {
            Cell cell = CreateCell(id, tableId, columnId);
            cell.DataName = "yesNo";
            cell.FieldType = FieldControlType.Text;
            cell.DataBinding += delegate
            {
                cell.RowId = (int)Eval("Id");
                // The value goes into Value rather than Text, and the cell is tagged with the
                // "yesNo" DataName.
                cell.Value = EvalText(columnId);
            };
            return WrapCell("tableEditableText", cell);
        }
    }
}
