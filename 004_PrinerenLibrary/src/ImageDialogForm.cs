/*
 * Builds a dialog with an image on the left and a vertical column of controls beside it. The
 * constructor nests a picture box and a vertical panel inside a horizontal panel. OnControlAdded
 * then moves each control later added to the form into that vertical panel, so subclasses add
 * controls to the form as usual.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Prineren.Library {

public abstract class ImageDialogForm : DialogForm {
	Panel controlPanel;
	Panel hPanel;

	public ImageDialogForm(string text, Image image) 
			: this(text, null, null, image) {
	}

	public ImageDialogForm(string text, string okButtonText, Image image) 
			: this(text, okButtonText, null, image) {
	}

	public ImageDialogForm(string text, string okButtonText, string middleButtonText, Image image) 
			: base(text, okButtonText, middleButtonText) {
		this.SuspendLayout();
		this.hPanel = new Panel(new HLayoutEngine());
		PictureBox pictureBox = new PictureBox();
		pictureBox.Image = image;
		pictureBox.Margin = new Padding(Metrics.EmSize75, Metrics.EmSize75, 
				Metrics.EmSize + Metrics.EmSize25, Metrics.EmSize75);
		this.hPanel.Controls.Add(pictureBox);
		this.controlPanel = new Panel(new VLayoutEngine());
		this.hPanel.Controls.Add(this.controlPanel);
		this.Controls.Add(this.hPanel);
		this.ResumeLayout();
	}

	protected override void OnControlAdded(ControlEventArgs e) {
		try {
			base.OnControlAdded(e);
			// controlPanel is still null while the base constructor runs, so controls the base
			// form adds stay on the form itself. The two panels are excluded so that hPanel is not
			// moved into its own child.
			if (this.controlPanel != null && 
					e.Control != this.controlPanel && e.Control != this.hPanel) {
				this.controlPanel.Controls.Add(e.Control);
			}
		}
		catch (Exception x) {
			x.ShowError();
		}
	}
}

}
