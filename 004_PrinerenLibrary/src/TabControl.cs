/*
 * Tab control that sizes itself to its largest page and passes growth on to the pages that can
 * grow. Adding a control stretches every growable page that is narrower or shorter than the
 * largest page, so the pages tend toward one size. Its preferred size is the chrome around the
 * display area plus the largest page width and height. The growth setters forward only the change
 * since the last set value to growable pages, and then lay out again.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Prineren.Library
{
    public class TabControl : System.Windows.Forms.TabControl, IGrowable
    {
        int hGrowth;
        int vGrowth;

        public TabControl()
        {
            Margin = Metrics.Margin;
            // Shrinks the starting size to just the chrome, that is, the part of Size outside
            // DisplayRectangle.
            Size = Size - DisplayRectangle.Size;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            try
            {
                base.OnControlAdded(e);
                // Pages are measured again on every addition, so earlier pages catch up with a
                // newly added, larger page.
                var childPages = TabPages.OfType<TabPage>();
                if (childPages.Any())
                {
                    Size maxSize = Size.Empty;
                    maxSize.Width = childPages.Max(x => x.PreferredSize.Width);
                    maxSize.Height = childPages.Max(x => x.PreferredSize.Height);

                    foreach (var page in childPages)
                    {
                        if (page.HCanGrow)
                        {
                            // For example, with page widths 200 and 250, a growable 200-wide page
                            // gets 50 added to its HGrowth.
                            if (maxSize.Width > page.PreferredSize.Width)
                                page.HGrowth += maxSize.Width - page.PreferredSize.Width;
                        }
                        if (page.VCanGrow)
                        {
                            if (maxSize.Height > page.PreferredSize.Height)
                                page.VGrowth += maxSize.Height - page.PreferredSize.Height;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// proposedSize is ignored; the result depends only on the current chrome and the pages'
        /// preferred sizes.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size maxSize = Size.Empty;
            var childPages = TabPages.OfType<TabPage>();
            if (childPages.Any())
            {
                maxSize.Width = childPages.Max(x => x.PreferredSize.Width);
                maxSize.Height = childPages.Max(x => x.PreferredSize.Height);
            }
            // For example, chrome of 8×26 and a largest page of 300×200 give 308×226; with no
            // pages only the chrome is returned.
            return Size - DisplayRectangle.Size + maxSize;
        }

        /// <summary>
        /// True if any page can grow horizontally; false when there are no pages.
        /// </summary>
        public bool HCanGrow
        {
            get
            {
                foreach (TabPage page in TabPages)
                {
                    if (page.HCanGrow)
                        return true;
                }
                return false;
            }
        }

        public bool VCanGrow
        {
            get
            {
                foreach (TabPage page in TabPages)
                {
                    if (page.VCanGrow)
                        return true;
                }
                return false;
            }
        }

        public int HGrowth
        {
            get
            {
                // The getter always reports 0; the applied total is kept in hGrowth only to work
                // out the setter's delta.
                return 0;
            }
            set
            {
                if (value < 0)
                    throw new Exception("value < 0");

                // Only the difference is applied: setting 30 and then 50 adds 30 and then 20 to
                // each growable page. A lower value gives a negative delta.
                int growthValue = value - hGrowth;
                foreach (TabPage page in TabPages)
                {
                    if (page.HCanGrow)
                        page.HGrowth += growthValue;
                }
                hGrowth = value;
                PerformLayout();
            }
        }

        public int VGrowth
        {
            get
            {
                return 0;
            }
            set
            {
                // Mirrors HGrowth, applying height deltas to the vertically growable pages.
                if (value < 0)
                    throw new Exception("value < 0");

                int growthValue = value - vGrowth;
                foreach (TabPage page in TabPages)
                {
                    if (page.VCanGrow)
                        page.VGrowth += growthValue;
                }
                vGrowth = value;
                PerformLayout();
            }
        }
    }
}
