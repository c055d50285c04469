/*
 * Turns a text box into a date-only editor whose nullable Value is kept in step with its Text.
 * Typed text is parsed on validation and whenever Value is read while the box is modified.
 * Assigning Value strips the time, rewrites Text in the editing or display format depending on
 * focus, and raises the change events. Up and Down keys step the date by day, month or year, and
 * the nested drop-down form shows a calendar whose choice goes back through the same Value setter.
 * StoreValue and RestoreValue snapshot and bring back the value together with the enabled state.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;

namespace Prineren.Library
    {
    public class DateBox : TextBox
        {
        /// <summary>
        /// Backing date with its time of day always zeroed by the setter, or null when the text is
        /// blank or does not parse.
        /// </summary>
        DateTime? _value;
        /// <summary>
        /// Snapshot written by StoreValue and put back by RestoreValue; the restore goes through
        /// the setter, so change events fire if the snapshot differs from the current date.
        /// </summary>
        DateTime? storedValue;
        /// <summary>
        /// Last calendar form opened; it is kept after it hides so the next button click can close
        /// it before a new one is created.
        /// </summary>
        DropDownForm dropDownForm;
        /// <summary>
        /// Current culture's short date pattern, used while the box has focus; ParseText reads with
        /// the same culture, so text written in this pattern parses back to the same date.
        /// </summary>
        string editingFormat;
        string displayFormat;
        /// <summary>
        /// True from OnEnter until OnValidated; it decides whether the Value setter writes Text
        /// with editingFormat or with DisplayFormat.
        /// </summary>
        bool editing;

        /// <summary>
        /// Raised by the Value setter whenever the stored date changes, whatever caused the change.
        /// </summary>
        public event EventHandler ValueChanged;
        /// <summary>
        /// Raised together with ValueChanged, but only when Modified was already set at the moment
        /// of the change, as typing does and as the arrow keys and the calendar set it explicitly.
        /// </summary>
        public event EventHandler ValueModified;

        public DateBox() : base(8, true)
            {
            editingFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            }

        protected override void OnEnter(EventArgs e)
            {
            try
                {
                base.OnEnter(e);
                if (!ReadOnly)
                    {
                    editing = true;
                    // Reading Value parses any pending edit, and assigning it back now that
                    // editing is true rewrites Text in the short date pattern before the whole
                    // text is selected.
                    Value = Value;
                    SelectionStart = 0;
                    SelectionLength = Text.Length;
                    }
                }
            catch (Exception error)
                {
                error.ShowError();
                }
            }

        protected override void OnValidating(CancelEventArgs e)
            {
            try
                {
                if (!ReadOnly)
                    {
                    // Blank or unparsable text becomes null rather than an error, so validation is
                    // cancelled only when the setter or an event handler throws.
                    Value = ParseText();
                    }
                base.OnValidating(e);
                }
            catch (Exception error)
                {
                // Cancelling keeps focus in the box while the error message is shown.
                e.Cancel = true;
                error.ShowError();
                }
            }

        protected override void OnValidated(EventArgs e)
            {
            try
                {
                base.OnValidated(e);
                if (!ReadOnly)
                    {
                    editing = false;
                    // With editing cleared, re-assigning rewrites Text in DisplayFormat; the date
                    // itself stays the same, so no change events fire.
                    Value = Value;
                    }
                }
            catch (Exception error)
                {
                error.ShowError();
                }
            }

        protected override void OnKeyDown(KeyEventArgs e)
            {
            try
                {
                base.OnKeyDown(e);
                // Alt combinations are left to the base handling.
                if (!ReadOnly && !e.Alt)
                    {
                    if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                        {
                        // Set first so the HasValue and Value reads below parse any text typed but
                        // not yet validated and use it as the starting date, and so the setter
                        // raises ValueModified.
                        Modified = true;

                        var today = DateTime.Today;
                        if (e.KeyCode == Keys.Up)
                            {
                            // With no date, Up starts from today plus one step, while Down further
                            // below starts from today itself whatever modifiers are held.
                            if (!HasValue)
                                {
                                if (e.Modifiers == (Keys.Shift | Keys.Control))
                                    {
                                    Value = today.AddYears(1);
                                    }
                                else if (e.Modifiers == Keys.Control)
                                    {
                                    Value = today.AddMonths(1);
                                    }
                                else
                                    {
                                    Value = today.AddDays(1);
                                    }
                                }
                            else
                                {
                                // Ctrl+Shift steps a year, Ctrl a month, and any other modifier
                                // combination a day; AddMonths clamps to the month end, so 31
                                // January plus one month gives the last day of February.
                                if (e.Modifiers == (Keys.Shift | Keys.Control))
                                    {
                                    Value = Value.Value.AddYears(1);
                                    }
                                else if (e.Modifiers == Keys.Control)
                                    {
                                    Value = Value.Value.AddMonths(1);
                                    }
                                else
                                    {
                                    Value = Value.Value.AddDays(1);
                                    }
                                }


                            // After Up the caret goes to the start; after Down it goes to the end.
                            SelectionStart = 0;
                            }
                        else
                            {
                            if (!HasValue)
                                {
                                Value = today;
                                }
                            else if (e.Modifiers == (Keys.Shift | Keys.Control))
                                {
                                Value = Value.Value.AddYears(-1);
                                }
                            else if (e.Modifiers == Keys.Control)
                                {
                                Value = Value.Value.AddMonths(-1);
                                }
                            else
                                {
                                Value = Value.Value.AddDays(-1);
                                }

                            SelectionStart = Text.Length;
                            }
                        }
                    }
                }
            catch (Exception error)
                {
                error.ShowError();
                }
            }

        protected override void DropDownButton_Click(object sender, EventArgs e)
            {
            try
                {
                // Closes the previous form, hidden or not, so each box has at most one calendar;
                // the new form shows itself from its constructor.
                if (dropDownForm != null)
                    {
                    dropDownForm.Close();
                    }

                dropDownForm = new DropDownForm(this);
                }
            catch (Exception error)
                {
                error.ShowError();
                }
            }

        public override void StoreValue()
            {
            // Saves both the date and the enabled state so RestoreValue can put both back.
            storedValue = Value;
            storedEnabled = Enabled;
            }

        public override void RestoreValue()
            {
            Value = storedValue;
            Enabled = storedEnabled;
            }

        public override void ClearValue()
            {
            Value = null;
            }

        /// <summary>
        /// Parses with the current culture; empty or unparsable text yields null, and the setter
        /// later drops any time part.
        /// </summary>
        DateTime? ParseText()
            {
            DateTime value;
            return DateTime.TryParse(Text, out value)
                ? value
                : (DateTime?) null;
            }

        /// <summary>
        /// Tool window hosting a single-date MonthCalendar under the owning box; the chosen date is
        /// written back through the Date property.
        /// </summary>
        class DropDownForm : System.Windows.Forms.Form
            {
            MonthCalendar calendar;
            DateBox dateTextBox;

            public DropDownForm(DateBox dateTextBox)
                {
                FormBorderStyle = FormBorderStyle.FixedToolWindow;
                ControlBox = false;
                ShowInTaskbar = false;

                this.dateTextBox = dateTextBox;

                calendar = new MonthCalendar();
                calendar.MaxSelectionCount = 1;
                calendar.TitleForeColor = SystemColors.ControlText;
                calendar.TitleBackColor = SystemColors.Control;
                calendar.DateSelected += calendar_DateSelected;
                calendar.PreviewKeyDown += calendar_PreviewKeyDown;

                // Opens on the box's current date, or on today when the box is empty; reading Date
                // parses any pending text first.
                if (Date != null)
                    {
                    calendar.SelectionStart = (DateTime) Date;
                    }
                else
                    {
                    calendar.SelectionStart = DateTime.Today;
                    }

                Controls.Add(calendar);

                Show();
                }

            protected override void OnLayout(LayoutEventArgs e)
                {
                try
                    {
                    base.OnLayout(e);
                    // Sizes the window to fit the calendar exactly.
                    ClientSize = calendar.PreferredSize;
                    }
                catch (Exception error)
                    {
                    error.ShowError();
                    }
                }

            protected override void OnActivated(EventArgs e)
                {
                try
                    {
                    base.OnActivated(e);

                    // Places the form under the box's bottom-left corner, converting from the
                    // parent's client coordinates to screen coordinates on each activation.
                    Location = dateTextBox.Parent.PointToScreen(new Point(dateTextBox.Left, dateTextBox.Bottom));
                    }
                catch (Exception error)
                    {
                    error.ShowError();
                    }
                }

            protected override void OnDeactivate(EventArgs e)
                {
                try
                    {
                    // Clicking elsewhere hides the form instead of closing it; the next drop-down
                    // click closes it.
                    Hide();
                    }
                catch (Exception error)
                    {
                    error.ShowError();
                    }
                }

            void calendar_DateSelected(object sender, DateRangeEventArgs e)
                {
                try
                    {
                    // Hides the calendar first, then commits the selected date.
                    Hide();

                    Date = calendar.SelectionStart;
                    }
                catch (Exception error)
                    {
                    error.ShowError();
                    }
                }

            void calendar_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
                {
                try
                    {
                    // Return commits the highlighted date as a click does; Escape hides the form
                    // without changing the value.
                    if (e.KeyCode == Keys.Return)
                        {
                        Hide();

                        Date = calendar.SelectionStart;
                        }
                    else if (e.KeyCode == Keys.Escape)
                        {
                        Hide();
                        }
                    }
                catch (Exception error)
                    {
                    error.ShowError();
                    }
                }

            DateTime? Date
                {
                get
                    {
                    return dateTextBox.Value;
                    }
                set
                    {
                    // Marks the box as modified so the setter raises ValueModified as well as
                    // ValueChanged.
                    dateTextBox.Modified = true;
                    dateTextBox.Value = value;
                    }
                }
            }

        public DateTime? Value
            {
            get
                {
                // Pending text is parsed and stored through the setter before returning, so a read
                // reflects the current text and may itself raise the change events.
                if (Modified)
                    {
                    Value = ParseText();
                    }
                return _value;
                }
            set
                {
                // The old date and the Modified flag are captured before Text is rewritten, so the
                // event checks below compare against the state before this assignment.
                var preserveValue = _value;
                var preserveModified = Modified;

                if (value != null)
                    {
                    // Drops the time of day, so 14:30 on a given day is stored as midnight of that
                    // day.
                    _value = new DateTime(value.Value.Year, value.Value.Month, value.Value.Day);

                    if (editing)
                        {
                        Text = _value.Value.ToString(editingFormat);
                        }
                    else
                        {
                        Text = _value.Value.ToString(DisplayFormat);
                        }
                    }
                else
                    {
                    _value = null;
                    Text = "";
                    }

                // Nullable comparison: null to a date, a date to null, or one date to another all
                // count as changes, while re-assigning the same date raises nothing.
                if (_value != preserveValue)
                    {
                    if (ValueChanged != null)
                        {
                        ValueChanged(this, new EventArgs());
                        }

                    if (preserveModified && ValueModified != null)
                        {
                        ValueModified(this, new EventArgs());
                        }
                    }
                }
            }

        public override string SqlValue
            {
            get
                {
                // Goes through the Value getter, so pending text is parsed first; the result is a
                // quoted invariant-culture literal or the unquoted null.
                return Value.ToSql();
                }
            }

        public override string ReportValue
            {
            get
                {
                // Empty string when there is no date; otherwise the current-culture text of the
                // date.
                return Value.ToReport();
                }
            }

        public override bool HasValue
            {
            get
                {
                // Also parses pending text through the Value getter before testing for null.
                return Value != null;
                }
            }

        public string DisplayFormat
            {
            get
                {
                // A null, empty or whitespace-only displayFormat falls back to the editing
                // pattern.
                if (displayFormat.HasValue())
                    {
                    return displayFormat;
                    }
                return editingFormat;
                }
            set
                {
                displayFormat = value;
                // Re-assigning the current value rewrites Text in the new format.
                Value = Value;
                }
            }
        }
    }
