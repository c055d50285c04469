using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace Prineren.Library
{
    /// <summary>
    /// Abstract LayoutEngine. Adds <see cref="PreferredSize"/> property.
    /// </summary>
    public abstract class LayoutEngine : System.Windows.Forms.Layout.LayoutEngine
    {
        /// <summary>
        /// Set by a derived engine during Layout and read afterwards by containers that size
        /// themselves to it.
        /// </summary>
        private Size preferredSize;

        /// <summary>
        /// Gets the size of the container when it has an optimal layout.
        /// </summary>
        /// <value>
        /// The size of the container when it has an optimal layout.
        /// </value>
        public Size PreferredSize
        {
            get { return preferredSize; }
            protected set { preferredSize = value; }
        }
    }
}
