using System.Windows.Forms;

namespace Prineren.Library
{
    /// <summary>
    /// Display button.
    /// </summary>
    public class Button : System.Windows.Forms.Button
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Button"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        public Button(string text)
        {
            Text = text;
            // Every button starts with the toolkit's standard margin, which dialogs then add to.
            Margin = Metrics.Margin;
        }
    }
}
