/*
 * Radio button and check box variants that take their caption in the constructor and get a spacing
 * margin based on the shared Metrics margin.
 */
using System.Windows.Forms;

namespace Prineren.Library
{
    public class RadioButton : System.Windows.Forms.RadioButton
    {
        public RadioButton(string text)
        {
            Text = text;
            // Padding addition works side by side, so only the right margin is doubled and the
            // other sides stay as Metrics gives them.
            Margin = Metrics.Margin + new Padding(0, 0, Metrics.Margin.Right, 0);
        }
    }

    public class CheckBox : System.Windows.Forms.CheckBox
    {
        public CheckBox(string text)
        {
            Text = text;
            Margin = Metrics.Margin + new Padding(0, 0, Metrics.Margin.Right, 0);
        }
    }
}
