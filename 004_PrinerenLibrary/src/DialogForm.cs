using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Prineren.Library
{
    /// <summary>
    /// Form which has main panel and action buttons
    /// </summary>
    public abstract class DialogForm : Form
    {
        private Panel controlPanel;
        private Panel buttonPanel;
        private Button okButton, middleButton;
        private CloseButton closeButton;

        /// <summary>
        /// When set, the close button takes this control's width and, once the form is shown, is
        /// shifted so its left edge lines up with the control's left edge.
        /// </summary>
        private Control closeButtonAlignTo;

        /// <summary>
        /// Initializes a new instance of the <see cref="DialogForm"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        public DialogForm(string text)
            : this(text, null, null)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DialogForm"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="okButtonText">The OK button text.</param>
        public DialogForm(string text, string okButtonText)
            : this(text, okButtonText, null)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DialogForm"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="okButtonText">The OK button text.</param>
        /// <param name="middleButtonText">The middle button text.</param>
        public DialogForm(string text, string okButtonText, string middleButtonText)
            : base(new VLayoutEngine())
        {
            Icon = Icons.Prineren;
            Text = text;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;

            SuspendLayout();

            // Controls added later are moved into this panel by OnControlAdded. The field is still
            // null while it is being created, so the panel itself is not redirected.
            controlPanel = new Panel(new VLayoutEngine())
            {
                Dock = DockStyle.Fill
            };
            Controls.Add(controlPanel);

            buttonPanel = new Panel(new HLayoutEngine())
            {
                Dock = DockStyle.Right
            };

            if (okButtonText.HasValue())
            {
                okButton = new Button(okButtonText);
                okButton.Margin += new Padding(0, 0, Metrics.EmSize50, 0);
                okButton.Click += okButton_Click;
                okButton.DialogResult = DialogResult.OK;
                AcceptButton = okButton;
                buttonPanel.Controls.Add(okButton);
            }

            if (middleButtonText.HasValue())
            {
                middleButton = new Button(middleButtonText);
                middleButton.Click += middleButton_Click;
                middleButton.Margin += new Padding(0, 0, Metrics.EmSize50, 0);
                buttonPanel.Controls.Add(middleButton);
            }

            // With an OK button the close button reads Cancel; without one it reads Close.
            closeButton = new CloseButton(
                okButtonText.HasValue() ? Resx.Prineren.Library.DialogForm.cancelButton : Resx.Prineren.Library.DialogForm.closeButton,
                this);
            closeButton.Click += closeButton_Click;
            CancelButton = closeButton;
            buttonPanel.Controls.Add(closeButton);

            Controls.Add(buttonPanel);

            ResumeLayout();
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.ControlAdded"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.ControlEventArgs"/> that contains the event data.</param>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            try
            {
                base.OnControlAdded(e);
                if (controlPanel != null &&
                    e.Control != controlPanel &&
                    e.Control != buttonPanel)
                {
                    // The first redirected control adds space below the panel, separating it from
                    // the buttons.
                    if (controlPanel.Controls.Count == 0)
                        controlPanel.Margin += new Padding(0, 0, 0, Metrics.EmSize50);
                    controlPanel.Controls.Add(e.Control);
                }
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Form.Shown"/> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);
                if (closeButtonAlignTo != null)
                {
                    // The offset is the horizontal gap between the two controls on screen,
                    // measured after the form is shown because positions are final only then. It
                    // is added to the close button's right margin.
                    var closeButtonAlignToLeft = closeButtonAlignTo.PointToScreen(Point.Empty).X;
                    var closeButtonLeft = closeButton.PointToScreen(Point.Empty).X;
                    var offset = closeButtonLeft - closeButtonAlignToLeft;
                    closeButton.Margin += new Padding(0, 0, offset, 0);
                }
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Mono raises the closing events as soon as the OK button sets DialogResult, before the
        /// button's Click handler: the OK work then runs here, and a failure keeps the dialog open.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK && !okButtonDone)
            {
                okButtonDone = true;
                RunOkButtonClick();
                e.Cancel = DialogResult == DialogResult.None;
            }
            base.OnFormClosing(e);
        }

        /// <summary>Set while the OK work of the current click has run (see OnFormClosing).</summary>
        private bool okButtonDone;

        private void okButton_Click(object sender, EventArgs e)
        {
            if (!okButtonDone)
                RunOkButtonClick();
            okButtonDone = okButtonDone ? DialogResult == DialogResult.OK : DialogResult != DialogResult.None;
        }

        private void RunOkButtonClick()
        {
            try
            {
                ValidateOkButtonClick();
                // DialogResult is checked here because a validation override may clear it to keep
                // the dialog open; processing runs only while it is still set.
                if (DialogResult != DialogResult.None)
                    ProcessOkButtonClick();
            }
            catch (Exception ex)
            {
                // Setting DialogResult back to None stops the OK button's DialogResult from
                // closing the form after an error.
                DialogResult = DialogResult.None;
                ex.ShowError();
            }
        }

        private void middleButton_Click(object sender, EventArgs e)
        {
            try
            {
                ValidateMiddleButtonClick();
                ProcessMiddleButtonClick();
            }
            catch (Exception ex)
            {
                DialogResult = DialogResult.None;
                ex.ShowError();
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Allows to validate ok button click.
        /// </summary>
        protected virtual void ValidateOkButtonClick()
        {
            ValidateEditors(this);
        }

        /// <summary>
        /// Processes ok button click.
        /// </summary>
        protected virtual void ProcessOkButtonClick()
        { }

        /// <summary>
        /// Allows to validate middle button click.
        /// </summary>
        protected virtual void ValidateMiddleButtonClick()
        { }

        /// <summary>
        /// Processes middle button click.
        /// </summary>
        protected virtual void ProcessMiddleButtonClick()
        { }

        /// <summary>
        /// The search goes depth-first and children are checked before their container. The first
        /// enabled, writable, required editor with no value gets focus and its message is thrown.
        /// </summary>
        private void ValidateEditors(Control control)
        {
            foreach (Control c in control.Controls)
            {
                ValidateEditors(c);

                if (c.Enabled && c is IEditor && !(c as IEditor).ReadOnly && !(c as IEditor).Optional && !(c as IEditor).HasValue)
                {
                    c.SelectControl();

                    var message = (c as IEditor).CustomValidationMessage;
                    if (message.HasValue())
                        throw new Exception(message);
                    // An editor inside an Entry is named by the Entry's label; otherwise a generic
                    // message is used.
                    if (c.Parent is Entry)
                        throw new Exception(Resx.Prineren.Library.DialogForm.xFieldHasNoValue.Arguments((c.Parent as Entry).LabelText));
                    else
                        throw new Exception(Resx.Prineren.Library.DialogForm.xActiveFieldHasNoValue);
                }
            }
        }

        /// <summary>
        /// Gets the OK button.
        /// </summary>
        public Button OkButton
        {
            get { return okButton; }
        }

        /// <summary>
        /// Gets the middle button.
        /// </summary>
        public Button MiddleButton
        {
            get { return middleButton; }
        }

        /// <summary>
        /// Sets the close button align to.
        /// </summary>
        /// <value>
        /// The close button align to.
        /// </value>
        public Control CloseButtonAlignTo
        {
            set { closeButtonAlignTo = value; }
        }

        private class CloseButton : Button
        {
            private DialogForm dialogForm;

            public CloseButton(string text, DialogForm dialogForm)
                : base(text)
            {
                this.dialogForm = dialogForm;
            }

            public override Size GetPreferredSize(Size proposedSize)
            {
                if (dialogForm != null && dialogForm.closeButtonAlignTo != null)
                    return new Size(
                        dialogForm.closeButtonAlignTo.Width,
                        base.GetPreferredSize(proposedSize).Height);
                return base.GetPreferredSize(proposedSize);
            }
        }
    }
}
