/*
 * Builds a horizontally laid out panel with one child panel per grid column or column span,
 * followed by a terminal panel. The constructor walks the column indices and adds a panel for each
 * span start or uncovered column. Each column panel asks for a width equal to the sum of its grid
 * columns' widths. The first column's panel also takes the grid's left margin and border, and the
 * terminal panel reserves the scrollbar, border and right margin. The indexer maps a column name
 * to the panel covering it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Prineren.Library
{
    public class GridExtender : Panel
    {
        Grid grid;
        ColumnSpan[] columnSpans;
        int availableColumnCount;

        public GridExtender(Grid grid)
            : this(grid, new ColumnSpan[0])
        {
        }

        public GridExtender(Grid grid, ColumnSpan[] columnSpans)
            : base(new HLayoutEngine())
        {
            if (grid == null)
                throw new ArgumentNullException("grid");
            if (columnSpans == null)
                throw new ArgumentNullException("columnSpans");

            this.grid = grid;
            this.columnSpans = columnSpans;
            // A nonzero MinVisibleColumnCount limits how many columns get panels; otherwise every
            // grid column counts.
            if (grid.MinVisibleColumnCount != 0)
                availableColumnCount = grid.MinVisibleColumnCount;
            else
                availableColumnCount = grid.ColumnCount;
            if (columnSpans.Any(x => x.StartIndex < 0 || x.EndIndex > availableColumnCount))
                throw new ArgumentException("columnSpans.Any(x => x.StartIndex < 0 || x.EndIndex > availableColumnCount)");

            // For example, with 4 columns and one span 1–2 this adds panels for column 0, span 1–2
            // and column 3. Index 2 adds nothing because it lies inside the span but is not its
            // start.
            for (int i = 0; i < availableColumnCount; i++)
            {
                // If two spans start at the same index, only the first one found gets a panel.
                if (columnSpans.Any(x => x.StartIndex == i))
                    Controls.Add(new ColumnPanel(columnSpans.First(x => x.StartIndex == i)));
                else if (!columnSpans.Any(x => x.StartIndex <= i && i <= x.EndIndex))
                    Controls.Add(new ColumnPanel(new ColumnSpan(grid, grid.Columns[i].Name, grid.Columns[i].Name)));
            }

            // Added after all column panels; TerminalPanel finds it by type, so it must exist.
            Controls.Add(new ATerminalPanel());
        }

        /// <summary>
        /// Columns inside a span resolve to the span's shared panel. A column with no panel, such
        /// as one beyond the available count, throws.
        /// </summary>
        public Panel this[string columnName]
        {
            get
            {
                int columnIndex = grid[columnName].Index;
                var item = this.Controls.OfType<ColumnPanel>().FirstOrDefault(x => x.ColumnSpan.StartIndex <= columnIndex && columnIndex <= x.ColumnSpan.EndIndex);
                if (item != null)
                    return item;
                else
                    throw new Exception("Column panel for columnName does not exist.");
            }
        }

        public Panel TerminalPanel
        {
            get
            {
                return Controls.OfType<ATerminalPanel>().First();
            }
        }

        /// <summary>
        /// Vertically laid out panel bound to one column span.
        /// </summary>
        class ColumnPanel : Panel
        {
            ColumnSpan columnSpan;

            public ColumnPanel(ColumnSpan columnSpan)
                : base(new VLayoutEngine())
            {
                this.columnSpan = columnSpan;
            }

            /// <summary>
            /// Any IEditor added is docked to fill the panel; exceptions here are reported through
            /// ShowError instead of propagating.
            /// </summary>
            protected override void OnControlAdded(ControlEventArgs e)
            {
                try
                {
                    base.OnControlAdded(e);
                    if (e.Control is IEditor)
                        e.Control.Dock = DockStyle.Fill;
                }
                catch (Exception ex)
                {
                    ex.ShowError();
                }
            }

            /// <summary>
            /// The height comes from the base layout, but the width ignores proposedSize and is
            /// rebuilt from the grid's current column widths.
            /// </summary>
            public override Size GetPreferredSize(Size proposedSize)
            {
                var extender = Parent as GridExtender;

                Size result = Size.Empty;
                result.Height = base.GetPreferredSize(proposedSize).Height;

                // Only the panel that starts at column 0 carries the grid's left margin and the
                // border width. For example, span 0–1 with widths 80 and 60 gives 140 plus the
                // margin and the border.
                if (columnSpan.StartIndex == 0)
                    result.Width += extender.grid.Margin.Left;
                if (columnSpan.StartIndex == 0)
                    result.Width += SystemInformation.BorderSize.Width;

                for (int i = columnSpan.StartIndex; i <= columnSpan.EndIndex; i++)
                    result.Width += extender.grid.Columns[i].Width;

                return result;
            }

            public ColumnSpan ColumnSpan
            {
                get
                {
                    return columnSpan;
                }
            }
        }

        class ATerminalPanel : Panel
        {
            public ATerminalPanel()
                : base(new VLayoutEngine())
            {
            }

            /// <summary>
            /// Width is 1, plus the vertical scrollbar width, the border width and the grid's right
            /// margin; the height comes from the base layout.
            /// </summary>
            public override Size GetPreferredSize(Size proposedSize)
            {
                var extender = Parent as GridExtender;

                Size result = Size.Empty;
                result.Height = base.GetPreferredSize(proposedSize).Height;
                result.Width += 1;
                result.Width += SystemInformation.VerticalScrollBarWidth;
                result.Width += SystemInformation.BorderSize.Width;
                result.Width += extender.grid.Margin.Right;

                return result;
            }
        }

        /// <summary>
        /// Right-docked label built from a resource string, with Compact taken from the argument.
        /// </summary>
        public class TotalLabel : Label
        {
            public TotalLabel(bool compact)
                : base(Resx.Prineren.Library.GridExtender.totalLabel)
            {
                Dock = DockStyle.Right;
                Compact = compact;
            }
        }
    }
}
