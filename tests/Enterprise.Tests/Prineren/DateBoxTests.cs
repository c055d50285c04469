/*
 * Checks DateBox under the Lithuanian culture: typed text becomes a date only when it is a real
 * yyyy-MM-dd date, any time of day is dropped, and DisplayFormat sets the text shown. Arrow keys
 * step the date, with modifiers that widen the step.
 */
using System;
using System.Windows.Forms;
using Prineren.Library;
using Xunit;

namespace Enterprise.Tests.Prineren
{
    public class DateBoxTests : LithuanianCulture
    {
        /// <summary>
        /// Makes the protected OnKeyDown callable, so a test can press keys without a window.
        /// </summary>
        private class KeyedDateBox : DateBox
        {
            public void Press(Keys keys) => OnKeyDown(new KeyEventArgs(keys));
        }

        /// <summary>
        /// "2026-02-30" has the right shape but no such day, so it gives null, as plain words do.
        /// </summary>
        [Theory]
        [InlineData("2026-12-13", "2026-12-13")]
        [InlineData("2026-02-30", null)]
        [InlineData("rytoj", null)]
        public void TypedTextIsReadAsADate(string typed, string? expected)
        {
            var box = new DateBox();
            box.Text = typed;
            box.Modified = true;

            Assert.Equal(expected == null ? (DateTime?)null : DateTime.Parse(expected), box.Value);
        }

        [Fact]
        public void TimeOfDayIsDroppedAndDisplayFormatShown()
        {
            // 15:30 is dropped from the value, and the text follows the new display format.
            var box = new DateBox { Value = new DateTime(2026, 12, 13, 15, 30, 0) };
            box.DisplayFormat = "yyyy.MM.dd";

            Assert.Equal(new DateTime(2026, 12, 13), box.Value);
            Assert.Equal("2026.12.13", box.Text);
        }

        /// <summary>
        /// From 2026-12-13: Up adds a day, Control+Up a month (into 2027-01-13), and
        /// Control+Shift+Down takes away a year.
        /// </summary>
        [Theory]
        [InlineData(Keys.Up, "2026-12-14")]
        [InlineData(Keys.Up | Keys.Control, "2027-01-13")]
        [InlineData(Keys.Down | Keys.Control | Keys.Shift, "2025-12-13")]
        public void ArrowKeysStepTheDate(Keys keys, string expected)
        {
            var box = new KeyedDateBox { Value = new DateTime(2026, 12, 13) };

            box.Press(keys);

            Assert.Equal(DateTime.Parse(expected), box.Value);
        }
    }
}
