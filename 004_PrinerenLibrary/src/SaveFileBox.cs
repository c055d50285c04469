/*
 * A text box that holds the full path of a file to write, optionally limited to one extension.
 * Unlike the open box, the file need not exist yet. ShowChoice fills it from a save dialog and
 * raises Validated. DetailValue passes the path to Process.Start.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Prineren.Library {

public class SaveFileBox : TextBox, IChoosable, IDetailable {
	string defaultFolder;
	string extension;

	public SaveFileBox(string extension, int length) : base(length) {
		if (extension.HasValue()) {
			// Lower-cased so the comparison ignores case. The value must include the dot, because
			// FileInfo.Extension does: ".csv" matches "C:\out\a.CSV".
			this.extension = extension.ToLower();
		}
	}

	protected override void OnValidating(CancelEventArgs e) {
		try {
			base.OnValidating(e);
			if (this.HasValue) {
				FileInfo fileInfo = new FileInfo(this.Text);
				// A bare name such as "out.csv" expands under the current directory, so it no
				// longer equals the text and is rejected.
				if (this.Text != fileInfo.FullName) {
					throw new Exception(Resx.Prineren.Library.SaveFileBox.xFolderIsNotSpecified);
				}
				if (this.extension.HasValue() &&
						fileInfo.Extension.ToLower() != this.extension) {
					throw new Exception(Resx.Prineren.Library.SaveFileBox.xFileExtensionIsNot.Arguments(this.extension));
				}
			}
		}
		catch (Exception x) {
			// Focus is kept only when the box is editable; a read-only box shows the error but
			// lets focus leave.
			e.Cancel = !this.ReadOnly;
			x.ShowError();
		}
	}

	public void ShowChoice() {
		SaveFileDialog saveFileDialog = new SaveFileDialog();
		if (this.Parent is Entry) {
			saveFileDialog.Title = (this.Parent as Entry).LabelText;
		}
		// A target that does not exist yet fails File.Exists, so the dialog opens in DefaultFolder
		// or the documents folder instead of the typed path's folder.
		if (this.HasValue && File.Exists(this.Value)) {
			saveFileDialog.InitialDirectory = new FileInfo(this.Value).DirectoryName;
		}
		else if (this.DefaultFolder.HasValue() && Directory.Exists(this.DefaultFolder)) {
			saveFileDialog.InitialDirectory = this.DefaultFolder;
		}
		else {
			saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		}
		if (this.extension.HasValue()) {
			// With extension ".csv" the filter becomes "*.csv|*.csv".
			saveFileDialog.Filter = "*{0}|*{0}".Arguments(this.extension);
		}
		if (saveFileDialog.ShowDialog() == DialogResult.OK) {
			this.Text = saveFileDialog.FileName;
			// Validated is raised directly, so listeners learn of the new path without waiting for
			// focus to leave.
			this.OnValidated(new EventArgs());
		}
	}

	public void DetailValue() {
		if (this.HasValue) {
			Process.Start(this.Text);
		}
	}

	public string DefaultFolder {
		get { return this.defaultFolder; }
		set { this.defaultFolder = value; }
	}
}

}
