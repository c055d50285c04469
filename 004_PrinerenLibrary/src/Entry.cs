/*
 * Builds one labelled form row as a panel laid out by HLayoutEngine. The row holds an optional
 * checkbox, a label with a dotted leader, the editor control, and an optional read-only measure
 * box. It also holds up to four small buttons, each created only when the editor implements the
 * matching interface. The editor's Enabled, ReadOnly and Compact changes are pushed to every child
 * control. Button clicks and Alt+arrow keys on the editor call the editor's own interface methods.
 * Withdraw sets the width in front of the editor, and the label stretches to fill that width.
 */
using Prineren.Library;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Prineren.Library;

/// <summary>
/// Entry is supposed to be used in land object.
/// </summary>
public class Entry : Panel, IWithdrawable
{
    /// <summary>
    /// Clickable checkbox is displayed near label if property HasCheckBox is true on Entry.
    /// </summary>
    private class CheckBox : Control
    {
        /// <summary>
        /// Glyph size plus a one-pixel border on every side; used both as the layout size and as
        /// the focus rectangle.
        /// </summary>
        private readonly Size preferredSize;
        /// <summary>
        /// The editor whose Enabled state is drawn as the check mark and flipped by clicks and
        /// Space; the checkbox's own Enabled only decides whether the user may flip it.
        /// </summary>
        private Control editor;
        /// <summary>
        /// Set by mouse enter and cleared by mouse leave, so OnPaint can pick the hot glyph state.
        /// </summary>
        private bool mouseOver;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="editor">Pins clickable checkbox to editor enabled state.</param>
        public CheckBox(Control editor)
        {
            // Selectable is needed so Focus() in OnMouseDown works and the Space key reaches
            // OnKeyUp; UserPaint hands all drawing to OnPaint.
            SetStyle(ControlStyles.ContainerControl, false);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.editor = editor;
            // Subscribed so the check mark repaints, and focus can move, whenever the editor's
            // Enabled changes from anywhere.
            editor.EnabledChanged += new EventHandler(editor_EnabledChanged);
            using Graphics g = CreateGraphics();
            // For example, a 13x13 glyph gives a 15x15 control, because the glyph is drawn at
            // (1,1) and leaves one pixel free on every side.
            preferredSize = CheckBoxRenderer.GetGlyphSize(g, CheckBoxState.UncheckedNormal) + new Size(2, 2);
        }

