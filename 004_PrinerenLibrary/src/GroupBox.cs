/*
 * Wraps the standard group box so its children are arranged by a layout engine passed to the
 * constructor, and its preferred size comes from that engine, widened to fit the caption. Layout
 * is suspended in the constructor and resumed when the box gets a parent. The box reports that it
 * can grow when any growable child can, and keeps its own non-negative growth amounts.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Drawing;
using static System.Math;
using static Prineren.Library.ExtensionMethods;

namespace Prineren.Library
{
	public class GroupBox: System.Windows.Forms.GroupBox, IGrowable
	{
		private LayoutEngine layoutEngine;
		private int hGrowth;
		private int vGrowth;

		public GroupBox(string text, LayoutEngine layoutEngine)
		{
			this.layoutEngine = layoutEngine;
			// Stays suspended until OnParentChanged resumes it, so the settings below and any
			// children added before placement cause no layout passes.
			SuspendLayout();
			Text = text;
			Margin = Metrics.Margin;
			// Only the top changes: with Metrics.Padding 6 on every side and EmSize 8, the top
			// becomes 6 - 6 + 16 = 16 and the other sides stay 6.
			Padding = Metrics.Padding + new Padding(0, -Metrics.Padding.Left + Metrics.EmSize * 2, 0, 0);
			Dock = DockStyle.Fill;
		}

		protected override void OnParentChanged(EventArgs e)
		{
			try
			{
				base.OnParentChanged(e);
				// Runs on every parent change, not only the first.
				ResumeLayout();
			}
			catch (Exception t)
			{
				t.ShowError();
			}
		}

		public override System.Windows.Forms.Layout.LayoutEngine LayoutEngine
		{
			get
			{
				return layoutEngine;
			}
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			// proposedSize is ignored; the height comes from the engine unchanged.
			Size value = layoutEngine.PreferredSize;
			int minWidth = 0;

			if (Text.HasValue())
			{
				minWidth = Metrics.GetTextSize(Text, Font).Width;
			}

			// For example, a 100-pixel caption with EmSize 8 gives a width of at least 124.
			value.Width = Max(value.Width, minWidth + Metrics.EmSize * 3);
			return value;
		}

		public bool HCanGrow
		{
			get
			{
				// Returns true at the first growable child that can grow, and false when no child
				// implements IGrowable.
				foreach (Control control in Controls)
				{
					if ((control is IGrowable) && (control as IGrowable).HCanGrow)
					{
						return true;
					}
				}

				return false;
			}
		}

		public bool VCanGrow
		{
			get
			{
				foreach (Control control in Controls)
				{
					if ((control is IGrowable) && (control as IGrowable).VCanGrow)
					{
						return true;
					}
				}

				return false;
			}
		}

		public int HGrowth
		{
			get
			{
				return hGrowth;
			}
			set
			{
				// Growth is an amount of extra pixels, so it cannot be negative; a valid value
				// triggers a layout pass.
				if (value < 0)
				{
					throw new Exception("value < 0");
				}

				hGrowth = value;
				PerformLayout();
			}
		}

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

				vGrowth = value;
				PerformLayout();
			}
		}
	}
}
