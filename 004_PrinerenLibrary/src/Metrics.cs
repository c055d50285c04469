using System;
using System.Drawing;
using System.Windows.Forms;

namespace Prineren.Library
{
    /// <summary>
    /// Sizes the controls lay out with, all derived from the default font: the em (the font size
    /// in pixels) and its quarters, the margin and padding, and the text box sizes for a length in
    /// characters.
    /// </summary>
    public static class Metrics
    {
        /// <summary>
        /// Text boxes up to this many characters long show their whole length; longer ones start
        /// at this length and can grow up to their whole length.
        /// </summary>
        private const int MaxPreferredTextBoxLength = 50;
        /// <summary>
        /// Lines shown by a multiline text box before it grows.
        /// </summary>
        private const int MultilineTextBoxLineCount = 4;
        /// <summary>
        /// Width of one character of a text box length, in ems: wide enough for digits and dates,
        /// e.g. a length of 8 holds "2026-12-13".
        /// </summary>
        private const float CharWidth = 0.75f;

        private static readonly float emPixels;
        private static readonly int emSize;

        static Metrics()
        {
            using (var bitmap = new Bitmap(1, 1))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                emPixels = Control.DefaultFont.SizeInPoints * graphics.DpiY / 72f;
                emSize = (int)Math.Round(emPixels, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// The default font size in pixels, e.g. 11 for 8.25 points at 96 dpi.
        /// </summary>
        public static int EmSize
        {
            get { return emSize; }
        }

        public static int EmSize25
        {
            get { return Part(0.25); }
        }

        public static int EmSize50
        {
            get { return Part(0.5); }
        }

        public static int EmSize75
        {
            get { return Part(0.75); }
        }

        /// <summary>
        /// Space around a control: a quarter of an em on every side.
        /// </summary>
        public static Padding Margin
        {
            get { return new Padding(EmSize25); }
        }

        /// <summary>
        /// Space inside a form, group box or tab page: three quarters of an em on every side.
        /// </summary>
        public static Padding Padding
        {
            get { return new Padding(EmSize75); }
        }

        /// <summary>
        /// Size of the text drawn with StringFormat.GenericTypographic, as the owner-drawn labels
        /// draw it, rounded up to whole pixels.
        /// </summary>
        public static Size GetTextSize(string text, Font font)
        {
            using (var bitmap = new Bitmap(1, 1))
            using (var graphics = Graphics.FromImage(bitmap))
            {
                return Size.Ceiling(graphics.MeasureString(text, font, PointF.Empty, StringFormat.GenericTypographic));
            }
        }

        /// <summary>
        /// Height of the text area without borders: one line plus a pixel, or
        /// MultilineTextBoxLineCount lines.
        /// </summary>
        public static int GetPreferredTextBoxHeight(bool multiline)
        {
            if (multiline)
                return Control.DefaultFont.Height * MultilineTextBoxLineCount + 1;
            return Control.DefaultFont.Height + 1;
        }

        /// <summary>
        /// Width of the text area without borders for a length in characters, at most
        /// MaxPreferredTextBoxLength characters, plus half an em for the caret.
        /// </summary>
        public static int GetPreferredTextBoxWidth(int length)
        {
            return GetTextBoxWidth(Math.Min(length, MaxPreferredTextBoxLength));
        }

        /// <summary>
        /// Width of the text area that shows the whole length; growth stops there.
        /// </summary>
        public static int GetMaxTextBoxWidth(int length)
        {
            return GetTextBoxWidth(length);
        }

        /// <summary>
        /// Only a box whose length does not fit in its preferred width can grow.
        /// </summary>
        public static bool GetPreferredTextBoxHCanGrow(int length)
        {
            return GetMaxTextBoxWidth(length) > GetPreferredTextBoxWidth(length);
        }

        private static int GetTextBoxWidth(int length)
        {
            return (int)Math.Ceiling(emPixels * CharWidth * length) + EmSize50;
        }

        private static int Part(double part)
        {
            return (int)Math.Round(emSize * part, MidpointRounding.AwayFromZero);
        }
    }
}