        /// <summary>
        /// Paints this.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                Point location = new(1, 1);
                base.OnPaint(e);
                // Checked means the editor is enabled. Within each branch, the checkbox's own
                // Enabled selects hot or normal against disabled, and mouseOver only matters while
                // the checkbox is enabled.
                if (editor.Enabled)
                {
                    if (Enabled)
                    {
                        if (mouseOver)
                            CheckBoxRenderer.DrawCheckBox(e.Graphics, location, CheckBoxState.CheckedHot);
                        else
                            CheckBoxRenderer.DrawCheckBox(e.Graphics, location, CheckBoxState.CheckedNormal);
                    }
                    else
                        CheckBoxRenderer.DrawCheckBox(e.Graphics, location, CheckBoxState.CheckedDisabled);
                }
                else
                {
                    if (Enabled)
                    {
                        if (mouseOver)
                            CheckBoxRenderer.DrawCheckBox(e.Graphics, location, CheckBoxState.UncheckedHot);
                        else
                            CheckBoxRenderer.DrawCheckBox(e.Graphics, location, CheckBoxState.UncheckedNormal);
                    }
                    else
                        CheckBoxRenderer.DrawCheckBox(e.Graphics, location, CheckBoxState.UncheckedDisabled);
                }
                // The focus rectangle spans the whole preferred size from the origin, which is the
                // one-pixel frame around the glyph.
                if (Focused)
                    ControlPaint.DrawFocusRectangle(e.Graphics, new Rectangle(Point.Empty, preferredSize));
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Turns editor on or off.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            try
            {
                base.OnKeyUp(e);
                // Space flips the editor on key release; editor_EnabledChanged then repaints this
                // control and may move focus.
                if (e.KeyCode == Keys.Space)
                    editor.Enabled = !editor.Enabled;
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Redraws this mouse over.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            try
            {
                base.OnMouseEnter(e);
                mouseOver = true;
                Invalidate();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Redraws this mouse over.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            try
            {
                base.OnMouseLeave(e);
                mouseOver = false;
                Invalidate();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Focuses on click.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            try
            {
                base.OnMouseDown(e);
                // Taking focus on mouse down lets a following Space press act on this checkbox,
                // and it draws the focus rectangle.
                Focus();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Turns editor on or off.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            try
            {
                base.OnClick(e);
                // Flipping editor.Enabled is the only state change a click makes; the checked look
                // follows through the EnabledChanged subscription.
                editor.Enabled = !editor.Enabled;
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Redraws when gains focus.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            try
            {
                base.OnGotFocus(e);
                Invalidate();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Redraws when loses focus.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            try
            {
                base.OnLostFocus(e);
                Invalidate();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Moves focus to the editor when it gets enabled while this is focused, and redraws.
        /// </summary>
        private void editor_EnabledChanged(object? sender, EventArgs e)
        {
            try
            {
                // Focus moves only when the editor has just become enabled, so the user can type
                // straight away after ticking. Unticking leaves focus here.
                if (editor.Enabled && Focused)
                    editor.Focus();
                Invalidate();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Returns the size of CheckBox.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize) =>
            preferredSize;

        /// <summary>
        /// Sets whether to display the entry in compact way without empty separator lines.
        /// </summary>
        public bool Compact
        {
            set
            {
                // The right margin keeps a gap before the label. In non-compact mode the top
                // margin grows by Border3DSize.Height + 1, for example 3 when that height is 2, so
                // the glyph lines up with a bordered editor.
                Margin = new(0, 0, Metrics.EmSize50, 0);
                if (!value)
                    Margin += new Padding(0, SystemInformation.Border3DSize.Height + 1, 0, 0);
            }
        }
    }

    /// <summary>
    /// Label that always uses natural height and a width of at least its natural width, stretched up to the withdraw of the entry.
    /// The stretched part is filled with a dotted leader line. Label is supposed to be used in land object.
    /// </summary>
    private class Label : Control
    {
        /// <summary>
        /// Dashes with one pixel on and Metrics.EmSize - 1 off. Leader line after the label text.
        /// </summary>
        private static float[] dashPattern = { 1, Metrics.EmSize - 1 };
        /// <summary>
        /// Back reference used to read withdraw and the checkbox size when computing the stretched
        /// width.
        /// </summary>
        private Entry entry;
        /// <summary>
        /// Natural text size plus room for the leader; GetPreferredSize never returns less than
        /// this.
        /// </summary>
        private Size preferredSize;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Label(string text, Entry entry)
        {
            SetStyle(ControlStyles.ContainerControl, false);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.entry = entry;
            // The colon is part of Text, so it is both measured and painted.
            Text = text + ":";
            // For example, a text size of 60x14 with EmSize 10 gives 69x15: one extra pixel of
            // height and EmSize - 1 of width reserved after the text.
            preferredSize = Metrics.GetTextSize(Text, Font);
            preferredSize.Height++;
            preferredSize.Width += Metrics.EmSize - 1;
        }

        /// <summary>
        /// Paints this.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);
                // The leader runs from x1, EmSize + 1 pixels before the right edge, back to x2,
                // just past the reserved text area. With EmSize 10, preferred width 69 and actual
                // width 120, it runs from 109 to 60. The y value is the baseline less one pixel,
                // for example a 15-pixel font with ascent 1854 of em height 2048 gives 13 - 1 =
                // 12.
                int x1 = Size.Width - Metrics.EmSize - 1, x2 = preferredSize.Width - Metrics.EmSize + 1, y = (int)(Font.GetHeight(e.Graphics)
                    * Font.FontFamily.GetCellAscent(FontStyle.Regular) / Font.FontFamily.GetEmHeight(FontStyle.Regular)) - 1;
                if (Enabled)
                {
                    using SolidBrush brush = new(SystemColors.ControlText);
                    e.Graphics.DrawString(Text, Font, brush, 0, 0, new(StringFormat.GenericTypographic));
                    // At natural width x1 is below x2 (58 against 60 in the example above), so no
                    // leader is drawn until the label is stretched.
                    if (x1 > x2)
                    {
                        using Pen pen = new(SystemColors.ControlText);
                        // GDI+ dash lengths scale with pen width; at width 1 this gives one dot
                        // every EmSize pixels. Because the line starts at x1, the dots are
                        // anchored to the right end.
                        pen.DashPattern = dashPattern;
                        e.Graphics.DrawLine(pen, x1, y, x2, y);
                    }
                }
                else
                {
                    using SolidBrush lightBrush = new(SystemColors.ControlLightLight), darkBrush = new(SystemColors.ControlDark);
                    // Disabled text is drawn as a light copy offset by one pixel under a dark
                    // copy, giving an engraved look; the leader below uses the same two passes.
                    e.Graphics.DrawString(Text, Font, lightBrush, 1, 1, new(StringFormat.GenericTypographic));
                    e.Graphics.DrawString(Text, Font, darkBrush, 0, 0, new(StringFormat.GenericTypographic));
                    if (x1 > x2)
                    {
                        using Pen pen = new(SystemColors.ControlDark);
                        pen.DashPattern = dashPattern;
                        e.Graphics.DrawLine(pen, x1, y, x2, y);
                        pen.Color = SystemColors.ControlLightLight;
                        e.Graphics.DrawLine(pen, x1 + 1, y + 1, x2 + 1, y + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Returns the size of Label.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = Size.Empty;
            // The width the label may take is withdraw less the checkbox and the gaps between it
            // and the label. For example, withdraw 150, checkbox 15, checkbox right margin 5 and
            // label left margin 0 give 130. This matches the sum used in PreferredWithdraw.
            int w = entry.checkBox == null ? entry.withdraw : entry.withdraw - entry.checkBox.Width - entry.checkBox.Margin.Right
                - Margin.Left;
            // While withdraw is still 0, or smaller than the natural width, the natural width
            // wins.
            size.Width = Math.Max(preferredSize.Width, w);
            size.Height = preferredSize.Height;
            return size;
        }

        /// <summary>
        /// Sets whether to display the entry in compact way without empty separator lines.
        /// </summary>
        public bool Compact
        {
            set
            {
                // Same top offset rule as the checkbox, with no side margins.
                Margin = Padding.Empty;
                if (!value)
                    Margin += new Padding(0, SystemInformation.Border3DSize.Height + 1, 0, 0);
            }
        }
    }

    /// <summary>
    /// Read-only text box that displays the measure text from IMeasurable editor and never takes a tab stop.
    /// Measure is supposed to be used in land object.
    /// </summary>
    public class Measure : TextBox
    {
        /// <summary>
        /// The editor's MeasureLength is passed to the base constructor, and the editor's current
        /// measure is shown at once.
        /// </summary>
        public Measure(IMeasurable editor) : base(editor.MeasureLength)
        {
            ReadOnly = true;
            Margin = new(Metrics.EmSize50, 0, 0, 0);
            Value = editor.Measure;
            // Keeps the box in step with the editor for as long as the editor raises
            // MeasureChanged.
            editor.MeasureChanged += (a, b) => Text = editor.Measure;
        }

        protected override void OnTabStopChanged(EventArgs e)
        {
            try
            {
                base.OnTabStopChanged(e);
                // Any attempt to make the box a tab stop is undone. Setting false again raises no
                // further change, so this does not loop.
                TabStop = false;
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }
    }

    /// <summary>
    /// Clickable button that is supposed to be used in land object.
    /// </summary>
    private class Button : Control
    {
        /// <summary>
        /// Mouse is pressed now.
        /// </summary>
        private bool mouseDown;
        /// <summary>
        /// Stays empty until Compact is first set, which the Entry constructor does through
        /// editor_CompactChanged.
        /// </summary>
        private Size preferredSize;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Button(string text)
        {
            SetStyle(ControlStyles.ContainerControl, false);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.UserPaint, true);
            // Double buffering with AllPaintingInWmPaint avoids flicker on press and release, and
            // ResizeRedraw repaints the bevel when the size changes.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            Text = text;
            Margin = new(Metrics.EmSize50, 0, 0, 0);
        }

        /// <summary>
        /// Paints this.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                StringFormat format = new(StringFormat.GenericTypographic);
                base.OnPaint(e);
                Size textSize = Metrics.GetTextSize(Text, Font);
                // Centers the text, for example (20 - 8) / 2 = 6 on both axes for an 8x8 text in a
                // 20x20 button.
                int left = (Width - textSize.Width) / 2, top = (Height - textSize.Height) / 2;
                // While pressed, the face is drawn flat and the text moves down and right by one
                // pixel to look sunk.
                if (mouseDown)
                {
                    ControlPaint.DrawButton(e.Graphics, ClientRectangle, ButtonState.Flat);
                    left++;
                    top++;
                }
                else
                    ControlPaint.DrawButton(e.Graphics, ClientRectangle, ButtonState.Normal);
                if (Enabled)
                {
                    using SolidBrush brush = new(SystemColors.ControlText);
                    e.Graphics.DrawString(Text, Font, brush, left, top, format);
                }
                else
                {
                    using SolidBrush lightBrush = new(SystemColors.ControlLightLight), darkBrush = new(SystemColors.ControlDark);
                    e.Graphics.DrawString(Text, Font, lightBrush, left + 1, top + 1, format);
                    e.Graphics.DrawString(Text, Font, darkBrush, left, top, format);
                }
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Redraws when pressed button.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            try
            {
                base.OnMouseDown(e);
                mouseDown = true;
                Invalidate();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Redraws when released button.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            try
            {
                base.OnMouseUp(e);
                mouseDown = false;
                Invalidate();
            }
            catch (Exception ex)
            {
                ex.ShowError();
            }
        }

        /// <summary>
        /// Return the size of button.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize) =>
            preferredSize;

        /// <summary>
        /// Sets whether to display the entry in compact way without empty separator lines.
        /// </summary>
        public bool Compact
        {
            set
            {
                // A square as tall as the default font. Non-compact mode grows it by an amount
                // derived from Border3DSize, and the parent's layout is redone so the new size
                // takes effect.
                preferredSize = new(DefaultFont.Height, DefaultFont.Height);
                if (!value)
                    preferredSize += SystemInformation.Border3DSize.Add(1).Multiply(2);
                if (Parent != null)
                    Parent.PerformLayout();
            }
        }
    }

    /// <summary>
    /// Each optional child is null when the editor does not ask for it; every use checks for null
    /// or relies on the matching interface test.
    /// </summary>
    private readonly CheckBox? checkBox;
    private readonly Label label;
    private readonly Control editor;
    private readonly Measure? measure;
    private readonly Button? suggestValue;
    private readonly Button? showChoice;
    private readonly Button? detailValue;
    private readonly Button? showActions;
    private readonly string labelText;
    /// <summary>
    /// Starts at 0, so the label keeps its natural width until Withdraw is set.
    /// </summary>
    private int withdraw;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="labelText">A text to put into the label.</param>
    /// <param name="editor">An editor.</param>
    public Entry(string labelText, Control editor) : this(labelText, editor, false, false)
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="labelText">A text to put into the label.</param>
    /// <param name="editor">An editor.</param>
    /// <param name="checkBoxEnabled">A state of checkbox.</param>
    public Entry(string labelText, Control editor, bool checkBoxEnabled) : this(labelText, editor, true, checkBoxEnabled)
    {
    }

    /// <summary>
    /// Both public constructors come here; hasCheckBox decides whether a checkbox exists, and
    /// checkBoxEnabled sets whether the user can toggle it.
    /// </summary>
    private Entry(string labelText, Control editor, bool hasCheckBox, bool checkBoxEnabled) :
        base(new HLayoutEngine())
    {
        // A single ToolTip serves the measure box and all the buttons of this entry.
        ToolTip toolTip = new();
        if (!labelText.HasValue())
            throw new ArgumentNullException(nameof(labelText));
        if (editor == null)
            throw new ArgumentNullException(nameof(editor));
        this.labelText = labelText;
        this.editor = editor;
        if (hasCheckBox)
        {
            // The checkbox is added first, so it is the first child the layout engine sees, ahead
            // of the label.
            checkBox = new(editor);
            checkBox.Enabled = checkBoxEnabled;
            Controls.Add(checkBox);
        }
        // Clicking the label passes selection to the editor, because the label itself cannot take
        // focus.
        label = new(labelText, this);
        label.Click += (a, b) => editor.SelectControl();
        Controls.Add(label);
        // The entry takes over the editor's outer spacing and clears the editor's own margin, so
        // the spacing applies once to the whole row.
        Margin = editor.Margin;
        editor.Margin = Padding.Empty;
        // One handler serves both EnabledChanged and, for IEditor, ReadOnlyChanged, since both
        // feed the same enable rule.
        editor.EnabledChanged += new(editor_EnabledChanged_ReadOnlyChanged);
        if (editor is IEditor)
        {
            (editor as IEditor)!.ReadOnlyChanged += new(editor_EnabledChanged_ReadOnlyChanged);
            (editor as IEditor)!.CompactChanged += new(editor_CompactChanged);
        }
        // The editor is added after the label and before the measure box and buttons, which fixes
        // the children's order.
        Controls.Add(editor);
        if (editor is IMeasurable)
        {
            measure = new((editor as IMeasurable)!);
            toolTip.SetToolTip(measure, Resx.Prineren.Library.Entry.measure_ToolTip);
            Controls.Add(measure);
        }
        // KeyDown is hooked only when at least one Alt shortcut can apply.
        if (editor is ISuggestable || editor is IChoosable || editor is IDetailable || editor is IAction)
            editor.KeyDown += new(editor_KeyDown);
        if (editor is ISuggestable)
        {
            suggestValue = new("A");
            suggestValue.Click += new(suggestValue_Click);
            toolTip.SetToolTip(suggestValue, Resx.Prineren.Library.Entry.suggestValue_ToolTip);
            Controls.Add(suggestValue);
        }
        if (editor is IChoosable)
        {
            showChoice = new("...");
            showChoice.Click += new(showChoice_Click);
            toolTip.SetToolTip(showChoice, Resx.Prineren.Library.Entry.showChoice_ToolTip);
            Controls.Add(showChoice);
        }
        if (editor is IDetailable)
        {
            detailValue = new("?");
            detailValue.Click += new(detailValue_Click);
            toolTip.SetToolTip(detailValue, Resx.Prineren.Library.Entry.detailValue_ToolTip);
            Controls.Add(detailValue);
        }
        if (editor is IAction)
        {
            showActions = new("!");
            showActions.Click += new(showActions_Click);
            toolTip.SetToolTip(showActions, Resx.Prineren.Library.Entry.showActions_ToolTip);
            Controls.Add(showActions);
        }
        // Both calls come after every optional child exists, so the initial enable and compact
        // states reach all of them.
        editor_EnabledChanged_ReadOnlyChanged(editor, new()); // immediately update disabled/read-only state
        editor_CompactChanged(editor, new()); // immediately update compact state
    }

    /// <summary>
    /// Works out the read-only state (false for editors that are not IEditor) and copies the
    /// editor's state to the children. The label and measure box follow Enabled only, while the
    /// suggest, choice and actions buttons also go off when the editor is read-only.
    /// </summary>
    private void editor_EnabledChanged_ReadOnlyChanged(object? sender, EventArgs e)
    {
        try
        {
            bool readOnly;
            if (editor is IEditor)
                readOnly = (editor as IEditor)!.ReadOnly;
            else
                readOnly = false;
            label.Enabled = editor.Enabled;
            if (measure != null)
            {
                measure.Enabled = !measure.Enabled;
                measure.Enabled = editor.Enabled; // toggles first so that the change always fires
            }
            if (suggestValue != null)
            {
                suggestValue.Enabled = !suggestValue.Enabled;
                suggestValue.Enabled = editor.Enabled && !readOnly; // toggles first so that the change always fires
            }
            if (showChoice != null)
            {
                showChoice.Enabled = !showChoice.Enabled;
                showChoice.Enabled = editor.Enabled && !readOnly; // toggles first so that the change always fires
            }
            if (showActions != null)
            {
                showActions.Enabled = !showActions.Enabled;
                showActions.Enabled = editor.Enabled && !readOnly; // toggles first so that the change always fires
            }
        }
        catch (Exception ex)
        {
            ex.ShowError();
        }
    }

    /// <summary>
    /// Compact is read from the sender, which is the editor both for the event and for the
    /// constructor's call; it is false when the editor is not an IEditor.
    /// </summary>
    private void editor_CompactChanged(object? sender, EventArgs e)
    {
        try
        {
            bool compact;
            if (sender is IEditor)
                compact = (sender as IEditor)!.Compact;
            else
                compact = false;
            if (checkBox != null)
                checkBox.Compact = compact;
            label.Compact = compact;
            if (measure != null)
                measure.Compact = compact;
            if (suggestValue != null)
                suggestValue.Compact = compact;
            if (showChoice != null)
                showChoice.Compact = compact;
            if (detailValue != null)
                detailValue.Compact = compact;
            if (showActions != null)
                showActions.Compact = compact;
        }
        catch (Exception ex)
        {
            ex.ShowError();
        }
    }

    private void editor_KeyDown(object? sender, KeyEventArgs e)
    {
        try
        {
            // Only Alt on its own counts; for example Ctrl+Alt+Left gives a different Modifiers
            // value and is ignored.
            if (e.Modifiers == Keys.Alt)
            {
                // Each shortcut needs its button to be enabled, so shortcuts obey the same
                // read-only and disabled rules as the buttons. The null-forgiving access holds
                // because a button exists whenever the editor implements its interface.
                if (e.KeyCode == Keys.Left && sender is ISuggestable && suggestValue!.Enabled)
                    (sender as ISuggestable)!.SuggestValue();
                else if (e.KeyCode == Keys.Down && sender is IChoosable && showChoice!.Enabled)
                    (sender as IChoosable)!.ShowChoice();
                else if (e.KeyCode == Keys.Right && sender is IDetailable && detailValue!.Enabled)
                    (sender as IDetailable)!.DetailValue();
                else if (e.KeyCode == Keys.Up && sender is IAction && showActions!.Enabled)
                    showActions_Click(this, new());
            }
        }
        catch (Exception ex)
        {
            ex.ShowError();
        }
    }

    private void suggestValue_Click(object? sender, EventArgs e)
    {
        try
        {
            (editor as ISuggestable)!.SuggestValue();
        }
        catch (Exception ex)
        {
            ex.ShowError();
        }
    }

    private void showChoice_Click(object? sender, EventArgs e)
    {
        try
        {
            (editor as IChoosable)!.ShowChoice();
        }
        catch (Exception ex)
        {
            ex.ShowError();
        }
    }

    private void detailValue_Click(object? sender, EventArgs e)
    {
        try
        {
            (editor as IDetailable)!.DetailValue();
        }
        catch (Exception ex)
        {
            ex.ShowError();
        }
    }

    private void showActions_Click(object? sender, EventArgs e)
    {
        try
        {
            // A null result means there is nothing to offer, and no menu appears.
            ToolStripItem[]? actions = (editor as IAction)!.GetActions();
            if (actions != null)
            {
                ContextMenuStrip menu = new();
                menu.Items.AddRange(actions);
                // The menu opens just below the button's bottom-left corner.
                menu.Show(showActions!, new Point(0, showActions!.Height));
            }
        }
        catch (Exception ex)
        {
            ex.ShowError();
        }
    }

    /// <summary>
    /// Width reserved for checkbox and label in front of the editor.
    /// </summary>
    public int Withdraw
    {
        get => withdraw;
        set
        {
            // Anything narrower than the checkbox and label need is rejected, so the label never
            // has to shrink below its natural width.
            if (value < PreferredWithdraw)
                throw new Exception("value < PreferredWithdraw");
            withdraw = value;
            // The new layout pass makes the label ask for its width again through
            // Label.GetPreferredSize.
            PerformLayout();
        }
    }

    /// <summary>
    /// Minimum width needed for checkbox and label.
    /// </summary>
    public int PreferredWithdraw
    {
        get
        {
            // This sum is the inverse of the subtraction in Label.GetPreferredSize. For example,
            // checkbox 15, gap 5, label left 0 and label 69 give 89.
            if (checkBox == null)
                return label.PreferredSize.Width;
            else
                return checkBox.PreferredSize.Width + checkBox.Margin.Right + label.Margin.Left + label.PreferredSize.Width;
        }
    }

    /// <summary>
    /// Left of editor.
    /// </summary>
    public int InternalWithdraw =>
        Withdraw;

    public string LabelText =>
        labelText;

    public Control Editor =>
        editor;

    public bool HasCheckBox =>
        checkBox != null;

    /// <summary>
    /// Null when there is no checkbox; otherwise whether the user may toggle it, which is separate
    /// from whether the editor is enabled.
    /// </summary>
    public bool? CheckBoxEnabled
    {
        get
        {
            if (checkBox == null)
                return null;
            else
                return checkBox.Enabled;
        }
    }
}
