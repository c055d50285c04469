/*
 * Extends the group box with a vertical layout engine and a withdraw amount derived from its
 * withdrawable children. Until Withdraw is set, it follows the children's largest preferred
 * withdraw, optionally plus this box's own left margin and padding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static System.Math;
using static Prineren.Library.ExtensionMethods;

namespace Prineren.Library
{
	public class WithdrawableGroupBox: GroupBox, IWithdrawable
	{
		private int withdraw;
		private bool withdrawNotSet = true;
		private bool applyWithdrawIncrease = true;

		public WithdrawableGroupBox(string text): base(text, new VLayoutEngine())
		{
		}

		public int Withdraw
		{
			get
			{
				if (withdrawNotSet)
				{
					return PreferredWithdraw;
				}

				return withdraw;
			}
			set
			{
				if (value < PreferredWithdraw)
				{
					// Values below the preferred amount are rejected, so an explicit withdraw can
					// only widen it.
					throw new Exception("value < PreferredWithdraw");
				}

				withdraw = value;
				withdrawNotSet = false;
				PerformLayout();
			}
		}

		public int PreferredWithdraw
		{
			get
			{
				IEnumerable<IWithdrawable> siblings = Controls.OfType<IWithdrawable>();
				
				if (siblings.Any())
				{
					if (ApplyWithdrawIncrease)
					{
						// For example, children preferring 40 and 55, a margin of 3 and a left
						// padding of 6 give 64; with no withdrawable children the result is 0.
						return siblings.Max(x => x.PreferredWithdraw) + WithdrawIncrease;
					}
					else
					{
						return siblings.Max(x => x.PreferredWithdraw);
					}
				}

				return 0;
			}
		}

		public int InternalWithdraw
		{
			get
			{
				if (ApplyWithdrawIncrease)
				{
					// Removes the same increase that PreferredWithdraw adds, giving the amount
					// left for the children.
					return Withdraw - WithdrawIncrease;
				}
				else
				{
					return Withdraw;
				}
			}
		}

		public int WithdrawIncrease
		{
			get
			{
				Padding padding = Metrics.Margin;
				return padding.Left + Padding.Left;
			}
		}

		public bool ApplyWithdrawIncrease
		{
			get
			{
				return applyWithdrawIncrease;
			}
			set
			{
				// Triggers no layout pass on its own.
				applyWithdrawIncrease = value;
			}
		}
	}
}
