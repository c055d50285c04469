/*
 * Lets an implementer supply the tool strip items for its actions.
 */
using System.Windows.Forms;

namespace Prineren.Library
{
    public interface IAction
    {
        ToolStripItem[] GetActions();
    }
}
