/*
 * A text box that holds the full path of an existing file, optionally limited to one extension.
 * OnValidating rejects relative paths, a wrong extension or a missing file. ShowChoice fills the
 * box from a file dialog and raises Validated. DetailValue hands the path to Process.Start.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Prineren.Library {

public class OpenFileBox : TextBox, IChoosable, IDetailable {
	string defaultFolder;
	string extension;
	
	public OpenFileBox(string extension, int length) : base(length) {
		if (extension.HasValue()) {
			// Stored lower-case so the check in OnValidating ignores case. FileInfo.Extension
			// keeps the leading dot, so callers must pass ".pdf" rather than "pdf": ".PDF" then
			// matches "C:\a\b.Pdf".
			this.extension = extension.ToLower();
		}
	}
	
	protected override void OnValidating(CancelEventArgs e) {
		try {
			base.OnValidating(e);
			if (this.HasValue) {
				FileInfo fileInfo = new FileInfo(this.Text);
				// A relative entry such as "report.txt" expands to a path under the current
				// directory, differs from FullName, and is rejected.
				if (this.Text != fileInfo.FullName) {
					throw new Exception(Resx.Prineren.Library.OpenFileBox.xFolderIsNotSpecified);
				}
				if (this.extension.HasValue() && 
						fileInfo.Extension.ToLower() != this.extension) {
					throw new Exception(Resx.Prineren.Library.OpenFileBox.xFileExtensionIsNot.Arguments(this.extension));
				}
				if (!fileInfo.Exists) {
					throw new Exception(Resx.Prineren.Library.OpenFileBox.xFileDoesNotExist);
				}
			}
		}
		catch (Exception x) {
			// Focus is held only when the box is editable, so a read-only box never traps the
			// user; the error is shown either way.
			e.Cancel = !this.ReadOnly;
			x.ShowError();
		}
	}

	public void ShowChoice() {
		OpenFileDialog openFileDialog = new OpenFileDialog();
		if (this.Parent is Entry) {
			openFileDialog.Title = (this.Parent as Entry).LabelText;
		}
		// The initial folder is the current file's folder, else DefaultFolder if it exists, else
		// the user's documents folder.
		if (this.HasValue && File.Exists(this.Value)) {
			openFileDialog.InitialDirectory = new FileInfo(this.Value).DirectoryName;
		}
		else if (this.DefaultFolder.HasValue() && Directory.Exists(this.DefaultFolder)) {
			openFileDialog.InitialDirectory = this.DefaultFolder;
		}
		else {
			openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		}
		if (this.extension.HasValue()) {
			// With extension ".pdf" this gives "*.pdf|*.pdf", which uses the same text as both the
			// description and the pattern.
			openFileDialog.Filter = "*{0}|*{0}".Arguments(this.extension);
		}
		if (openFileDialog.ShowDialog() == DialogResult.OK) {
			this.Text = openFileDialog.FileName;
			// The Validating checks are not run here; listeners of Validated see the chosen path
			// at once.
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
