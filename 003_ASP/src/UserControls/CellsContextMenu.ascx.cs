/*
 * Builds the cell context menu. CellsContextMenu styles mnuCellInfo on the first request, while
 * Menu fills it with root items from VwHdrCellsContextMenus.List() and their children from
 * List(code). Every item navigates to a client ChangeCell call carrying the cell id from the query
 * string and the item's menu code. Roots with no children are dropped, and Cell is read again from
 * the query string on each access.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LantaVio;
using Melsanex.Fusion.Library.RndRptParsing;
using Prp = LantaVio.Properties.Auditing;
using Db = Melsanex.Fusion.Library.RndRptParsing.RndRptParsingDb;

using Enums = LantaVio.Enumerations;

namespace UserControls
{
    public partial class CellsContextMenu : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                mnuCellInfo.StaticMenuItemStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#DBF1FA");
                mnuCellInfo.StaticMenuItemStyle.HorizontalPadding = System.Web.UI.WebControls.Unit.Parse("5");
                mnuCellInfo.StaticMenuItemStyle.Font.Name = "Tahoma";
                mnuCellInfo.StaticMenuItemStyle.Width = System.Web.UI.WebControls.Unit.Parse("100%");
                mnuCellInfo.StaticMenuItemStyle.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
                mnuCellInfo.DynamicMenuItemStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#E3E3E4");
                mnuCellInfo.DynamicMenuItemStyle.CssClass = "contextMenu";
                // Three static display levels show up to three menu levels in place rather than as
                // fly-outs.
                mnuCellInfo.StaticDisplayLevels = 3;
            }
        }
    }
    public partial class Menu : PanelBase
    {
        public SqlDataSource Repeater;
        public bool LeftControls = true;

        /// <summary>
        /// Each get sets the report context from the page, which must be an AddCell or the cast
        /// throws, then loads the cell again from CellId; it returns null when CellId is absent.
        /// </summary>
        protected HdrCells Cell
        {
            get
            {
                ReportContext.setReportContext((AddCell)Page);
                if (Request.QueryString["CellId"] != null)
                {
                    HdrCells cell = HdrCells.Load((long)Convert.ToInt64(Request.QueryString["CellId"]));

                    return cell;
                }
                return null;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                try
                {
                    // Existing items are removed before the menu is rebuilt from the view.
                    mnuCellInfo.Items.Clear();

                    foreach (VwHdrCellsContextMenus item in VwHdrCellsContextMenus.List())
                    {
                        MenuItem itemRoot = new MenuItem(item.MnuItName, item.MnuItName);
                        
						itemRoot.ImageUrl = "/Torbeto/Images/Icons/" + item.IcoFlName;
                        // Cell is evaluated for every item and reloads the cell each time;
                        // CellId=42 and code ABC yield javascript:ChangeCell(42, 'ABC').
                        itemRoot.NavigateUrl = "javascript:ChangeCell(" + Cell.Id.ToString() +", '" + item.MnuCode + "')";
                        foreach (VwHdrCellsContextMenus subItem in VwHdrCellsContextMenus.List(item.MnuCode))
                        {
                            MenuItem itemSub = new MenuItem(subItem.MnuItName, subItem.MnuItName);
                            itemSub.ImageUrl = "/Torbeto/Images/Icons/" + subItem.IcoFlName;
                            itemSub.NavigateUrl = "javascript:ChangeCell(" + Cell.Id.ToString() + ", '" + subItem.MnuCode + "')";
                            itemRoot.ChildItems.Add(itemSub);
                        }
                        // A root is added only if it got at least one child, so a menu code with
                        // no sub-entries never appears.
                        if (itemRoot.ChildItems.Count > 0)
                        {
                            mnuCellInfo.Items.Add(itemRoot);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // When RndRptFlName is in the query string, the error is wrapped with a fixed
                    // message; otherwise it is rethrown unchanged, keeping its stack trace.
                    if (Request.QueryString["RndRptFlName"] != null)
                    {
                        throw new Exception("Patikrink _Map loopp!", ex);
					}
                    else
                        throw;
                }
            }
        }
    }
}
