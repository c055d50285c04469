/*
 * Text box that edits a nullable decimal, keeping Text and the rounded internal value in step
 * through the Value property. SetDigits fixes the whole and fraction digit counts, the default
 * valid range and the editing format. While focused, OnEnter and OnValidated switch the text
 * between that editing format and DisplayFormat. Reading Value reparses any typed text first.
 * OnValidating enforces the valid range, arrow keys step the value, and SetSumSource can make the
 * box a read-only total over a grid column that is recalculated on each requery.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static System.Globalization.NumberFormatInfo;
using Keys = System.Windows.Forms.Keys;

namespace Prineren.Library
{
    public class NumericBox : TextBox
    {
        public NumericBox() : base(10)
        {
            TextAlign = HorizontalAlignment.Right;
            SetDigits(10, 0);
            SmallStep = 1;
            MediumStep = 10;
            LargeStep = 100;
        }

        /// <summary>
        /// Rounded current value, or null when the box is empty; Text is its formatted form.
        /// </summary>
        private decimal? _value;
        /// <summary>
        /// Snapshot taken by StoreValue and put back by RestoreValue.
        /// </summary>
        private decimal? storedValue;
        private int wholeDigits;
        private int fractionDigits;
        /// <summary>
        /// Custom numeric format built by SetDigits and used while the box has focus.
        /// </summary>
        private string editingFormat;

        #region Events

        public event EventHandler ValueChanged;
        public event EventHandler ValueModified;

        #endregion Events

        #region Events handling

        /// <summary>
        /// Switches to the editing format and selects all the text, so typing replaces the whole
        /// number.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            try
            {
                base.OnEnter(e);
                if (!ReadOnly)
                {
                    editing = true;
                    // Setting Value to itself reformats Text now that the editing flag is set.
                    Value = Value;
                    SelectionStart = 0;
                    SelectionLength = Text.Length;
                }
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            try
            {
                base.OnKeyPress(e);
                // Either key types the current culture's decimal separator, so users can press
                // whichever one is on their keyboard.
                if (e.KeyChar == ',' || e.KeyChar == '.')
                {
                    e.KeyChar = Convert.ToChar(CurrentInfo.NumberDecimalSeparator);
                }
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            try
            {
                if (!ReadOnly)
                {
                    // Reading Value here also parses any pending typed text before the range
                    // check.
                    if (HasValue && Value < ValidMinValue)
                    {
                        throw new Exception(Resx.Prineren.Library.NumericBox.xEntryIsLessThan.Arguments(ValidMinValue.ToString(DisplayFormat)));
                    }
                    if (HasValue && Value > ValidMaxValue)
                    {
                        throw new Exception(Resx.Prineren.Library.NumericBox.xEntryIsGreaterThan.Arguments(ValidMaxValue.ToString(DisplayFormat)));
                    }
                }
                base.OnValidating(e);
            }
            catch (Exception ex)
            {
                // Cancelling keeps focus in the box, so an out-of-range entry cannot be left
                // behind; base.OnValidating is skipped in that case.
                e.Cancel = true;
                ex.ShowError();
            }
        }

        protected override void OnValidated(EventArgs e)
        {
            try
            {
                base.OnValidated(e);
                if (!ReadOnly)
                {
                    // Leaving editing and re-setting Value reformats the text with DisplayFormat.
                    editing = false;
                    Value = Value;
                }
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                base.OnKeyDown(e);
                if (!ReadOnly && !e.Alt)
                {
                    // Up and Down step the value: Ctrl+Shift uses LargeStep, Ctrl alone
                    // MediumStep, any other modifiers SmallStep. For example, 5 with Ctrl+Up and
                    // MediumStep 10 becomes 15.
                    if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                    {
                        // Marking the box modified makes the setter raise ValueModified as a user
                        // change, and makes the Value.Value reads below reparse the typed text
                        // before stepping.
                        Modified = true;
                        decimal zero = 0;
                        if (e.KeyCode == Keys.Up)
                        {
                            // An empty box steps up from zero, so the first Up press with no
                            // modifiers gives SmallStep.
                            if (!HasValue)
                            {
                                if (e.Modifiers == (Keys.Shift | Keys.Control))
                                {
                                    Value = zero + LargeStep;
                                }
                                else if (e.Modifiers == Keys.Control)
                                {
                                    Value = zero + MediumStep;
                                }
                                else
                                {
                                    Value = zero + SmallStep;
                                }
                            }
                            else if (e.Modifiers == (Keys.Shift | Keys.Control))
                            {
                                Value = Value.Value + LargeStep;
                            }
                            else if (e.Modifiers == Keys.Control)
                            {
                                Value = Value.Value + MediumStep;
                            }
                            else
                            {
                                Value = Value.Value + SmallStep;
                            }
                            SelectionStart = 0;
                        }
                        else
                        {
                            if (!HasValue)
                            {
                                // Down on an empty box always yields zero, whatever modifiers are
                                // held.
                                Value = zero;
                            }
                            else if (e.Modifiers == (Keys.Shift | Keys.Control))
                            {
                                Value = Value.Value - LargeStep;
                            }
                            else if (e.Modifiers == Keys.Control)
                            {
                                Value = Value.Value - MediumStep;
                            }
                            else
                            {
                                Value = Value.Value - SmallStep;
                            }
                            // The caret goes to the start after Up and to the end after Down.
                            SelectionStart = Text.Length;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        #endregion Events handling

        #region Methods

        public override void StoreValue()
        {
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

        #endregion Methods

        #region Methods

        /// <summary>
        /// Parses with the current culture; empty or non-numeric text gives null, so the Value
        /// getter clears the value instead of throwing.
        /// </summary>
        private decimal? ParseText()
        {
            if (decimal.TryParse(Text, out decimal tryDecimal))
            {
                return tryDecimal;
            }
            else
            {
                return null;
            }
        }

        #endregion Methods

        #region Methods

        public void SetSumSource(Grid grid, string columnName)
        {
            SetSumSource(grid, columnName, SumCondition.Always);
        }

        /// <summary>
        /// Makes the box read-only and attaches one handler to the grid's Requeried event, chosen
        /// by sumCondition. Null row values are skipped by Sum, so an all-null or empty column sums
        /// to 0.
        /// </summary>
        public void SetSumSource(Grid grid, string columnName, SumCondition sumCondition)
        {
            if (grid == null)
            {
                throw new ArgumentNullException(nameof(grid));
            }
            if (!columnName.HasValue())
            {
                throw new ArgumentNullException(nameof(columnName));
            }

            ReadOnly = true;
            switch (sumCondition)
            {
                case SumCondition.Always:
                    grid.Requeried += delegate
                    {
                        try
                        {
                            Value = grid.DataRows.Sum(x => x[columnName].ToDecimal());
                        }
                        catch (Exception ex)
                        {
                            ex.ShowError();
                        }
                    };
                    break;
                // All is true on an empty grid, so no rows gives 0, while a single null row gives
                // null.
                case SumCondition.WhenAllHasValue:
                    grid.Requeried += delegate
                    {
                        try
                        {
                            if (grid.DataRows.All(x => x[columnName].ToDecimal().HasValue))
                            {
                                Value = grid.DataRows.Sum(x => x[columnName].ToDecimal());
                            }
                            else
                            {
                                Value = null;
                            }
                        }
                        catch (Exception ex)
                        {
                            ex.ShowError();
                        }
                    };
                    break;
                // Null when the grid is empty or every row is null; otherwise the sum of the
                // non-null values.
                case SumCondition.WhenAnyHasValue:
                    grid.Requeried += delegate
                    {
                        try
                        {
                            if (grid.DataRows.Any(x => x[columnName].ToDecimal().HasValue))
                            {
                                Value = grid.DataRows.Sum(x => x[columnName].ToDecimal());
                            }
                            else
                            {
                                Value = null;
                            }
                        }
                        catch (Exception ex)
                        {
                            ex.ShowError();
                        }
                    };
                    break;
            }
        }

        #endregion Methods

        #region Methods

        /// <summary>
        /// Total digits must be between 1 and 27, which keeps MaxValue within decimal's precision.
        /// This also clears the value and resets the valid range to plus or minus MaxValue.
        /// </summary>
        public void SetDigits(int wholeDigits, int fractionDigits)
        {
            if (wholeDigits < 0)
            {
                throw new ArgumentException("wholeDigits < 0");
            }
            if (fractionDigits < 0)
            {
                throw new ArgumentException("fractionDigits < 0");
            }
            if (wholeDigits + fractionDigits == 0)
            {
                throw new ArgumentException("wholeDigits + fractionDigits == 0");
            }
            if (wholeDigits + fractionDigits > 27)
            {
                throw new ArgumentException("wholeDigits + fractionDigits > 27");
            }
            this.wholeDigits = wholeDigits;
            this.fractionDigits = fractionDigits;
            Value = null;
            ValidMinValue = -MaxValue;
            ValidMaxValue = MaxValue;
            string intPart = "#0";
            string decimalPart;
            // For two or more fraction digits the first decimal is always shown and the rest only
            // when non-zero: SetDigits(3, 2) gives "#0.0#", so 3 shows as "3.0" and 1.25 as
            // "1.25".
            if (fractionDigits > 1)
            {
                decimalPart = "." + "0" + new string('#', fractionDigits - 1);
            }
            else if (fractionDigits > 0)
            {
                decimalPart = "." + new string('0', fractionDigits);
            }
            else
            {
                decimalPart = "";
            }
            editingFormat = intPart + decimalPart;
        }

        #endregion Methods

        #region Properties

        public int WholeDigits
        {
            get
            {
                return wholeDigits;
            }
        }

        public int FractionDigits
        {
            get
            {
                return fractionDigits;
            }
        }

        /// <summary>
        /// Rounding happens on every set, so with two fraction digits 1.005 is stored as 1.01
        /// (midpoint away from zero).
        /// </summary>
        public decimal? Value
        {
            get
            {
                // Text the user has changed is reparsed on read and pushed back through the
                // setter, which rounds and reformats it.
                if (Modified)
                {
                    Value = ParseText();
                }
                return _value;
            }
            set
            {
                // Previous value, held to decide whether change events fire; this local hides the
                // storedValue field.
                decimal? storedValue = _value;
                bool _modified = Modified;
                if (value.HasValue)
                {
                    _value = Math.Round(value.Value, fractionDigits, MidpointRounding.AwayFromZero);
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
                if (_value != storedValue)
                {
                    // ValueChanged fires for every change; ValueModified fires as well only when
                    // the box was marked modified before the set, meaning a user edit.
                    ValueChanged?.Invoke(this, new EventArgs());
                    if (_modified)
                    {
                        ValueModified?.Invoke(this, new EventArgs());
                    }
                }
            }
        }

        public override string SqlValue
        {
            get
            {
                return Value.ToSql();
            }
        }

        public override string ReportValue
        {
            get
            {
                return Value.ToReport();
            }
        }

        public override bool HasValue
        {
            get
            {
                // Goes through the Value getter, so unparsed typed text is taken into account.
                return Value != null;
            }
        }

        /// <summary>
        /// Smallest positive step the digits allow: two fraction digits give 0.01, and no fraction
        /// digits give 1.
        /// </summary>
        public decimal MinValue
        {
            get
            {
                if (fractionDigits > 0)
                {
                    // The separator is taken from the current culture so that Convert.ToDecimal,
                    // which parses with that culture, reads the string correctly.
                    return Convert.ToDecimal("0" + ".".Replace(".", CurrentInfo.NumberDecimalSeparator) + new string('0', fractionDigits - 1) + "1");
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// Largest value that fits the digits: SetDigits(3, 2) gives 999.99, and SetDigits(0, 2)
        /// gives 0.99.
        /// </summary>
        public decimal MaxValue
        {
            get
            {
                string intPart;
                if (wholeDigits > 0)
                {
                    intPart = new string('9', wholeDigits);
                }
                else
                {
                    intPart = "0";
                }
                string decimalPart;
                if (fractionDigits > 0)
                {
                    decimalPart = ".".Replace(".", CurrentInfo.NumberDecimalSeparator) + new string('9', fractionDigits);
                }
                else
                {
                    decimalPart = "";
                }
                return Convert.ToDecimal(intPart + decimalPart);
            }
        }

        public decimal ValidMinValue { get; set; }

        public decimal ValidMaxValue { get; set; }

        public decimal SmallStep { get; set; }

        public decimal MediumStep { get; set; }

        public decimal LargeStep { get; set; }

        private string displayFormat;

        /// <summary>
        /// Falls back to the editing format when no display format is set.
        /// </summary>
        public string DisplayFormat
        {
            get
            {
                if (displayFormat.HasValue())
                {
                    return displayFormat;
                }
                else
                {
                    return editingFormat;
                }
            }
            set
            {
                displayFormat = value;
                // Re-setting Value applies the new format to the text straight away.
                Value = Value;
            }
        }

        /// <summary>
        /// True between OnEnter and OnValidated on a box that is not read-only; it selects which
        /// format the Value setter writes.
        /// </summary>
        private bool editing;

        #endregion Properties
    }
}
