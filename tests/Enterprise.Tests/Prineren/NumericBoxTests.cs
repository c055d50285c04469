/*
 * Checks NumericBox under the Lithuanian culture: typed text is rounded to the set decimal places
 * and shown with a decimal comma, and SetDigits sets the range. Arrow keys on a PercentBox step
 * the value by one, ten or a hundred hundredths.
 */
using System.Windows.Forms;
using Prineren.Library;
using Xunit;

namespace Enterprise.Tests.Prineren
{
    public class NumericBoxTests : LithuanianCulture
    {
        /// <summary>
        /// Makes the protected OnKeyDown callable, so a test can press keys without a window.
        /// </summary>
        private class KeyedPercentBox : PercentBox
        {
            public void Press(Keys keys) => OnKeyDown(new KeyEventArgs(keys));
        }

        /// <summary>
        /// With 2 decimals, 1234,567 rounds to 1234.57 and -2,345 to -2.35 (a midpoint goes away
        /// from zero); "12" is shown as "12,0", and text that is not a number gives null and empty
        /// text.
        /// </summary>
        [Theory]
        [InlineData("1234,567", "1234.57", "1234,57")]
        [InlineData("-2,345", "-2.35", "-2,35")]
        [InlineData("12", "12", "12,0")]
        [InlineData("dvylika", null, "")]
        public void TypedTextIsRoundedAndShownInItsFormat(string typed, string? expected, string shown)
        {
            var box = new NumericBox();
            box.SetDigits(10, 2);
            box.Text = typed;
            box.Modified = true;

            Assert.Equal(expected == null ? (decimal?)null : decimal.Parse(expected, System.Globalization.CultureInfo.InvariantCulture), box.Value);
            Assert.Equal(shown, box.Text);
        }

        [Fact]
        public void DigitsSetTheRange()
        {
            var box = new NumericBox();
            box.SetDigits(3, 2);

            Assert.Equal(999.99m, box.MaxValue);
            Assert.Equal(0.01m, box.MinValue);
            Assert.Equal(-999.99m, box.ValidMinValue);
        }

        /// <summary>
        /// From 0.5: Up adds 0.01, Control+Up adds 0.1, Control+Shift+Up adds 1, and Down takes
        /// away 0.01.
        /// </summary>
        [Theory]
        [InlineData(Keys.Up, "0.51")]
        [InlineData(Keys.Up | Keys.Control, "0.6")]
        [InlineData(Keys.Up | Keys.Control | Keys.Shift, "1.5")]
        [InlineData(Keys.Down, "0.49")]
        public void PercentBoxStepsByHundredths(Keys keys, string expected)
        {
            var box = new KeyedPercentBox();
            box.SetDigits(3, 2);
            box.Value = 0.5m;

            box.Press(keys);

            Assert.Equal(decimal.Parse(expected, System.Globalization.CultureInfo.InvariantCulture), box.Value);
        }
    }
}
