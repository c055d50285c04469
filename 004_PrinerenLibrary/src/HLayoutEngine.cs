using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;

namespace Prineren.Library
{
    /// <summary>
    /// Horizontal LayoutEngine, the twin of <see cref="VLayoutEngine"/>: children stand in a row
    /// from left to right.
    /// </summary>
    public class HLayoutEngine : LayoutEngine
    {
        /// <summary>
        /// Positions the children of the container in a row and works out its PreferredSize.
        /// </summary>
        /// <param name="container">The container whose child controls are being laid out.</param>
        /// <param name="layoutEventArgs">Information about the dimensions of the area in which to lay out the child controls and controls that are affected by the layout.</param>
        /// <returns>
        /// true if the parent container's size should be adjusted to accommodate the controls; otherwise, false.
        /// </returns>
        public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
        {
            var parent = container as Control;
            var maxBottom = Size.Empty;

            var controls = parent.Controls.OfType<IWithdrawable>();
            if (controls.Any())
            {
                // Every IWithdrawable child gets the same Withdraw value, as in VLayoutEngine.
                int withdraw;
                if (parent is IWithdrawable)
                {
                    withdraw = (parent as IWithdrawable).InternalWithdraw;
                }
                else
                {
                    withdraw = controls.Max(x => x.PreferredWithdraw);
                }

                foreach (var control in controls)
                {
                    control.Withdraw = withdraw;
                }
            }

            if (parent is IGrowable)
            {
                var growable = parent as IGrowable;
                if (growable.HGrowth != 0)
                {
                    var growables = parent.Controls.OfType<Control>().OfType<IGrowable>().Where(x => x.HCanGrow);
                    if (growables.Any())
                    {
                        // Horizontal growth is divided evenly among the children that can grow,
                        // and the first one takes the remainder.
                        var growth = growable.HGrowth / growables.Count();
                        var reminder = growable.HGrowth % growables.Count();

                        foreach (var c in growables)
                            if (c == growables.First())
                                c.HGrowth += growth + reminder;
                            else
                                c.HGrowth += growth;

                        growable.HGrowth = 0;
                    }
                }
            }

            maxBottom.Width = parent.Padding.Left;

            IEnumerable<Control> controlsWithBounds = parent.Controls.OfType<Control>();
            if (controlsWithBounds.Any())
            {
                // ClientHeight resets the container's VGrowth, so it is called only once per pass.
                maxBottom.Height = ClientHeight(parent);

                foreach (var control in controlsWithBounds)
                {
                    if (control is IGrowable)
                    {
                        var growable = control as IGrowable;
                        if (growable.VCanGrow)
                        {
                            // A child that can grow vertically is heightened to fill the space
                            // left after its margins and preferred height.
                            var growth = (maxBottom.Height - parent.Padding.Vertical) - control.Margin.Vertical - control.PreferredSize.Height;
                            if (growth > 0)
                                growable.VGrowth += growth;
                        }
                    }

                    // Controls docked Left or Right are rejected because this engine puts every
                    // child in the row itself.
                    if (control.Dock == DockStyle.None || control.Dock == DockStyle.Top || control.Dock == DockStyle.Fill)
                        control.Top = parent.Padding.Top + control.Margin.Top;
                    else if (control.Dock == DockStyle.Bottom)
                        control.Top = (maxBottom.Height - parent.Padding.Bottom - control.Margin.Bottom - control.PreferredSize.Height);
                    else throw new Exception("HLayoutEngine can't handle DockStyle.Left and DockStyle.Right");

                    // Children are placed in Controls order, each one starting after the previous
                    // child's right margin.
                    control.Left = maxBottom.Width + control.Margin.Left;
                    if (control.Dock == DockStyle.Fill)
                        control.Size = new Size(control.PreferredSize.Width, maxBottom.Height - parent.Padding.Vertical - control.Margin.Vertical);
                    else
                        control.Size = control.PreferredSize;

                    maxBottom.Width = control.Right + control.Margin.Right;
                }
            }

            maxBottom.Width = maxBottom.Width + parent.Padding.Right;

            if (parent is IGrowable)
            {
                // Any HGrowth that could not be passed on to children is added as empty space on
                // the right.
                maxBottom.Width += (parent as IGrowable).HGrowth;
            }

            PreferredSize = (parent.Size - parent.ClientSize) + maxBottom;
            return PreferredSize != parent.Size;
        }

        private static int ClientHeight(Control control)
        {
            // Height is the highest child plus its margins and the container's padding.
            var result = control.Controls.OfType<Control>().Max(x => x.PreferredSize.Height + x.Margin.Vertical) + control.Padding.Vertical;
            if (control is IGrowable)
            {
                var growable = control as IGrowable;
                if (growable.VGrowth != 0)
                    result += growable.VGrowth;
                growable.VGrowth = 0;
            }

            if (control.Parent != null)
            {
                var max = 0;
                // Inside a TabControl every page takes the height of the highest page.
                if (control.Parent is TabControl)
                    max = (control.Parent as TabControl).TabPages.OfType<TabPage>().Max(x => x.PreferredSize.Height);
                else if (control.Dock == DockStyle.Fill && control.Parent.LayoutEngine is HLayoutEngine)
                    max = ClientHeight(control.Parent);

                // A Fill-docked child of another horizontal container is at least as high as that
                // parent's client area, less padding, margins and its own border.
                result = Math.Max(result, max - control.Parent.Padding.Vertical - control.Margin.Vertical - (control.Height - control.ClientSize.Height));
            }

            return result;
        }
    }
}
