/*
 * Draws a text label itself instead of relying on a native control: the constructor switches on
 * user painting and transparent back colour, OnPaint draws the text, and GetPreferredSize returns
 * the matching size so AutoSize fits the drawn text. The Compact flag and the Enabled state drive
 * both methods in the same way, so the sizing and the drawing stay in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Prineren.Library
{
    public class Label : Control
    {
        /// <summary>
        /// Empty text is rejected, so an AutoSize label never measures to nothing.
        /// </summary>
        public Label(string text)
        {
            if (!text.HasValue())
            {
                throw new ArgumentNullException(nameof(text));
            }
            SetStyle(ControlStyles.ContainerControl, false);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Text = text;
            AutoSize = true;
            Margin = Metrics.Margin;
        }

        /// <summary>
        /// When false, the text is moved down by one 3D border height plus one pixel, and the
        /// preferred height grows by twice that amount.
        /// </summary>
        public bool Compact { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
                int yPos = 0;
                if (!Compact)
                {
                    // Offsets the text so it lines up with bordered controls placed beside it.
                    yPos = yPos + SystemInformation.Border3DSize.Height + 1;
                }
                if (Enabled)
                {
                    using (SolidBrush textBrush = new SolidBrush(SystemColors.ControlText))
                    {
                        e.Graphics.DrawString(Text, Font, textBrush, 0f, yPos, new StringFormat(StringFormat.GenericTypographic));
                    }
                }
                else
                {
                    // Disabled text is drawn twice, light at (1, yPos+1) and dark at (0, yPos),
                    // giving an embossed look; GetPreferredSize adds one pixel of width for that
                    // offset.
                    using (SolidBrush textBrush = new SolidBrush(SystemColors.ControlLightLight))
                    using (SolidBrush shadowBrush = new SolidBrush(SystemColors.ControlDark))
                    {
                        e.Graphics.DrawString(Text, Font, textBrush, 1f, yPos + 1, new StringFormat(StringFormat.GenericTypographic));
                        e.Graphics.DrawString(Text, Font, shadowBrush, 0f, yPos, new StringFormat(StringFormat.GenericTypographic));
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size textSize = Metrics.GetTextSize(Text, Font);
            if (!Compact)
            {
                textSize = textSize + new Size(0, 2 * (SystemInformation.Border3DSize.Height + 1));
            }
            if (!Enabled)
            {
                textSize = textSize + new Size(1, 0);
            }
            return textSize;
        }

        /// <summary>
        /// Prepends the prefix and lowercases the text's first letter unless its second character
        /// is uppercase: with prefix "New", "Report" gives "New report" but "SQL" stays "New SQL".
        /// The text needs at least two characters when a prefix is given.
        /// </summary>
        public static string TextWithPrefix(string text, string prefix)
        {
            if (prefix.HasValue())
            {
                if (char.IsUpper(char.Parse(text.Substring(1, 1))))
                {
                    return prefix + " " + text;
                }
                return prefix + " " + text.Substring(0, 1).ToLower() + text.Substring(1);
            }
            return text;
        }
    }
}
