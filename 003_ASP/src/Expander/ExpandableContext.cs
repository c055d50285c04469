/*
 * Holds together an expanded-node Tree, a Repeater, its SqlDataSource and the main SQL text.
 */
namespace Expander
{
    public class ExpandableContext
    {
        public Tree ExpandedNodes { get; set; }
        public System.Web.UI.WebControls.Repeater Repeater { get; set; }
        public System.Web.UI.WebControls.SqlDataSource DataSource { get; set; }
        public string SqlMain { get; set; }
    }
}
