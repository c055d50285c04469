/*
 * A WinForms panel whose preferred size is a minimum width and height plus a horizontal and
 * vertical growth, so a layout can enlarge it from a base size. The constructor fixes the minimums
 * and whether each direction may grow. Callers then set HGrowth and VGrowth, which
 * GetPreferredSize adds to the minimums. Each size property throws on a negative value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Prineren.Library
{
    public class PlaceHolder : Panel, IGrowable
    {
        public PlaceHolder(bool hCanGrow, bool vCanGrow, int minWidth, int minHeight)
            : base()
        {
            // Clears the ContainerControl style and zeroes margin and padding, so no extra spacing
            // is added around or inside the panel.
            this.SetStyle(ControlStyles.ContainerControl, false);
            this.Margin = Padding.Empty;
            this.Padding = Padding.Empty;

            HCanGrow = hCanGrow;
            VCanGrow = vCanGrow;
            // Set through the properties, so a negative minimum makes the constructor throw.
            MinWidth = minWidth;
            MinHeight = minHeight;
        }
        public override Size GetPreferredSize(Size proposedSize)
        {
            // The proposed size is ignored: MinWidth 100 with HGrowth 20 gives a preferred width
            // of 120.
            return new Size(MinWidth + HGrowth, MinHeight + VGrowth);
        }

        public bool HCanGrow { get; set; }
        public bool VCanGrow { get; set; }

        /// <summary>
        /// Growth starts at zero, so a new panel prefers its minimum size.
        /// </summary>
        private int hGrowth = 0;
        public int HGrowth
        {
            get
            {
                return hGrowth;
            }
            set
            {
                // A negative value throws a plain Exception and leaves the stored value unchanged.
                if (value < 0)
                {
                    throw new Exception("value < 0");
                }
                else
                {
                    hGrowth = value;
                }
            }
        }
        private int vGrowth = 0;
        public int VGrowth
        {
            get
            {
                return vGrowth;
            }
            set
            {
                if (value < 0)
                {
                    throw new Exception("value < 0");
                }
                else
                {
                    vGrowth = value;
                }
            }
        }
        private int minWidth;
        public int MinWidth
        {
            get
            {
                return minWidth;
            }
            set
            {
                if (value < 0)
                {
                    throw new Exception("value < 0");
                }
                else
                {
                    minWidth = value;
                }
            }
        }
        private int minHeight;
        public int MinHeight
        {
            get
            {
                return minHeight;
            }
            set
            {
                if (value < 0)
                {
                    throw new Exception("value < 0");
                }
                else
                {
                    minHeight = value;
                }
            }
        }
    }
}
