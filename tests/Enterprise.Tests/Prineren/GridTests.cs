/*
 * Checks how grid columns and a Grid size themselves. A column is as wide as a text box for its
 * data length, widened when its header needs more room. The grid's preferred size adds only the
 * visible columns, plus borders and the vertical scroll bar, and its height fits
 * MinVisibleRowCount rows.
 */
using System.Windows.Forms;
using Prineren.Library;
using Xunit;

namespace Enterprise.Tests.Prineren
{
    public class GridTests
    {
        /// <summary>
        /// With "Nr." a 3-character column comes out 8 wider than its text box width, while a
        /// 20-character one gets its text box width alone.
        /// </summary>
        [Theory]
        [InlineData("Nr.", 3, 8)]
        [InlineData("Nr.", 20, 0)]
        public void DataColumnTakesItsLengthWidth(string header, int length, int extra)
        {
            var column = new GridColumn(header, "Code", length, HorizontalAlignment.Left);

            Assert.Equal(Metrics.GetPreferredTextBoxWidth(length) + extra, column.Width);
        }

        [Fact]
        public void LongHeaderWordWidensTheColumn()
        {
            // The data length is 1, so the width comes from the longest header word,
            // "Kopijavimas", plus the padding correction.
            var column = new GridColumn("Kopijavimas leidžiamas", "Copyable", 1, HorizontalAlignment.Center);

            Assert.Equal(Metrics.GetTextSize("Kopijavimas", Control.DefaultFont).Width + GridColumn.PaddingCorrectionWidth, column.Width);
        }

        [Fact]
        public void GridIsAsWideAsItsVisibleColumnsAndAsHighAsItsRows()
        {
            var grid = new Grid(null) { MinVisibleRowCount = 4 };
            grid.Columns.Add(new GridColumn("Kodas", "Code", 6, HorizontalAlignment.Left));
            grid.Columns.Add(new GridColumn("Pavadinimas", "Name", 25, HorizontalAlignment.Left));
            // The hidden Id column adds nothing to the grid's width.
            grid.Columns.Add(new GridColumn("Id", "Id", 10, HorizontalAlignment.Left) { Visible = false });

            var size = grid.GetPreferredSize(System.Drawing.Size.Empty);

            // Two visible columns, a border on each side, 1 more and the vertical scroll bar's
            // width.
            Assert.Equal(grid.Columns[0].Width + grid.Columns[1].Width + SystemInformation.BorderSize.Width * 2 + 1 + SystemInformation.VerticalScrollBarWidth, size.Width);
            // Each row is a text box height plus 5, times the 4 rows of MinVisibleRowCount.
            Assert.Equal((Metrics.GetPreferredTextBoxHeight(false) + 5) * 4, size.Height);
        }
    }
}
