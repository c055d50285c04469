/*
 * Fills a ComboBox from a table of three roles and checks both ways of choosing a row: setting
 * Value picks the row with that Id, and typed text picks the row with that Name. Value and typed
 * text that match no row leave the box empty, and its SqlValue is then the word null.
 */
using System.Data;
using Prineren.Library;
using Xunit;

namespace Enterprise.Tests.Prineren
{
    public class ComboBoxTests : LithuanianCulture
    {
        private static ComboBox<int?> NewRoleBox()
        {
            var roles = new DataTable();
            roles.Columns.Add("Id", typeof(int));
            roles.Columns.Add("Name", typeof(string));
            roles.Rows.Add(1, "Administratorius");
            roles.Rows.Add(2, "Auditorius");
            roles.Rows.Add(3, "Stebėtojas");
            return new ComboBox<int?>(new[] { 0, 50 }, roles);
        }

        /// <summary>
        /// Id 2 gives "Auditorius" and "2"; Id 9 is not in the table and behaves like null, with
        /// empty text and "null".
        /// </summary>
        [Theory]
        [InlineData(2, "Auditorius", "2")]
        [InlineData(9, "", "null")]
        [InlineData(null, "", "null")]
        public void ValueSelectsTheRowWithIt(int? value, string text, string sqlValue)
        {
            var box = NewRoleBox();

            box.Value = value;

            Assert.Equal(text, box.Text);
            Assert.Equal(sqlValue, box.SqlValue);
            Assert.Equal(text != "", box.HasValue);
        }

        /// <summary>
        /// Matching ignores case ("stebėtojas" finds "Stebėtojas", Id 3) but takes whole names
        /// only, so "Audit" finds nothing.
        /// </summary>
        [Theory]
        [InlineData("stebėtojas", 3)]
        [InlineData("Audit", null)]
        public void TypedTextSelectsTheRowWithThatText(string typed, int? expected)
        {
            var box = NewRoleBox();
            box.Text = typed;
            // Marks the text as typed before Value is read, as the other typed-text tests do.
            box.Modified = true;

            Assert.Equal(expected, box.Value);
        }
    }
}
