/*
 * Lays out a panel with HLayoutEngine and checks positions and sizes, and checks that a compact
 * TextBox starts narrower than its length allows. In the row, a bottom-docked child sits low in
 * the row, spare width goes to the child that can grow across, and a child that can grow down is
 * stretched to the row's height. The growth handed out is then cleared.
 */
using System.Drawing;
using System.Windows.Forms;
using Prineren.Library;
using Xunit;
using Panel = Prineren.Library.Panel;
using TextBox = Prineren.Library.TextBox;

namespace Enterprise.Tests.Prineren
{
    public class LayoutTests
    {
        [Fact]
        public void HLayoutPutsChildrenInARowAndSharesGrowth()
        {
            var engine = new HLayoutEngine();
            var panel = new Panel(engine);
            var bottom = new PlaceHolder(false, false, 30, 10) { Dock = DockStyle.Bottom };
            var wide = new PlaceHolder(true, false, 20, 15);
            var high = new PlaceHolder(false, true, 5, 4);
            panel.Controls.AddRange(new Control[] { bottom, wide, high });
            panel.HGrowth = 11;

            // Traced: bottom sits at x 0, y 15 − 10 = 5; wide grows 20 + 11 = 31; high starts at
            // 30 + 31 = 61 and stretches from 4 to 15, so the row is 66 by 15.
            engine.Layout(panel, new LayoutEventArgs(panel, null));

            Assert.Equal(new Rectangle(0, 5, 30, 10), bottom.Bounds);
            Assert.Equal(new Rectangle(30, 0, 31, 15), wide.Bounds);
            Assert.Equal(new Rectangle(61, 0, 5, 15), high.Bounds);
            Assert.Equal(new Size(66, 15), engine.PreferredSize);
            // The 11 of horizontal growth has all been given to wide.
            Assert.Equal(0, panel.HGrowth);
        }

        /// <summary>
        /// A 30-character box cannot grow; a 150-character one can.
        /// </summary>
        [Theory]
        [InlineData(30, false)]
        [InlineData(150, true)]
        public void LongTextBoxStartsShorterAndGrowsToItsLength(int length, bool canGrow)
        {
            var box = new TextBox(length) { Compact = true };

            Assert.Equal(canGrow, box.HCanGrow);
            Assert.Equal(Metrics.GetPreferredTextBoxWidth(length), box.PreferredSize.Width);
            // With ample growth the box reaches the longest width for its length.
            box.HGrowth = 10000;
            Assert.Equal(Metrics.GetMaxTextBoxWidth(length), box.PreferredSize.Width);
        }
    }
}
