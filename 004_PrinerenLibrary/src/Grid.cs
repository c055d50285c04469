/*
 * Extends the WinForms DataGridView into a read-only list with single-cell selection. Its rows
 * come from one of two sources: a SQL batch that the grid runs through a Server, or a DataTable or
 * DataView that the caller binds. Requery fetches a fresh table and swaps it in while keeping the
 * scroll position and current cell, then raises CurrentRowChanged and Requeried. The private
 * dataTable field mirrors the bound rows and is indexed by grid row number in formatting, painting
 * and SelectedRow, so both must hold rows in the same order. Shortcut keys and mouse gestures
 * become request events for the owning form to handle, while Find opens a modal search dialog.
 * Header text, icon columns, current-row tinting and per-row colours are painted by hand, and
 * column widths and the last search are kept in the user registry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Prineren.Library
{
    //--------------------------------------------------------------------------------
    public class Grid : DataGridView, IGrowable
    {
        /// <summary>
        /// Row count used by GetPreferredSize when MinVisibleRowCount is left at 0.
        /// </summary>
        private const int defaultMinVisibleRowCount = 10;

        /// <summary>
        /// Per-user registry key paths. OnColumnWidthChanged writes each resized width under
        /// ResizedColumns, using the column's CustomWidthKey as the value name and the width as a
        /// decimal string.
        /// </summary>
        public static class RegistryKeys
        {
            public const string ResizedColumns = "Software\\Prineren\\ResizedColumns";
            public const string HiddenColumns = "Software\\Prineren\\HiddenColumns";
        }

        /// <summary>
        /// Modal search dialog over the grid's current column. The OK button finds the first
        /// matching row from the top, and the middle button finds the next match below the current
        /// row. Both move the grid's current cell to the match in the same column. The search text
        /// and method are loaded from the user registry on construction and saved back on close.
        /// </summary>
        private class FindDialogForm : DialogForm
        {
            /// <summary>
            /// Registry location of the dialog's remembered search text and method; the last two
            /// constants are value names under Root.
            /// </summary>
            private static class RegistryKeys
            {
                public const string Root = "Software\\Prineren\\Library\\Grid\\FindDialogForm";
                public const string FindWhat = "FindWhat";
                public const string FindMethod = "FindMethod";
            }

            /// <summary>
            /// Drop-down bound to the shared two-row findMethodDataTable, so every dialog instance
            /// offers the same partial and complete match choices.
            /// </summary>
            private class FindMethod : ComboBox<string>
            {
                public FindMethod() : base(new[] { 15 }, findMethodDataTable) { }
            }

            /// <summary>
            /// Static and shared by all dialogs; the static constructor below fills it before any
            /// FindMethod can be created.
            /// </summary>
            private static DataTable findMethodDataTable = new DataTable();

            /// <summary>
            /// Adds a single string column and two rows, partial match first, so the choices appear
            /// in that order. The stored strings are the same resource texts that
            /// ProcessOkButtonClick and ProcessMiddleButtonClick compare against.
            /// </summary>
            static FindDialogForm()
            {
                findMethodDataTable.Columns.Add(new DataColumn("Description", typeof(string)));

                DataRow dataRow = findMethodDataTable.NewRow();
                dataRow[0] = Resx.Prineren.Library.Grid.findMethod_PartialMatch;
                findMethodDataTable.Rows.Add(dataRow);
                dataRow = findMethodDataTable.NewRow();
                dataRow[0] = Resx.Prineren.Library.Grid.findMethod_CompleteMatch;
                findMethodDataTable.Rows.Add(dataRow);
            }

            /// <summary>
            /// Grid being searched. Its CurrentCell gives the column searched and, for the middle
            /// button, the row to start after.
            /// </summary>
            private Grid grid;
            private TextBox findWhat;
            private ComboBox<string> findMethod;

            /// <summary>
            /// Builds both entry rows between SuspendLayout and ResumeLayout so the form is laid
            /// out once.
            /// </summary>
            public FindDialogForm(Grid grid)
                : base(Resx.Prineren.Library.Grid.This, Resx.Prineren.Library.Grid.okButton, Resx.Prineren.Library.Grid.middleButton)
            {
                Icon = Icons.Find;

                this.grid = grid;

                SuspendLayout();

                findWhat = new TextBox(50);
                // Restores the search text saved by OnClosing.
                findWhat.Text = ExtensionMethods.GetUserRegistryValue(RegistryKeys.Root, RegistryKeys.FindWhat);
                Controls.Add(new Entry(Resx.Prineren.Library.Grid.findWhat, findWhat));

                findMethod = new FindMethod();
                // The method is saved as its displayed text. If the combo ends up with no value,
                // for example when nothing was saved yet, partial match is selected.
                findMethod.Value = ExtensionMethods.GetUserRegistryValue(RegistryKeys.Root, RegistryKeys.FindMethod);
                if (!findMethod.HasValue) findMethod.Value = Resx.Prineren.Library.Grid.findMethod_PartialMatch;
                Controls.Add(new Entry(Resx.Prineren.Library.Grid.findMethod, findMethod));

                ResumeLayout();
            }

            /// <summary>
            /// Saves the search text and method on every close, whichever button closed the dialog.
            /// Registry errors are shown to the user instead of propagating.
            /// </summary>
            protected override void OnClosing(CancelEventArgs e)
            {
                try
                {
                    base.OnClosing(e);

                    ExtensionMethods.SetUserRegistryValue(RegistryKeys.Root, RegistryKeys.FindWhat, findWhat.Text);
                    ExtensionMethods.SetUserRegistryValue(RegistryKeys.Root, RegistryKeys.FindMethod, findMethod.Text);
                }
                catch (Exception exception)
                {
                    exception.ShowError();
                }
            }

            /// <summary>
            /// Searches every row from the first one. Both the cell's formatted value and the
            /// search text are upper-cased, so case is ignored. Complete match needs equal strings;
            /// partial match needs the text to occur anywhere in the value. Example: with cells
            /// "Apple" and "Pineapple" and the text "APPLE", both methods give row 0, while "pine"
            /// finds row 1 only under partial match.
            /// </summary>
            protected override void ProcessOkButtonClick()
            {
                // Captured before the search. Only its column is used here, so the search stays in
                // the column the user was on.
                DataGridViewCell currentCell = grid.CurrentCell;

                // Keeps the dialog open whether or not a row is found.
                DialogResult = DialogResult.None;
                DataGridViewRow dataGridViewRow;
                if (findMethod.Value == Resx.Prineren.Library.Grid.findMethod_CompleteMatch)
                {
                    dataGridViewRow = grid.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => x.Cells[currentCell.ColumnIndex].FormattedValue.ToString().ToUpper() == findWhat.Text.ToUpper());
                }
                else
                {
                    dataGridViewRow = grid.Rows.OfType<DataGridViewRow>().FirstOrDefault(x => x.Cells[currentCell.ColumnIndex].FormattedValue.ToString().ToUpper().Contains(findWhat.Text.ToUpper()));
                }
                // On a hit, the current cell moves to the found row in the searched column and
                // MiddleButton is selected, so the next press on it goes on to the following
                // match.
                if (dataGridViewRow != null)
                {
                    grid.CurrentCell = grid[currentCell.ColumnIndex, dataGridViewRow.Index];
                    MiddleButton.SelectControl();
                }
                else
                {
                    // No row matched: a warning is shown and the current cell stays where it was.
                    Resx.Prineren.Library.Grid.xRecordDoesNotExist.ShowWarningInformation();
                }
            }

            /// <summary>
            /// Find-next. It uses the same matching rules as ProcessOkButtonClick, but
            /// Skip(RowIndex + 1) starts at the row after the current one and the search does not
            /// wrap around. Example: with the current cell on row 2, rows 0 to 2 are skipped and
            /// the first match from row 3 down is taken. If there is none, the warning appears even
            /// when rows above match.
            /// </summary>
            protected override void ProcessMiddleButtonClick()
            {
                DataGridViewCell currentCell = grid.CurrentCell;
                base.ValidateOkButtonClick();

                DataGridViewRow dataGridViewRow;
                if (findMethod.Value == Resx.Prineren.Library.Grid.findMethod_CompleteMatch)
                {
                    dataGridViewRow = grid.Rows.OfType<DataGridViewRow>().Skip(currentCell.RowIndex + 1).FirstOrDefault(x => x.Cells[currentCell.ColumnIndex].FormattedValue.ToString().ToUpper() == findWhat.Text.ToUpper());
                }
                else
                {
                    dataGridViewRow = grid.Rows.OfType<DataGridViewRow>().Skip(currentCell.RowIndex + 1).FirstOrDefault(x => x.Cells[currentCell.ColumnIndex].FormattedValue.ToString().ToUpper().Contains(findWhat.Text.ToUpper()));
                }
                if (dataGridViewRow != null)
                {
                    grid.CurrentCell = grid[currentCell.ColumnIndex, dataGridViewRow.Index];
                    MiddleButton.SelectControl();
                }
                else
                {
                    Resx.Prineren.Library.Grid.xRecordDoesNotExist.ShowWarningInformation();
                }
            }
        }

        /// <summary>
        /// Private backing fields for the public request events at the end of the class. Each is
        /// null until a handler is attached, and the raising code checks for null before every
        /// invocation.
        /// </summary>
        private event EventHandler sortAscendingRequested;
        private event EventHandler sortDescendingRequested;
        private event EventHandler filterRequested;
        private event EventHandler requeryRequested;
        private event EventHandler requeried;
        private event EventHandler insertNewRequested;
        private event EventHandler insertCopyRequested;
        private event EventHandler editRequested;
        private event EventHandler deleteRequested;
        private event EventHandler detailRequested;
        private event EventHandler reportRequested;
        private event EventHandler actionRequested;
        private event EventHandler currentRowChanged;
        private event EventHandler optionsRequested;
        private event EventHandler suggestRequested;
        private event EventHandler pasteRequested;

        /// <summary>
        /// Prepares shared header-drawing state used by OnCellPainting. Text is centred both ways,
        /// and the bounds correction shrinks each header rectangle by 2 pixels in width and by 4 or
        /// 2 pixels in height, depending on whether visual styles are active.
        /// </summary>
        static Grid()
        {
            headerTextFormat = new StringFormat(StringFormat.GenericTypographic);
            headerTextFormat.LineAlignment = StringAlignment.Center;
            headerTextFormat.Alignment = StringAlignment.Center;

            headerTextBoundsCorrection.X = -2;
            if (Application.RenderWithVisualStyles) headerTextBoundsCorrection.Y = -4; else headerTextBoundsCorrection.Y = -2;
        }

        private static StringFormat headerTextFormat;
        private static Point headerTextBoundsCorrection;

        /// <summary>
        /// Null when the caller binds its own DataSource. When set, SetSql and Requery load data
        /// through it, and F4 requeries the grid directly.
        /// </summary>
        private Server server;
        /// <summary>
        /// Statements last passed to SetSql. Requery does nothing while this is null, and
        /// OnDataSourceChanged clears it when DataSource becomes null.
        /// </summary>
        private List<string> sqlBatch;
        /// <summary>
        /// Rows must match the grid rows by index. SelectedRow, OnCellFormatting and OnCellPainting
        /// read it with a grid row index, so it must hold the rows in display order.
        /// </summary>
        private DataTable dataTable;
        /// <summary>
        /// Label shown over the grid when there are no rows; LayoutNoRecords positions it.
        /// </summary>
        private Label noRecords;

        /// <summary>
        /// Back colour given to every cell of the current row through OnRowPrePaint. It is also
        /// blended with per-row colours for that row.
        /// </summary>
        private DataGridViewCellStyle currenRowCellStyle;
        /// <summary>
        /// Applied to a detailable cell while the mouse is over it. OnCellFormatting also checks
        /// its back colour as a marker for that hover state.
        /// </summary>
        private DataGridViewCellStyle detailableCellStyle;

        /// <summary>
        /// Sizing inputs for GetPreferredSize. minVisibleColumnCount is derived from
        /// minVisibleColumnName, and the two growth values are extra pixels added on top.
        /// </summary>
        private int minVisibleRowCount;
        private string minVisibleColumnName;
        private int minVisibleColumnCount;
        private int hGrowth;
        private int vGrowth;

        //--------------------------------------------------------------------------------
        public Grid(Server server)
        {
            // Sets up a fixed read-only grid with single-cell selection. AutoGenerateColumns is
            // off, so the caller must add the columns. GridColor equals BackgroundColor, so the
            // built-in grid lines blend into the background.
            AllowUserToAddRows = false;
            AllowUserToResizeRows = false;
            AutoGenerateColumns = false;
            AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            BackgroundColor = BackColors.Optional;
            ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            GridColor = BackgroundColor;
            Margin = Metrics.Margin;
            MultiSelect = false;
            ReadOnly = true;
            // Rows are 5 pixels taller than a single-line text box.
            RowTemplate.Height = Metrics.GetPreferredTextBoxHeight(false) + 5;
            RowHeadersVisible = false;
            ScrollBars = ScrollBars.Vertical;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            ShowCellToolTips = false;
            // With StandardTab on, Tab leaves the grid for the next control instead of moving
            // between cells.
            StandardTab = true;

            this.server = server;

            // Disabled so its text is drawn greyed. Its back colour matches the grid background,
            // so only the text stands out.
            noRecords = new Label(Resx.Prineren.Library.Grid.noRecords) { Enabled = false, BackColor = BackgroundColor };
            Controls.Add(noRecords);

            currenRowCellStyle = new DataGridViewCellStyle();
            currenRowCellStyle.BackColor = SystemColors.Highlight.Blend(SystemColors.Window).Blend(SystemColors.Window);

            detailableCellStyle = new DataGridViewCellStyle();
            detailableCellStyle.BackColor = BackColors.Orange;
            // Detailable cells under the mouse turn orange and show underlined text.
            detailableCellStyle.Font = new Font(DefaultCellStyle.Font, FontStyle.Underline);
        }

        //--------------------------------------------------------------------------------
        public new GridColumn this[string columnName]
        {
            // Looks a column up by name and returns it as a GridColumn; the as cast gives null for
            // a column of another type.
            get { return Columns[columnName] as GridColumn; }
        }

        //--------------------------------------------------------------------------------
        public Server Server
        {
            get { return server; }
        }

        //--------------------------------------------------------------------------------
        protected override void OnDataSourceChanged(EventArgs e)
        {
            // Keeps dataTable and the empty label in step with DataSource. A null DataSource drops
            // the SQL batch and the table and shows the label. Without a server, dataTable comes
            // from the caller's source. A DataTable is used as it is. A DataView is copied with
            // ToTable, which keeps the view's filter and sort order so row indexes line up with
            // the grid, but the copy does not follow later changes to the view. With a server,
            // dataTable is left to Requery.
            try
            {
                base.OnDataSourceChanged(e);

                if (DataSource == null)
                {
                    sqlBatch = null;
                    dataTable = null;

                    noRecords.Visible = true;
                }
                else
                {
                    if (server == null)
                    {
                        if (DataSource is DataTable)
                        {
                            dataTable = (DataSource as DataTable);
                        }
                        else if (DataSource is DataView)
                        {
                            dataTable = (DataSource as DataView).ToTable();
                        }
                        else
                        {
                            // Any other source type raises an exception. It is caught below and
                            // shown, after the base class has already processed the change.
                            throw new Exception("DataSource is not DataTable nor DataView.");
                        }

                        noRecords.Visible = (dataTable.Rows.Count == 0);
                    }
                    else
                    {
                        // In server mode, Requery always binds a DataTable, so the row count is
                        // read from it directly.
                        noRecords.Visible = ((DataSource as DataTable).Rows.Count == 0);
                    }
                }
            }
            catch (Exception exception)
            {
                exception.ShowError();
            }
        }

        //--------------------------------------------------------------------------------
        public void SetSql(List<string> sqlBatch)
        {
            // Works only with a server. Stores the batch and loads it at once, so the grid shows
            // the new query's rows before this returns.
            if (Server == null) throw new Exception("Server == null");

            this.sqlBatch = sqlBatch;
            Requery();
        }

        //--------------------------------------------------------------------------------
        public void SetSql(string sql)
        {
            // Convenience overload that wraps one statement in a one-item batch.
            SetSql(new List<string>() { sql });
        }

        //--------------------------------------------------------------------------------
        public void Requery()
        {
            // Reloads the current SQL batch while keeping the view steady. It records the first
            // displayed cell and the current cell, binds the new table, and puts both cells back,
            // clamped to the new last row. Then it raises CurrentRowChanged once, raises
            // Requeried, and reapplies the hover style. The four locals stay -1 when there is
            // nothing to restore. The local currentRowIndex hides the field of the same name that
            // OnCurrentCellChanged uses.
            int firstRowIndex = -1;
            int firstColumnIndex = -1;
            int currentRowIndex = -1;
            int currentColumnIndex = -1;

            try
            {
                if (sqlBatch != null)
                {
                    // Stops OnKeyDown from acting and OnCurrentCellChanged from raising
                    // CurrentRowChanged while rows are rebuilt; the event is raised explicitly
                    // once further down.
                    raiseKeyDown = false;
                    raiseCurrentRowChanged = false;

                    // preserve
                    if (CurrentCell != null && FirstDisplayedCell != null)
                    {
                        firstRowIndex = FirstDisplayedCell.RowIndex;
                        firstColumnIndex = FirstDisplayedCell.ColumnIndex;

                        currentRowIndex = CurrentCell.RowIndex;
                        currentColumnIndex = CurrentCell.ColumnIndex;
                    }

                    // replace
                    DataTable dataTable = server.GetDataTable(sqlBatch);

                    // The order of the two assignments keeps dataTable at least as long as the
                    // grid's rows while the binding switches. A larger new table is stored before
                    // binding; otherwise the grid is rebound first and the field follows. Cell
                    // formatting and painting can index dataTable by grid row during the switch.
                    if ((this.dataTable != null) && (this.dataTable.Rows.Count < dataTable.Rows.Count))
                    {
                        this.dataTable = dataTable;
                        DataSource = dataTable;
                    }
                    else
                    {
                        DataSource = dataTable;
                        this.dataTable = dataTable;
                    }

                    // restore
                    if ((CurrentCell != null) && (FirstDisplayedCell != null) &&
                        (currentRowIndex != -1) && (firstRowIndex != -1))
                    {
                        // Restoring is skipped when the new table is empty, because CurrentCell is
                        // then null, or when nothing was recorded. Row indexes past the end are
                        // clamped to the last row: a first displayed row of 40 with 30 new rows
                        // gives row 29. Column indexes are reused unchanged.
                        if (firstRowIndex > Rows.Count - 1)
                        {
                            FirstDisplayedCell = this[firstColumnIndex, Rows.Count - 1];
                        }
                        else
                        {
                            FirstDisplayedCell = this[firstColumnIndex, firstRowIndex];
                        }

                        if (currentRowIndex > Rows.Count - 1)
                        {
                            CurrentCell = this[currentColumnIndex, Rows.Count - 1];
                        }
                        else
                        {
                            CurrentCell = this[currentColumnIndex, currentRowIndex];
                        }
                    }

                    // requeried event
                    if (currentRowChanged != null)
                    {
                        // Raised here because the flag set above kept OnCurrentCellChanged from
                        // raising it while rebinding. It fires even when the current row index
                        // stays the same, since the row behind that index is new.
                        currentRowChanged(this, new EventArgs());
                    }
                    if (requeried != null)
                    {
                        requeried(this, new EventArgs());
                    }

                    // refresh detailable cell style
                    Point mousePosition = PointToClient(Control.MousePosition);
                    // Rebinding creates new rows without the hover style, and no cell mouse-enter
                    // follows while the pointer stays still. So the detailable cell under the
                    // mouse is restyled here.
                    HitTestInfo hitTestInfo = HitTest(mousePosition.X, mousePosition.Y);
                    if ((hitTestInfo.Type == DataGridViewHitTestType.Cell) && (Columns[hitTestInfo.ColumnIndex] is IDetailable))
                    {
                        this[hitTestInfo.ColumnIndex, hitTestInfo.RowIndex].Style = detailableCellStyle;
                    }
                }
            }
            finally
            {
                // Both flags are reset unconditionally, so an exception from the server still
                // leaves key handling and row-change events working. The exception itself is not
                // caught here and reaches the caller.
                raiseKeyDown = true;
                raiseCurrentRowChanged = true;
            }
        }

        //--------------------------------------------------------------------------------
        public void Find()
        {
            // An empty grid has nothing to search, so no dialog is shown.
            if (RowCount == 0) return;

            new FindDialogForm(this).ShowDialog();
        }

        //--------------------------------------------------------------------------------
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Maps keys to requests. Ctrl+A sorts ascending, Ctrl+Z sorts descending, and F2 or
            // Ctrl+F opens Find. F3 filters, F4 requeries, F5 inserts new, F6 inserts a copy and
            // F7 edits. F8 deletes, F9 shows detail, F11 reports, and the Apps key asks for an
            // action. Each event is raised only if a handler is attached. While raiseKeyDown is
            // false, during Requery or a CurrentRowChanged handler, keys are ignored entirely,
            // including the base handling.
            try
            {
                if (raiseKeyDown)
                {
                    base.OnKeyDown(e);

                    if ((e.KeyCode == Keys.A) && e.Control)
                    {
                        if (sortAscendingRequested != null) sortAscendingRequested(this, new EventArgs());
                    }
                    else if ((e.KeyCode == Keys.Z) && e.Control)
                    {
                        if (sortDescendingRequested != null) sortDescendingRequested(this, new EventArgs());
                    }
                    else if ((e.KeyCode == Keys.F2) || ((e.KeyCode == Keys.F) && e.Control))
                    {
                        Find();
                    }
                    else if (e.KeyCode == Keys.F3)
                    {
                        if (filterRequested != null) filterRequested(this, new EventArgs());
                    }
                    else if (e.KeyCode == Keys.F4)
                    {
                        // A grid with its own server reloads itself; otherwise the owner is asked
                        // through RequeryRequested.
                        if (this.Server != null)
                        {
                            Requery();
                        }
                        else
                        {
                            if (requeryRequested != null) requeryRequested(this, new EventArgs());
                        }
                    }
                    else if (e.KeyCode == Keys.F5)
                    {
                        if (insertNewRequested != null) insertNewRequested(this, new EventArgs());
                    }
                    else if (e.KeyCode == Keys.F6)
                    {
                        if (insertCopyRequested != null) insertCopyRequested(this, new EventArgs());
                    }
                    else if (e.KeyCode == Keys.F7)
                    {
                        if (editRequested != null) editRequested(this, new EventArgs());
                    }
                    else if (e.KeyCode == Keys.F8)
                    {
                        if (deleteRequested != null) deleteRequested(this, new EventArgs());
                    }
                    else if (e.KeyCode == Keys.F9)
                    {
                        if (detailRequested != null) detailRequested(this, new EventArgs());
                    }
                    else if (e.KeyCode == Keys.F11)
                    {
                        if (reportRequested != null) reportRequested(this, new EventArgs());
                    }
                    else if (e.KeyCode == Keys.Apps)
                    {
                        if (actionRequested != null) actionRequested(this, new EventArgs());
                    }
                }
            }
            catch (Exception exception)
            {
                exception.ShowError();
            }
        }

        //--------------------------------------------------------------------------------
        protected override void OnLayout(LayoutEventArgs e)
        {
            try
            {
                // Re-centres the empty label whenever the grid is laid out, for example after a
                // resize or a change to HGrowth or VGrowth.
                base.OnLayout(e);

                LayoutNoRecords();
            }
            catch (Exception exception)
            {
                exception.ShowError();
            }
        }

        //--------------------------------------------------------------------------------
        protected override void OnColumnHeadersHeightChanged(EventArgs e)
        {
            try
            {
                // A change of header height moves the area below the headers, so the empty label
                // is re-centred.
                base.OnColumnHeadersHeightChanged(e);

                LayoutNoRecords();
            }
            catch (Exception exception)
            {
                exception.ShowError();
            }
        }

        //--------------------------------------------------------------------------------
        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            try
            {
                base.OnColumnWidthChanged(e);

                // Columns are expected to be GridColumn. Only columns with a CustomWidthKey have
                // their width saved to the registry.
                GridColumn gridColumn = e.Column as GridColumn;

                if (gridColumn.CustomWidthKey.HasValue())
                {
                    ExtensionMethods.SetUserRegistryValue(RegistryKeys.ResizedColumns, gridColumn.CustomWidthKey, gridColumn.Width.ToString());
                }
            }
            catch (Exception exception)
            {
                exception.ShowError();
            }
        }

        //--------------------------------------------------------------------------------
        protected override void OnCellEnter(DataGridViewCellEventArgs e)
        {
            try
            {
                base.OnCellEnter(e);

                // Skipped while the grid is hidden or its form is minimized.
                if (Visible)
                {
                    System.Windows.Forms.Form Parent = FindForm();
                    if (Parent != null)
                    {
                        if (Parent.WindowState != FormWindowState.Minimized)
                        {
                            // A column counts as cut off when its visible width, measured with
                            // cutOverflow true, is less than its full width.
                            if ((!Columns[e.ColumnIndex].Displayed) || 
                                (GetColumnDisplayRectangle(e.ColumnIndex, true).Width < GetColumnDisplayRectangle(e.ColumnIndex, false).Width))
                            { 
                                int Centerer = 0;
                                int ColumnIndex = e.ColumnIndex;
                                // Walks left from the entered column over columns that are not
                                // displayed and adds up their widths. It stops at the first
                                // displayed one, which may be cut off at the right edge, or at the first column.
                                while (ColumnIndex > 0 && !Columns[ColumnIndex].Displayed)
                                {
                                    Centerer += Columns[ColumnIndex].Width;
                                    ColumnIndex -= 1;
                                }
                                // Adds the hidden part of the column where the walk stopped, then
                                // scrolls by the total. Example: with three 100-pixel columns,
                                // column 1 showing only 40 pixels and column 2 off-screen,
                                // entering column 2 adds 100. The walk stops at column 1, adds 100
                                // - 40 = 60 and scrolls by 160, which brings column 2's right edge
                                // to the right edge of the view.
                                int PartiallyVisibleColumnsWidth = GetColumnDisplayRectangle(ColumnIndex, false).Width - GetColumnDisplayRectangle(ColumnIndex, true).Width;
                                Centerer += PartiallyVisibleColumnsWidth;
                                HorizontalScrollingOffset += Centerer;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                exception.ShowError();
            }
        }

        //--------------------------------------------------------------------------------
        protected override void OnScroll(ScrollEventArgs e)
        {
            try
            {
                base.OnScroll(e);

                // Horizontal scrolling repaints the whole control, so headers and icon cells
                // painted by OnCellPainting are redrawn at their new positions.
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                {
                    Invalidate();
                }
            }
            catch (Exception exception)
            {
                exception.ShowError();
            }
        }

        //--------------------------------------------------------------------------------
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            try
            {
                base.OnCellMouseDown(e);

                // A right-click on a data row first makes that cell current, so the
                // ActionRequested handler sees the clicked row through CurrentCell and
                // SelectedRow. Header clicks (row -1) are ignored, and so is any right-click when
                // no handler is attached.
                if ((e.Button == MouseButtons.Right) && (e.RowIndex >= 0) && (actionRequested != null))
                {
                    CurrentCell = this[e.ColumnIndex, e.RowIndex];
                    actionRequested(this, new EventArgs());
                }
            }
            catch (Exception exception)
            {
                exception.ShowError();
            }
        }

        //--------------------------------------------------------------------------------
        protected override void OnCellMouseDoubleClick(DataGridViewCellMouseEventArgs e)
        {
            try
            {
                base.OnCellMouseDoubleClick(e);

                // A left double-click on a data cell of a detailable column asks that column to
                // show its detail.
                if ((e.Button == MouseButtons.Left) && (e.RowIndex >= 0) && (Columns[e.ColumnIndex] is IDetailable))
                {
                    (Columns[e.ColumnIndex] as IDetailable).DetailValue();
                }
            }
            catch (Exception exception)
            {
                exception.ShowError();
            }
        }

        //--------------------------------------------------------------------------------
        protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
        {
            try
            {
                base.OnCellMouseEnter(e);

                // Hover styling for detailable columns: the cell gets the orange underlined style
                // on enter, and OnCellMouseLeave removes it.
                if ((e.RowIndex >= 0) && (Columns[e.ColumnIndex] is IDetailable))
                {
                    this[e.ColumnIndex, e.RowIndex].Style = detailableCellStyle;
                }
            }
            catch (Exception exception)
            {
                exception.ShowError();
            }
        }

        //--------------------------------------------------------------------------------
        protected override void OnCellMouseLeave(DataGridViewCellEventArgs e)
        {
            try
            {
                base.OnCellMouseLeave(e);

                if ((e.RowIndex >= 0) && (Columns[e.ColumnIndex] is IDetailable))
                {
                    // Setting Style to null drops any cell-level style, so the cell falls back to
                    // the column and row defaults.
                    this[e.ColumnIndex, e.RowIndex].Style = null;
                }
            }
            catch (Exception exception)
            {
                exception.ShowError();
            }
        }

        //--------------------------------------------------------------------------------
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                base.OnCellFormatting(e);

                // Only data rows are adjusted, and columns are expected to be GridColumn. The
                // steps run in order, so one cell can get a row colour, an option text and the
                // underline together.
                if (e.RowIndex >= 0)
                {
                    GridColumn gridColumn = Columns[e.ColumnIndex] as GridColumn;

                    // BackColorColumnName
                    if (gridColumn.BackColorColumnName.HasValue() && (e.CellStyle.BackColor != detailableCellStyle.BackColor))
                    {
                        // The colour comes from another column of the same dataTable row, read as
                        // a 32-bit ARGB integer. The step is skipped while the cell shows the
                        // detailable hover colour, so hover wins. In the current row the colour is
                        // blended with the current-row tint so that row still stands out.
                        object value = dataTable.Rows[e.RowIndex][gridColumn.BackColorColumnName];

                        if (value != null && value != DBNull.Value)
                        {
                            Color color = Color.FromArgb(Convert.ToInt32(value));

                            if ((CurrentRow != null) && (e.RowIndex == CurrentRow.Index))
                            {
                                e.CellStyle.BackColor = currenRowCellStyle.BackColor.Blend(color);
                            }
                            else
                            {
                                e.CellStyle.BackColor = color;
                            }
                        }
                    }

                    // OptionColumn
                    if (gridColumn is OptionGridColumn)
                    {
                        if (e.Value != null && e.Value != DBNull.Value)
                        {
                            // The stored number indexes the column's Options: a value of 2
                            // displays Options[2]. Null and DBNull values are left as they are.
                            e.Value = ((gridColumn as OptionGridColumn).Options)[Convert.ToInt32(e.Value)];
                        }
                    }

                    // IDetailable
                    if ((gridColumn is IDetailable) && (CurrentCell != null) && 
                        (e.ColumnIndex == CurrentCell.ColumnIndex) && (e.RowIndex == CurrentCell.RowIndex))
                    {
                        // Only the current cell of a detailable column is underlined, which
                        // matches the cell that Alt+Right opens in ProcessDataGridViewKey.
                        e.CellStyle.Font = detailableCellStyle.Font;
                    }

                    // replace CRLF with SP
                    if (gridColumn.DefaultCellStyle.WrapMode == DataGridViewTriState.False)
                    {
                        // Single-line columns show multi-line values on one line: "a\r\nb" is
                        // displayed as "a b". Only CRLF pairs are replaced.
                        if (e.Value != null && e.Value != DBNull.Value)
                        {
                            e.Value = e.Value.ToString().Replace("\r\n", " ");
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                exception.ShowError();
            }
        }

        //--------------------------------------------------------------------------------
        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                base.OnRowPrePaint(e);

                // Runs before every row paint, so the current-row tint follows the current row.
                // OnCurrentCellChanged invalidates the old and new rows to trigger this. Any other
                // row-level DefaultCellStyle is cleared here.
                if (e.RowIndex >= 0)
                {
                    if ((CurrentRow != null) && (e.RowIndex == CurrentRow.Index))
                    {
                        Rows[e.RowIndex].DefaultCellStyle = currenRowCellStyle;
                    }
                    else
                    {
                        Rows[e.RowIndex].DefaultCellStyle = null;
                    }
                }
            }
            catch (Exception exception)
            {
                exception.ShowError();
            }
        }

        //--------------------------------------------------------------------------------
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                base.OnCellPainting(e);

                // Two cases are painted by hand: cells of IconGridColumn columns and header cells.
                // focused records whether to draw a focus rectangle, which only the current cell
                // of a focused grid gets.
                bool focused = false;
                if ((e.RowIndex >= 0) && (CurrentCell != null) && (Columns[e.ColumnIndex] is IconGridColumn))
                {
                    IconGridColumn iconGridColumn = (Columns[e.ColumnIndex] as IconGridColumn);

                    // One pixel smaller than the cell, so the grid lines drawn at its right and
                    // bottom edges stay outside the filled area.
                    Rectangle backRectangle = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 1, e.CellBounds.Height - 1);

                    Color backColor;
                    // The current cell uses the highlight colour. Without a colour column, the
                    // current row gets its tint and other rows the window colour. With a colour
                    // column, the row's ARGB value is used, blended in the current row, and DBNull
                    // falls back to the tint or window colour.
                    if ((e.ColumnIndex == CurrentCell.ColumnIndex) && (e.RowIndex == CurrentCell.RowIndex))
                    {
                        backColor = SystemColors.Highlight;
                        focused = Focused;
                    }
                    else if (!iconGridColumn.BackColorColumnName.HasValue())
                    {
                        if (e.RowIndex == CurrentCell.RowIndex)
                        {
                            backColor = currenRowCellStyle.BackColor;
                        }
                        else
                        {
                            backColor = SystemColors.Window;
                        }
                    }
                    else
                    {
                        object value = dataTable.Rows[e.RowIndex][iconGridColumn.BackColorColumnName];
                        if (value != DBNull.Value)
                        {
                            backColor = Color.FromArgb(Convert.ToInt32(value));
                            if (e.RowIndex == CurrentCell.RowIndex) backColor = currenRowCellStyle.BackColor.Blend(backColor);
                        }
                        else
                        {
                            if (e.RowIndex == CurrentCell.RowIndex)
                            {
                                backColor = currenRowCellStyle.BackColor;
                            }
                            else
                            {
                                backColor = SystemColors.Window;
                            }
                        }
                    }

                    using (Brush backBrush = new SolidBrush(backColor))
                    {
                        e.Graphics.FillRectangle(backBrush, backRectangle);
                    }

                    // The cell's own value is read from dataTable by the column's Name and used as
                    // an index into the column's Icons; DBNull draws no icon.
                    object number = dataTable.Rows[e.RowIndex][iconGridColumn.Name];
                    if (number != DBNull.Value)
                    {
                        Icon icon = iconGridColumn.Icons[number.ToInt().Value];

                        // Centres the icon and clamps it to the background rectangle. Example: a
                        // 16x16 icon in a 24x19 rectangle is placed 4 pixels right and 1 pixel
                        // down. A 32-pixel-wide icon in the same rectangle would start at -4, so
                        // it is moved to the left edge and narrowed to 24.
                        Rectangle iconRectangle = new Rectangle(backRectangle.X + ((backRectangle.Width - icon.Width) / 2), backRectangle.Y + ((backRectangle.Height - icon.Height) / 2), icon.Width, icon.Height);
                        iconRectangle.X = Math.Max(iconRectangle.X, backRectangle.X);
                        iconRectangle.Y = Math.Max(iconRectangle.Y, backRectangle.Y);
                        iconRectangle.Width = Math.Min(iconRectangle.Width, backRectangle.Width);
                        iconRectangle.Height = Math.Min(iconRectangle.Height, backRectangle.Height);

                        e.Graphics.DrawIcon(icon, iconRectangle);

                        e.Handled = true;
                    }

                    if (focused)
                    {
                        ControlPaint.DrawFocusRectangle(e.Graphics, backRectangle, SystemColors.ControlText, backColor);
                    }

                    // The right and bottom grid lines are drawn by hand, because marking the cell
                    // handled skips the default painting.
                    using (Pen gridPen = new Pen(GridColor))
                    {
                        e.Graphics.DrawLine(gridPen, backRectangle.Left, backRectangle.Bottom, backRectangle.Right, backRectangle.Bottom);
                        e.Graphics.DrawLine(gridPen, backRectangle.Right, backRectangle.Top, backRectangle.Right, backRectangle.Bottom);
                    }

                    // Set even when no icon was drawn, so the base painting never draws over the
                    // custom background.
                    e.Handled = true;
                }
                else if (e.RowIndex == -1)
                {
                    // Header cells: the themed background is painted first. The header text is
                    // then drawn centred in the bounds shrunk by headerTextBoundsCorrection, in
                    // place of the default header text layout.
                    e.PaintBackground(e.CellBounds, true);

                    Rectangle cellRectangle = e.CellBounds;

                    cellRectangle.Width += headerTextBoundsCorrection.X;
                    cellRectangle.Height += headerTextBoundsCorrection.Y;

                    using (Brush cellBrush = new SolidBrush(e.CellStyle.ForeColor))
                    {
                        // The header value is cast to string, so header text is expected to be a
                        // string.
                        e.Graphics.DrawString(
                            (string)e.Value, e.CellStyle.Font, cellBrush,
                            cellRectangle, headerTextFormat);
                    }

                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                exception.ShowError();
            }
        }

        //--------------------------------------------------------------------------------
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            try
            {
                base.OnCurrentCellChanged(e);

                // Acts only when the row changes; moving between cells of the same row does
                // nothing here. currentRowIndex is the field that remembers the previous row,
                // starting at -1.
                if ((CurrentCell != null) && (CurrentCell.RowIndex != currentRowIndex))
                {
                    if (currentRowChanged != null && raiseCurrentRowChanged)
                    {
                        // Keys are ignored while CurrentRowChanged handlers run and are re-enabled
                        // in finally. The event is not raised while Requery has cleared
                        // raiseCurrentRowChanged.
                        raiseKeyDown = false;
                        currentRowChanged(this, new EventArgs());
                    }

                    // The old row is repainted only if it still exists, since after a requery the
                    // table may have fewer rows. Repainting both rows lets OnRowPrePaint move the
                    // current-row tint.
                    if (currentRowIndex >= 0 && currentRowIndex < Rows.Count)
                    {
                        InvalidateRow(currentRowIndex);
                    }

                    currentRowIndex = CurrentCell.RowIndex;
                    InvalidateRow(currentRowIndex);
                }
            }
            catch (Exception exception)
            {
                exception.ShowError();
            }
            finally
            {
                raiseKeyDown = true;
            }
        }

        //--------------------------------------------------------------------------------
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            try
            {
                // Enter is always consumed, so it never moves the current cell down a row. If the
                // form has an AcceptButton, that button is clicked instead.
                if (e.KeyData == Keys.Return)
                {
                    System.Windows.Forms.Form parentForm = FindForm();
                    if ((parentForm != null) && (parentForm.AcceptButton != null))
                    {
                        parentForm.AcceptButton.PerformClick();
                    }

                    return true;
                }
                else if (e.KeyCode == Keys.Right && e.Alt && CurrentCell != null && Columns[CurrentCell.ColumnIndex] is IDetailable)
                {
                    (Columns[CurrentCell.ColumnIndex] as IDetailable).DetailValue();
                    // Alt+Right opens the detail of the current cell's column when that column is
                    // detailable. Alt+Left raises SuggestRequested and Alt+Up raises
                    // OptionsRequested, each only when a handler exists; otherwise the key goes to
                    // the base class.
                    return true;
                }
                else if (e.KeyCode == Keys.Left && e.Alt && suggestRequested != null)
                {
                    suggestRequested(this, new EventArgs());
                    return true;
                }
                else if (e.KeyCode == Keys.Up && e.Alt && optionsRequested != null)
                {
                    optionsRequested(this, new EventArgs());
                    return true;
                }
                else
                {
 	                return base.ProcessDataGridViewKey(e);
                }
            }
            catch (Exception exception)
            {
                exception.ShowError();
                // After an error the key counts as handled, so the grid does not act on it.
                return true;
            }
        }

        //--------------------------------------------------------------------------------
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Ctrl+V goes to PasteRequested when a handler exists, even with no current cell.
                // The other shortcuts need a current cell.
                if (keyData == (Keys.V | Keys.Control) && pasteRequested != null)
                {
                    pasteRequested(this, new EventArgs());
                    return true;
                }
                else if (CurrentCell != null)
                {
                    if (keyData == (Keys.C | Keys.Shift | Keys.Control))
                    {
                        // Ctrl+Shift+C copies every row: the values of visible cells joined by
                        // tabs, with rows separated by newlines and none after the last. Example:
                        // rows (a, b) and (c, d) give "a\tb\nc\td". Hidden columns are left out.
                        string value = "";

                        foreach (DataGridViewRow dataGridViewRow in Rows)
                        {
                            var rowData = from cell in dataGridViewRow.Cells.OfType<DataGridViewCell>() where (cell.Visible) select cell.Value.ToString();
                            value += string.Join("\t", rowData.ToArray());

                            if (dataGridViewRow.Index < Rows.Count - 1)
                            {
                                value += "\n";
                            }
                        }

                        // The second argument keeps the text on the clipboard after the
                        // application exits.
                        Clipboard.SetDataObject(value, true);

                        return true;
                    }
                    else if (keyData == (Keys.C | Keys.Control))
                    {
                        // Ctrl+C copies the raw value of the current cell, not its formatted text,
                        // so an option column copies the stored number.
                        string value = this[CurrentCell.ColumnIndex, CurrentCell.RowIndex].Value.ToString();

                        Clipboard.SetDataObject(value, true);

                        return true;
                    }
                    else if (keyData == Keys.Space)
                    {
                        // Space becomes a synthetic left click on the current cell, so code
                        // reacting to cell clicks behaves as if the cell had been clicked.
                        OnCellMouseClick(new DataGridViewCellMouseEventArgs(CurrentCell.ColumnIndex, CurrentCell.RowIndex, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                        return true;
                    }
                }
            }
            catch (Exception exception)
            {
                exception.ShowError();
            }

            // Keys not handled above, and keys whose handling threw, fall through to the base
            // class.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //--------------------------------------------------------------------------------
        public override Size GetPreferredSize(Size proposedSize)
        {
            int width;
            int height;

            // The size comes from row and column settings; proposedSize is ignored.
            IEnumerable<GridColumn> columns = Columns.OfType<GridColumn>();

            // hack Heights
            if (MinVisibleRowCount == 0)
            {
                // Height is the row template height times the minimum row count, plus VGrowth,
                // where a count of 0 means the default of 10. Column header height is not
                // included. Example: 25-pixel rows and no minimum give 250 + VGrowth.
                height = RowTemplate.Height * Grid.defaultMinVisibleRowCount;
            }
            else
            {
                height = RowTemplate.Height * MinVisibleRowCount;
            }
            height += VGrowth;

            // hack Widths
            if (MinVisibleColumnCount == 0)
            {
                // Width sums visible column widths, either of all columns or of the first
                // MinVisibleColumnCount. Take runs before the visibility filter, so hidden columns
                // within that range still use up part of the count.
                width = columns.Where(x => x.Visible).Sum(x => x.Width);
            }
            else
            {
                width = columns.Take(MinVisibleColumnCount).Where(x => x.Visible).Sum(x => x.Width);
            }
            // Adds the border on both sides, one extra pixel and the vertical scroll bar, since
            // ScrollBars is vertical only.
            width += HGrowth + SystemInformation.BorderSize.Width * 2 + 1 + SystemInformation.VerticalScrollBarWidth;

            return new Size(width, height);
        }

        //--------------------------------------------------------------------------------
        private void LayoutNoRecords()
        {
            if (noRecords != null)
            {
                // Sizes the label to its text and centres it in the client area below the column
                // headers. Example: with a 300x200 client area, 25-pixel headers and an 80x15
                // label, the free area is 300x175. Half of (300 - 80, 175 - 15) is (110, 80), so
                // the label goes to (110, 105).
                noRecords.Size = noRecords.PreferredSize;

                Size sizeAvailable = ClientSize - new Size(0, ColumnHeadersHeight);
                Size sizeNoRecords = noRecords.Size;

                Point pointNoRecords = (Point)ExtensionMethods.Multiply(sizeAvailable - sizeNoRecords, 0.5);
                pointNoRecords.Y += ColumnHeadersHeight;

                // If the label would touch or cross any edge, it is moved just below the bottom of
                // the grid, where it cannot be seen.
                if ((pointNoRecords.Y > ColumnHeadersHeight) &&
                    (pointNoRecords.Y + noRecords.Height < ClientRectangle.Bottom) &&
                    (pointNoRecords.X > ClientRectangle.Left) &&
                    (pointNoRecords.X + noRecords.Width < ClientRectangle.Right))
                {
                    noRecords.Location = pointNoRecords;
                }
                else
                {
                    noRecords.Top = Height + 1;
                }
            }
        }

        //--------------------------------------------------------------------------------
        public DataRow SelectedRow
        {
            get
            {
                // Returns the dataTable row at the current cell's row index, or null when there is
                // no current cell. This relies on dataTable rows being in grid order.
                if (CurrentCell != null)
                {
                    return dataTable.Rows[CurrentCell.RowIndex];
                }
                else
                {
                    return null;
                }
            }
        }

        //--------------------------------------------------------------------------------
        public EnumerableRowCollection<DataRow> DataRows
        {
            get
            {
                // Enumerates the bound table's rows. For a DataView the whole underlying Table is
                // returned in table order, including rows the view filters out; any other source
                // gives null.
                if (DataSource is DataTable)
                {
                    return (DataSource as DataTable).AsEnumerable();
                }
                else if (DataSource is DataView)
                {
                    return (DataSource as DataView).Table.AsEnumerable();
                }
                else
                {
                    return null;
                }
            }
        }

        //--------------------------------------------------------------------------------
        public string MinVisibleColumnName
        {
            get { return minVisibleColumnName; }
            set
            {
                // Naming a column sets the count to its index plus one: a column at index 3 gives
                // 4, and HCanGrow becomes true. The column must already exist as a GridColumn.
                // Without a value, the count resets to 0, which means all columns.
                if (value.HasValue())
                {
                    minVisibleColumnCount = (this[value].Index + 1);
                    minVisibleColumnName = value;
                }
                else
                {
                    minVisibleColumnCount = 0;
                    minVisibleColumnName = null;
                }
            }
        }

        //--------------------------------------------------------------------------------
        public int MinVisibleColumnCount
        {
            // Read-only; it changes only through MinVisibleColumnName.
            get { return minVisibleColumnCount; }
        }

        //--------------------------------------------------------------------------------
        public int MinVisibleRowCount
        {
            get { return minVisibleRowCount; }
            set 
            {
                // 0 is allowed and makes GetPreferredSize fall back to the default of 10 rows.
                if (value < 0) throw new Exception("value < 0");
                minVisibleRowCount = value;
            }
        }

        //--------------------------------------------------------------------------------
        public bool HCanGrow
        {
            // Horizontal growth is offered only when a minimum visible column has been named.
            get { return (MinVisibleColumnCount != 0); }
        }

        //--------------------------------------------------------------------------------
        private bool vCanGrow = true;
        /// <summary>
        /// Defaults to true and can be changed by the owner.
        /// </summary>
        public bool VCanGrow
        {
            get { return vCanGrow; }
            set { vCanGrow = value; }
        }

        //--------------------------------------------------------------------------------
        public int HGrowth
        {
            get { return hGrowth; }
            set
            {
                // Extra width in pixels added by GetPreferredSize; setting it lays the control out
                // again.
                if (value < 0) throw new Exception("value < 0");
                hGrowth = value;
                PerformLayout();
            }
        }

        //--------------------------------------------------------------------------------
        public int VGrowth
        {
            get { return vGrowth; }
            set
            {
                // Extra height in pixels added by GetPreferredSize; setting it lays the control
                // out again.
                if (value < 0) throw new Exception("value < 0");
                vGrowth = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// currentRowIndex is the row last seen by OnCurrentCellChanged. Requery clears
        /// raiseCurrentRowChanged and raiseKeyDown, and OnCurrentCellChanged also clears
        /// raiseKeyDown while its event runs. Each flag is set back to true in a finally block.
        /// </summary>
        private int currentRowIndex = -1;
        private bool raiseCurrentRowChanged = true;
        private bool raiseKeyDown = true;

        /// <summary>
        /// Public events that pass add and remove to the private fields declared near the top. The
        /// grid raises them from OnKeyDown, mouse handling, key processing and Requery.
        /// </summary>
        public event EventHandler SortAscendingRequested
        {
            add
            {
                sortAscendingRequested += value;
            }
            remove
            {
                sortAscendingRequested -= value;
            }
        }

        public event EventHandler SortDescendingRequested
        {
            add
            {
                sortDescendingRequested += value;
            }
            remove
            {
                sortDescendingRequested -= value;
            }
        }

        public event EventHandler FilterRequested
        {
            add
            {
                filterRequested += value;
            }
            remove
            {
                filterRequested -= value;
            }
        }

        /// <summary>
        /// Raised by F4 only when the grid has no server.
        /// </summary>
        public event EventHandler RequeryRequested
        {
            add
            {
                requeryRequested += value;
            }
            remove
            {
                requeryRequested -= value;
            }
        }

        /// <summary>
        /// Raised at the end of each Requery, after the current cell has been restored and
        /// CurrentRowChanged has fired.
        /// </summary>
        public event EventHandler Requeried
        {
            add
            {
                requeried += value;
            }
            remove
            {
                requeried -= value;
            }
        }

        public event EventHandler InsertNewRequested
        {
            add
            {
                insertNewRequested += value;
            }
            remove
            {
                insertNewRequested -= value;
            }
        }

        public event EventHandler InsertCopyRequested
        {
            add
            {
                insertCopyRequested += value;
            }
            remove
            {
                insertCopyRequested -= value;
            }
        }

        public event EventHandler EditRequested
        {
            add
            {
                editRequested += value;
            }
            remove
            {
                editRequested -= value;
            }
        }

        public event EventHandler DeleteRequested
        {
            add
            {
                deleteRequested += value;
            }
            remove
            {
                deleteRequested -= value;
            }
        }

        public event EventHandler DetailRequested
        {
            add
            {
                detailRequested += value;
            }
            remove
            {
                detailRequested -= value;
            }
        }

        public event EventHandler ReportRequested
        {
            add
            {
                reportRequested += value;
            }
            remove
            {
                reportRequested -= value;
            }
        }

        /// <summary>
        /// Raised by the Apps key and by right-clicking a data cell. Attaching a handler also turns
        /// on the right-click cell selection.
        /// </summary>
        public event EventHandler ActionRequested
        {
            add
            {
                actionRequested += value;
            }
            remove
            {
                actionRequested -= value;
            }
        }

        /// <summary>
        /// Raised from OnCurrentCellChanged when the row changes, and once after every Requery.
        /// </summary>
        public event EventHandler CurrentRowChanged
        {
            add
            {
                currentRowChanged += value;
            }
            remove
            {
                currentRowChanged -= value;
            }
        }

        public event EventHandler OptionsRequested
        {
            add
            {
                optionsRequested += value;
            }
            remove
            {
                optionsRequested -= value;
            }
        }

        public event EventHandler SuggestRequested
        {
            add
            {
                suggestRequested += value;
            }
            remove
            {
                suggestRequested -= value;
            }
        }

        /// <summary>
        /// Attaching a handler makes the grid take over Ctrl+V.
        /// </summary>
        public event EventHandler PasteRequested
        {
            add
            {
                pasteRequested += value;
            }
            remove
            {
                pasteRequested -= value;
            }
        }
    }

    //--------------------------------------------------------------------------------
}
