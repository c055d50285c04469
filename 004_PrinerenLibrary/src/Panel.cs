/*
 * A panel that hands its layout to a supplied layout engine, which also provides its preferred
 * size. Layout stays suspended from construction until the panel gets a parent, so children can be
 * added first. HCanGrow and VCanGrow report whether any child can grow. HGrowth and VGrowth hold
 * non-negative extra size and relayout when set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace Prineren.Library {

public class Panel : System.Windows.Forms.Panel, IGrowable {
	LayoutEngine layoutEngine;
	int hGrowth;
	int vGrowth;

	/// <summary>
	/// For panels that size themselves, such as PlaceHolder; children stack vertically.
	/// </summary>
	protected Panel() : this(new VLayoutEngine()) {
	}

	public Panel(LayoutEngine layoutEngine) : base() {
		if (layoutEngine == null) {
			throw new ArgumentNullException("layoutEngine");
		}
		this.layoutEngine = layoutEngine;
		// The matching ResumeLayout is in OnParentChanged.
		this.SuspendLayout();
		this.Margin = Padding.Empty;
		this.Padding = Padding.Empty;
	}

	protected override void OnParentChanged(EventArgs e) {
		try {
			base.OnParentChanged(e);
			this.ResumeLayout();
		}
		catch (Exception x) {
			x.ShowError();
		}
	}

	public override Size GetPreferredSize(Size proposedSize) {
		// proposedSize is ignored; the engine's size is returned whatever constraint the caller
		// offers.
		return this.layoutEngine.PreferredSize;
	}

	public override System.Windows.Forms.Layout.LayoutEngine LayoutEngine {
		get { 
			return this.layoutEngine;
		}
	}

	public bool HCanGrow {
		get {
			foreach (Control control in this.Controls) {
				// Returns true as soon as one child can grow; an empty panel, or one with no
				// IGrowable children, returns false.
				if (control is IGrowable && (control as IGrowable).HCanGrow) {
					return true;
				}
			}
			return false;
		}
	}

	public bool VCanGrow {
		get {
			foreach (Control control in this.Controls) {
				if (control is IGrowable && (control as IGrowable).VCanGrow) {
					return true;
				}
			}
			return false;
		}
	}

	public int HGrowth {
		get { 
			return this.hGrowth;
		}
		set {
			if (value < 0) {
				// A negative growth is refused before it is stored, so the layout engine only ever
				// sees zero or more.
				throw new Exception("value < 0");
			}
			this.hGrowth = value;
			this.PerformLayout();
		}
	}

	public int VGrowth {
		get { 
			return this.vGrowth;
		}
		set {
			if (value < 0) {
				throw new Exception("value < 0");
			}
			this.vGrowth = value;
			this.PerformLayout();
		}
	}
}

}
