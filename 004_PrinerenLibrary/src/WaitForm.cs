/*
 * Shows a non-modal progress window as soon as it is constructed. With an image, the window is
 * borderless, painted by the image, with the text near the bottom. Without one, it is a small tool
 * window with no control box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Prineren.Library
{
    /// <summary>
    /// Progress dialog
    /// </summary>
    public sealed class WaitForm : Form
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WaitForm"/> class.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="text">The text.</param>
        public WaitForm(Image image, string text)
            : base(new VLayoutEngine())
        {
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;

            DoubleBuffered = true;
            Padding = Padding.Empty;

            SuspendLayout();

            var label = new Label(text)
            {
                Margin = new Padding(Metrics.EmSize * 3, Metrics.EmSize * 2, Metrics.EmSize * 3, Metrics.EmSize * 2),
                BackColor = Color.Transparent
            };

            PlaceHolder placeHolder;
            if (image != null)
            {
                FormBorderStyle = FormBorderStyle.None;

                BackgroundImage = image;
                // The transparent spacer takes the image height left after the label and its
                // vertical margins, which pushes the label down over the image.
                placeHolder = new PlaceHolder(false, false, image.Width, image.Height - label.PreferredSize.Height - label.Margin.Vertical);
                placeHolder.BackColor = Color.Transparent;

                Controls.Add(placeHolder);
            }
            else
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow;
                ControlBox = false;
            }
            Controls.Add(label);

            ResumeLayout();

            Show();
            
            // Processes pending messages so the window paints before the caller continues.
            Application.DoEvents(); 
        }
    }
}
