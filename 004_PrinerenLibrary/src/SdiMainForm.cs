/*
 * A dialog form used as an application's main window; it differs from DialogForm only in showing a
 * taskbar button.
 */
using System.Windows.Forms;

namespace Prineren.Library {
public abstract class SdiMainForm : DialogForm {
	
	public SdiMainForm(string text) 
			: this(text, null, null) {
	}
	
	public SdiMainForm(string text, string okButtonText) 
			: this(text, okButtonText, null) {
	}
	
	public SdiMainForm(string text, string okButtonText, string middleButtonText) 
			: base(text, okButtonText, middleButtonText) {
		this.ShowInTaskbar = true;
	}
}

}
