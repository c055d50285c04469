/*
 * A vertically stacked panel whose withdraw value defaults to the largest PreferredWithdraw among
 * its IWithdrawable children. It can only be set to that minimum or more, and setting it
 * relayouts.
 */
using System;
using System.Linq;

namespace Prineren.Library {

public class WithdrawablePanel : Panel, IWithdrawable {
	/// <summary>
	/// While this is true, Withdraw follows the children; after the first set it stays fixed.
	/// </summary>
	bool withdrawNotSet = true;
	int withdraw;

	public WithdrawablePanel() : base(new VLayoutEngine()) {
	}

	public int Withdraw {
		get {
			if (this.withdrawNotSet) {
				return this.PreferredWithdraw;
			}
			return this.withdraw;
		}
		set {
			// With children that prefer 20 and 35, any value below 35 is refused.
			if (value < this.PreferredWithdraw) {
				throw new Exception("value < PreferredWithdraw");
			}
			this.withdraw = value;
			this.withdrawNotSet = false;
			this.PerformLayout();
		}
	}

	public int PreferredWithdraw {
		get {
			var withdrawables = this.Controls.OfType<IWithdrawable>();
			if (withdrawables.Any()) {
				return withdrawables.Max(x => x.PreferredWithdraw);
			}
			// A panel with no IWithdrawable children prefers 0.
			return 0;
		}
	}

	public int InternalWithdraw {
		get { 
			return this.Withdraw;
		}
	}
}

}
