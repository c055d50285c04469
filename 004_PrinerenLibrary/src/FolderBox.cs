/*
 * A text box for a folder path. Validation rejects a non-empty path that is not an existing
 * directory. The choice action fills the text from a folder browser, and the detail action opens
 * the folder in Explorer. The browser starts at the current value if that folder exists, otherwise
 * at the default folder, otherwise at the user's Personal folder.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Prineren.Library
{
    public class FolderBox : TextBox, IChoosable, IDetailable
    {
        private string defaultFolder;

        public FolderBox(int length)
            : base(length)
        {
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            try
            {
                base.OnValidating(e);
                if (HasValue && !Directory.Exists(Text))
                    throw new Exception(global::Resx.Prineren.Library.FolderBox.xFolderDoesNotExist);

            }
            catch (Exception ex)
            {
                // Any error, including one from the base validation, cancels leaving the box only
                // while it is editable, so a read-only box with a bad path still lets focus move
                // on; the message is shown either way.
                e.Cancel = !ReadOnly;
                ex.ShowError();
            }
        }

        #region IChoosable
        public void ShowChoice()
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (Parent is Entry)
                dialog.Description = (Parent as Entry).LabelText;
            if (HasValue && Directory.Exists(Value))
                dialog.SelectedPath = Value;
            else if (DefaultFolder.HasValue() && Directory.Exists(DefaultFolder))
                dialog.SelectedPath = DefaultFolder;
            else
                dialog.SelectedPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Text = dialog.SelectedPath;
                // Validated is raised by hand so listeners learn of the picked path, because
                // assigning Text in code does not run validation.
                OnValidated(new EventArgs());
            }
        }
        #endregion

        #region IDetailable
        public void DetailValue()
        {
            // With no value it throws instead of opening Explorer, and the caller must handle the
            // message.
            if (HasValue)
                Process.Start("Explorer.exe", Text);
            else
                throw new Exception(global::Resx.Prineren.Library.FolderBox.xFolderIsNotSpecified);
        }
        #endregion

        /// <summary>
        /// Папка по умолчанию, открываемая из компоненты выбора.
        /// </summary>
        public string DefaultFolder
        {
            get { return defaultFolder; }
            set { defaultFolder = value; }
        }
    }
}
