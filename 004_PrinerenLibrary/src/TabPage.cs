using System;
using System.Drawing;
using System.Windows.Forms;

namespace Prineren.Library
{
    /// <summary>
    /// Specialized page of pane, tab, view, card, or similar object. 
    /// </summary>
    public class TabPage : System.Windows.Forms.TabPage, IGrowable
    {
        private LayoutEngine layoutEngine;
        private int hGrowth;
        private int vGrowth;

        /// <summary>
        /// Initializes a new instance of the <see cref="TabPage"/> class.
        /// </summary>
        /// <param name="text">A value that is displayed in the text area of the tab. </param>
        /// <param name="layoutEngine">The layout engine.</param>
        public TabPage(string text, LayoutEngine layoutEngine)
            : base(text)
        {
            // Layout stays suspended from here until the page is given a parent, so controls added
            // before then do not each trigger a layout pass.
            this.layoutEngine = layoutEngine;

            SuspendLayout();
            Margin = Padding.Empty;
            Padding = Metrics.Padding + new Padding(-2, 0, 0, 0);
            UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.ParentChanged" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnParentChanged(EventArgs e)
        {
            try
            {
                base.OnParentChanged(e);
                // Pairs with SuspendLayout in the constructor. Each later parent change resumes
                // again, which does nothing once the suspension has ended.
                ResumeLayout();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Gets the <see cref="T:System.Windows.Forms.Layout.LayoutEngine" /> for this control.
        /// </summary>
        /// <value></value>
        /// <returns>
        /// The <see cref="T:System.Windows.Forms.Layout.LayoutEngine" /> for this control.
        /// </returns>
        public override System.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get { return layoutEngine; }
        }

        /// <summary>
        /// Retrieves the size of a rectangular area into which a control can be fitted.
        /// </summary>
        /// <param name="proposedSize">The custom-sized area for a control.</param>
        /// <returns>
        /// An ordered pair of type <see cref="T:System.Drawing.Size" /> representing the width and height of a rectangle.
        /// </returns>
        public override Size GetPreferredSize(Size proposedSize)
        {
            // The proposed size is ignored; the page reports the size its own engine last worked
            // out, which is empty until the first layout pass.
            return layoutEngine.PreferredSize;
        }

        #region IGrowable Members
        /// <summary>
        /// Gets a value indicating whether this instance horizontally can grow.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance horizontally can grow; otherwise, <c>false</c>.
        /// </value>
        public bool HCanGrow
        {
            // The page can grow as soon as any direct child can, so growth handed to the page
            // always has a child that can take it.
            get
            {
                foreach (Control control in Controls)
                {
                    if ((control is IGrowable) && (control as IGrowable).HCanGrow)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance vertically can grow.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance vertically can grow; otherwise, <c>false</c>.
        /// </value>
        public bool VCanGrow
        {
            get
            {
                foreach (Control control in Controls)
                {
                    if ((control is IGrowable) && (control as IGrowable).VCanGrow)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets or sets the horizontal growth.
        /// </summary>
        /// <value>
        /// The horizontal growth.
        /// </value>
        public int HGrowth
        {
            get { return hGrowth; }
            set
            {
                // Growth is never negative; both setters throw on a negative value and lay the
                // page out again after every change.
                if (value < 0)
                    throw new Exception("value < 0");
                hGrowth = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// Gets or sets the vertical growth.
        /// </summary>
        /// <value>
        /// The vertical growth.
        /// </value>
        public int VGrowth
        {
            get { return vGrowth; }
            set
            {
                if (value < 0)
                    throw new Exception("value < 0");
                vGrowth = value;
                PerformLayout();
            }
        }
        #endregion
    }
}
