/*
 * Checks how TimeBox reads typed text and stores an assigned time: "8:05" reads as 08:05 and
 * "25:00" as null, and whatever the source, only hour and minute are kept, on the fixed date both
 * tests assert.
 */
using System;
using Prineren.Library;
using Xunit;

namespace Enterprise.Tests.Prineren
{
    public class TimeBoxTests : LithuanianCulture
    {
        [Theory]
        [InlineData("14:37", "14:37")]
        [InlineData("8:05", "08:05")]
        [InlineData("25:00", null)]
        public void TypedTextIsReadAsHoursAndMinutes(string typed, string? shown)
        {
            var box = new TimeBox();
            box.Text = typed;
            box.Modified = true;

            var value = box.Value;

            Assert.Equal(shown, value?.ToString("HH:mm"));
            if (value != null)
                Assert.Equal(new DateTime(1900, 1, 1), value.Value.Date);
        }

        [Fact]
        public void SecondsAreDropped()
        {
            var box = new TimeBox { Value = new DateTime(2026, 12, 13, 14, 37, 52) };

            Assert.Equal(new DateTime(1900, 1, 1, 14, 37, 0), box.Value);
        }
    }
}
