/*
 * Stacks a container's children from top to bottom and computes the container size that fits them.
 * Layout first gives every IWithdrawable child one shared Withdraw value and hands the parent's
 * pending vertical growth to the children that can grow. It then places each child below the
 * previous one, widening growable children to the available width. ClientWidth supplies that width
 * by combining the widest child with the width offered by a tab control or a filled parent. The
 * result is stored in PreferredSize, which Form and TabPage read back as their own size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;

namespace Prineren.Library
{
    /// <summary>
    /// Vertical LayoutEngine
    /// </summary>
    public class VLayoutEngine : LayoutEngine
    {
        /// <summary>
        /// When overridden in a derived class, positions child controls by using the logic of a specific layout engine.
        /// </summary>
        /// <param name="container">The container whose child controls are being laid out. This can be any object that supports binary serialization if the caller does not need the result of the calculation.</param>
        /// <param name="layoutEventArgs">Information about the dimensions of the area in which to lay out the child controls and controls that are affected by the layout.</param>
        /// <returns>
        /// true if the parent container's size should be adjusted to accommodate the controls; otherwise, false.
        /// </returns>
        public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
        {
            var parent = container as Control;
            var maxRight = Size.Empty;

            var controls = parent.Controls.OfType<IWithdrawable>();
            if (controls.Any())
            {
                int withdraw;
                // A withdrawable parent imposes its own value. Otherwise the children align to the
                // largest value any of them prefers.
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
                if (growable.VGrowth != 0)
                {
                    var growables = parent.Controls.OfType<Control>().OfType<IGrowable>().Where(x => x.VCanGrow);
                    if (growables.Any())
                    {
                        // Growth is split evenly and the remainder goes to the first child, so 10
                        // over three children gives 4, 3 and 3. The parent's growth is then
                        // consumed. With no growable child it stays and is added as extra height
                        // at the bottom.
                        var growth = growable.VGrowth / growables.Count();
                        var reminder = growable.VGrowth % growables.Count();

                        foreach (var c in growables)
                            if (c == growables.First())
                                c.VGrowth += growth + reminder;
                            else
                                c.VGrowth += growth;

                        growable.VGrowth = 0;
                    }
                }
            }

            // maxRight works as a cursor: Height is the top of the next child, and Width is the
            // client width used for every child.
            maxRight.Height = parent.Padding.Top;

            IEnumerable<Control> controlsWithBounds = parent.Controls.OfType<Control>();
            if (controlsWithBounds.Any())
            {
                maxRight.Width = ClientWidth(parent);

                foreach (var control in controlsWithBounds)
                {
                    if (control is IGrowable)
                    {
                        var growable = control as IGrowable;
                        if (growable.HCanGrow)
                        {
                            // Fills the gap between the inner width and the child's preferred
                            // width plus margins: an inner width of 200 with margins of 6 and a
                            // preferred width of 150 adds 44. The child's own layout consumes this
                            // in ClientWidth.
                            var growth = (maxRight.Width - parent.Padding.Horizontal) - control.Margin.Horizontal - control.PreferredSize.Width;
                            if (growth > 0)
                                growable.HGrowth += growth;
                        }
                    }

                    // Only horizontal docking is handled; Top and Bottom throw.
                    if (control.Dock == DockStyle.None || control.Dock == DockStyle.Left || control.Dock == DockStyle.Fill)
                        control.Left = parent.Padding.Left + control.Margin.Left;
                    else if (control.Dock == DockStyle.Right)
                        control.Left = (maxRight.Width - parent.Padding.Right - control.Margin.Right - control.PreferredSize.Width);
                    else throw new Exception("VLayoutEngine can't handle DockStyle.Top and DockStyle.Bottom");

                    control.Top = maxRight.Height + control.Margin.Top;
                    // PreferredSize не берем из-за плохой работы ContentAlignment у того же TextBox'а
                    if (control.Dock == DockStyle.Fill)
                        control.Size = new Size(maxRight.Width - parent.Padding.Horizontal - control.Margin.Horizontal, control.PreferredSize.Height);
                    else
                        control.Size = control.PreferredSize;

                    maxRight.Height = control.Bottom + control.Margin.Bottom;
                }
            }

            maxRight.Height = maxRight.Height + parent.Padding.Bottom;

            if (parent is IGrowable)
            {
                maxRight.Height += (parent as IGrowable).VGrowth;
            }

            // Adding the border and title size (Size - ClientSize) turns the content size into an
            // outer size. Returning true tells the caller to resize.
            PreferredSize = (parent.Size - parent.ClientSize) + maxRight;
            return PreferredSize != parent.Size;
        }

        /// <summary>
        /// Max throws on an empty sequence, so the control must have at least one child. Layout
        /// only calls this method when children exist.
        /// </summary>
        private static int ClientWidth(Control control)
        {
            if (control.Parent is GridExtender)
                return control.PreferredSize.Width;

            // Takes the widest child with its margins plus the padding, widened by any pending
            // horizontal growth. That growth is then reset so it is applied only once.
            var result = control.Controls.OfType<Control>().Max(x => x.PreferredSize.Width + x.Margin.Horizontal) + control.Padding.Horizontal;
            if (control is IGrowable)
            {
                var growable = control as IGrowable;
                if (growable.HGrowth != 0)
                    result += growable.HGrowth;
                growable.HGrowth = 0;
            }

            if (control.Parent != null)
            {
                var max = 0;
                // Tab pages share the widest page's width. A filled child of a vertical layout
                // recurses to take its parent's width.
                if (control.Parent is TabControl)
                    max = (control.Parent as TabControl).TabPages.OfType<TabPage>().Max(x => x.PreferredSize.Width);
                else if (control.Dock == DockStyle.Fill && control.Parent.LayoutEngine is VLayoutEngine)
                    max = ClientWidth(control.Parent);

                // The width the parent offers is reduced by the parent's padding, this control's
                // margin and this control's border. An offer of 300 with padding 10, margin 6 and
                // border 4 gives at least 280.
                result = Math.Max(result, max - control.Parent.Padding.Horizontal - control.Margin.Horizontal - (control.Width - control.ClientSize.Width));
            }

            return result;
        }
    }
}
