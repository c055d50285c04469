/*
 * Extends the standard text box into an editor that sizes itself from a character length, trims
 * its text, maps empty text to a null value and raises change events at validation or on
 * programmatic sets. The background and tab stop follow a fixed priority of compact, enabled,
 * read-only and optional states. It can host a small drop-down button child that draws like a
 * combo box arrow; a click or Alt+Down calls a virtual hook for subclasses. StoreValue and
 * RestoreValue save and bring back both the value and the enabled state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using static Prineren.Library.ExtensionMethods;

namespace Prineren.Library
{
	public class TextBox: System.Windows.Forms.TextBox, IEditor, IGrowable
	{
		public event EventHandler CompactChanged;
		public event EventHandler ValueChanged;
		public event EventHandler ValueModified;
		/// <summary>
		/// Holds the base size from Metrics for the current Length; growth and borders are added in
		/// GetPreferredSize.
		/// </summary>
		private Size preferredSize;
		private int maxWidth;
		private int length;
		private int hGrowth;
		private int vGrowth;
		private bool optional;
		private string oldValue;
		private string storedValue;
		/// <summary>
		/// True from focus until validation; while it is set, the Text setter raises no
		/// ValueChanged, and OnValidated raises the events once.
		/// </summary>
		private bool validationPending;
		private Button dropDownButton;
		/// <summary>
		/// Protected so subclasses that override StoreValue can save the enabled state in the same
		/// field that RestoreValue reads.
		/// </summary>
		protected bool storedEnabled;

		public TextBox(int length) : this(length, false)
		{
		}

		public TextBox(int length, bool hasDropDownButton)
		{
			AutoSize = false;
			Margin = Metrics.Margin;

			if (hasDropDownButton)
			{
				dropDownButton = new Button(this);
				dropDownButton.Click += DropDownButton_Click;
				Controls.Add(dropDownButton);
			}

			// Set after the button is added; Parent is still null here, so only the cached sizes
			// are computed.
			Length = length;
			SetBackColor();
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			try
			{
				base.OnLayout(e);
				if (dropDownButton != null)
				{
					dropDownButton.Size = dropDownButton.PreferredSize;
					// Keeps the button at the right edge of the client area, with a size that
					// depends on the text box height.
					dropDownButton.Location = new Point(ClientSize.Width - dropDownButton.Width, 0);
				}
			}
			catch (Exception t)
			{
				t.ShowError();
			}
		}

		protected override void OnMultilineChanged(EventArgs e)
		{
			try
			{
				base.OnMultilineChanged(e);
				ScrollBars = Multiline ? ScrollBars.Vertical : ScrollBars.None;
				// Reassigning the same length recomputes the preferred height, which depends on
				// Multiline.
				Length = length;
			}
			catch (Exception t)
			{
				t.ShowError();
			}
		}

		protected override void OnGotFocus(EventArgs e)
		{
			try
			{
				base.OnGotFocus(e);
				// Snapshot that OnValidated compares against to decide whether to raise the change
				// events.
				oldValue = Value;
				validationPending = true;
			}
			catch (Exception t)
			{
				t.ShowError();
			}
		}

		protected override void OnValidated(EventArgs e)
		{
			try
			{
				base.OnValidated(e);
				// Runs while validationPending is still true, so the trim and reassignment do not
				// raise ValueChanged twice.
				Value = Text;
				validationPending = false;

				// For example, focusing on "abc" and leaving with "abc  " trims back to "abc", so
				// no events are raised.
				if (Value != oldValue)
				{
					if (ValueChanged != null)
					{
						ValueChanged(this, e);
					}

					if (ValueModified != null)
					{
						ValueModified(this, e);
					}
				}
			}
			catch (Exception t)
			{
				t.ShowError();
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			try
			{
				base.OnKeyDown(e);

				if (dropDownButton != null)
				{
					// Alt+Down acts like a click only while the box is editable; plain Up and Down
					// are left for subclasses.
					if (!ReadOnly && e.Alt && (e.KeyCode == Keys.Down))
					{
						DropDownButton_Click(dropDownButton, new EventArgs());
					}
				}
			}
			catch (Exception t)
			{
				t.ShowError();
			}
		}

		protected override void OnReadOnlyChanged(EventArgs e)
		{
			try
			{
				base.OnReadOnlyChanged(e);
				SetBackColor();
				// Tab stop depends on ReadOnly, so it must be recomputed here as well as when
				// Compact changes.
				UpdateTabStop();

				if (dropDownButton != null)
				{
					dropDownButton.Enabled = !ReadOnly;
				}
			}
			catch (Exception t)
			{
				t.ShowError();
			}
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			try
			{
				base.OnEnabledChanged(e);
				SetBackColor();
			}
			catch (Exception t)
			{
				t.ShowError();
			}
		}

		/// <summary>
		/// Default hook that does nothing; subclasses override it to show a choice. It is wired to
		/// the button's Click event and to Alt+Down.
		/// </summary>
		protected virtual void DropDownButton_Click(object sender, EventArgs e)
		{
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			Size value = preferredSize;
			value += new Size(HGrowth, VGrowth);

			// The cap applies before borders and the button are added: a preferred width of 200
			// with HGrowth 50 and maxWidth 220 gives 220.
			if (value.Width > maxWidth)
			{
				value.Width = maxWidth;
			}

			if (!Compact)
			{
				// Non-compact boxes reserve room for the 3D border on both sides.
				value += SystemInformation.Border3DSize.Add(1).Multiply(2);
			}

			if (dropDownButton != null)
			{
				// The button sits inside the client area, so its width is added to keep the text
				// area at the capped width.
				value.Width += dropDownButton.PreferredSize.Width;
			}

			return value;
		}

		public virtual void StoreValue()
		{
			storedValue = Value;
			storedEnabled = Enabled;
		}

		public virtual void RestoreValue()
		{
			Value = storedValue;
			Enabled = storedEnabled;
		}

		public virtual void ClearValue()
		{
			Value = null;
		}

		private void SetBackColor()
		{
			// Priority order: compact first, then disabled, then read-only, then optional, and
			// finally the normal window color.
			if (Compact)
			{
				BackColor = SystemColors.Window;
				return;
			}

			if (!Enabled)
			{
				BackColor = BackColors.Optional;
				return;
			}

			if (ReadOnly)
			{
				BackColor = SystemColors.Control;
				return;
			}
			
			if (Optional)
			{
				BackColor = BackColors.Optional;
				return;
			}

			BackColor = SystemColors.Window;
		}

		private void UpdateTabStop()
		{
			// Compact boxes always take focus by tab; bordered ones do so only when they are
			// editable.
			TabStop = Compact || !ReadOnly;
		}

		public bool Notable
		{
			get
			{
				// Red foreground is the only state counted as notable; any other color reads as
				// false.
				return ForeColor == Color.Red;
			}
			set
			{
				if (value)
				{
					ForeColor = Color.Red;
				}
				else
				{
					ForeColor = SystemColors.ControlText;
				}
			}
		}

		public bool HCanGrow
		{
			get
			{
				// Whether the box may widen depends only on its character length, as judged by
				// Metrics.
				return Metrics.GetPreferredTextBoxHCanGrow(Length);
			}
		}

		public bool VCanGrow
		{
			get
			{
				return Multiline;
			}
		}

		public int HGrowth
		{
			get
			{
				return hGrowth;
			}
			set
			{
				if (value < 0)
				{
					throw new Exception("value < 0");
				}

				hGrowth = value;
				PerformLayout();
			}
		}

		public int VGrowth
		{
			get
			{
				return vGrowth;
			}
			set
			{
				if (value < 0)
				{
					throw new Exception("value < 0");
				}

				vGrowth = value;
				PerformLayout();
			}
		}

		public int Length
		{
			get
			{
				return length;
			}
			set
			{
				// Zero or a negative length is rejected before any cached size changes.
				if (value <= 0)
				{
					throw new ArgumentException("value <= 0");
				}

				length = value;
				preferredSize = new Size(Metrics.GetPreferredTextBoxWidth(value), Metrics.GetPreferredTextBoxHeight(Multiline));
				maxWidth = Metrics.GetMaxTextBoxWidth(value);

				// The parent relays out so that the new preferred size takes effect.
				if (Parent != null)
				{
					Parent.PerformLayout();
				}
			}
		}

		public bool Optional
		{
			get
			{
				return optional;
			}
			set
			{
				optional = value;
				SetBackColor();
			}
		}

		public bool Compact
		{
			get
			{
				return BorderStyle == BorderStyle.None;
			}
			set
			{
				BorderStyle = value ? BorderStyle.None : BorderStyle.Fixed3D;
				SetBackColor();
				UpdateTabStop();

				if (CompactChanged != null)
				{
					CompactChanged(this, new EventArgs());
				}
			}
		}

		public new string Text
		{
			get
			{
				// Hides the base property, so callers through this type always see trimmed text,
				// while a base-typed reference gets the raw text.
				return base.Text.Trim();
			}
			set
			{
				if (value == null)
				{
					base.Text = "";
				}
				else
				{
					base.Text = value.Trim();
				}

				// Outside a focus session, every programmatic set raises ValueChanged, even when
				// the text is the same as before.
				if (!validationPending)
				{
					if (ValueChanged != null)
					{
						ValueChanged(this, new EventArgs());
					}
				}
			}
		}

		public string Value
		{
			get
			{
				// An empty or whitespace-only box reads as null, so "  " gives a null Value and
				// HasValue is false.
				if (Text == "")
				{
					return null;
				}
				return Text;
			}
			set
			{
				Text = value;
			}
		}

		public virtual string SqlValue
		{
			get
			{
				return Value.ToSql();
			}
		}

		public virtual string ReportValue
		{
			get
			{
				return Value.ToReport();
			}
		}

		public virtual string ReportParameterValue
		{
			get
			{
				return Text;
			}
		}

		public virtual bool HasValue
		{
			get
			{
				return Value.HasValue();
			}
		}

		public virtual string CustomValidationMessage // Same as null if there is no method override
		{
			get
			{
				return null;
			}
		}

		protected Control DropDownButton
		{
			get
			{
				return dropDownButton;
			}
		}

		/// <summary>
		/// These explicit implementations forward IEditor to the inherited ReadOnly property and
		/// its change event.
		/// </summary>
		event EventHandler IEditor.ReadOnlyChanged
		{
			add
			{
				ReadOnlyChanged += value;
			}
			remove
			{
				ReadOnlyChanged -= value;
			}
		}

		bool IEditor.ReadOnly
		{
			get
			{
				return ReadOnly;
			}
			set
			{
				ReadOnly = value;
			}
		}

		/// <summary>
		/// A non-focusable child control that paints a combo-box-style arrow and gives focus back
		/// to its owner text box.
		/// </summary>
		private class Button: Control
		{
			private TextBox textBox;
			private bool mouseOver;
			private bool pressed;

			public Button(TextBox textBox)
			{
				this.textBox = textBox;
				Margin = Padding.Empty;
				Padding = Padding.Empty;
				Cursor = Cursors.Arrow;
				SetStyle(ControlStyles.ContainerControl, false);
				// Not selectable, so clicking it leaves keyboard focus with the text box.
				SetStyle(ControlStyles.Selectable, false);
				SetStyle(ControlStyles.UserPaint, true);
				SetStyle(ControlStyles.AllPaintingInWmPaint, true);
				SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
				SetStyle(ControlStyles.ResizeRedraw, true);
				ToolTip toolTip = new ToolTip();
				toolTip.SetToolTip(this, Resx.Prineren.Library.Entry.showChoice_ToolTip);
			}

			protected override void OnClick(EventArgs e)
			{
				try
				{
					base.OnClick(e);
					// base.OnClick raises Click first, which runs DropDownButton_Click, and then
					// focus returns to the text box.
					textBox.Select();
				}
				catch (Exception t)
				{
					t.ShowError();
				}
			}

			protected override void OnMouseDown(MouseEventArgs e)
			{
				try
				{
					base.OnMouseDown(e);
					// The pressed and mouseOver flags only choose the drawing state; each change
					// repaints the button.
					pressed = true;
					Invalidate();
				}
				catch (Exception t)
				{
					t.ShowError();
				}
			}

			protected override void OnMouseEnter(EventArgs e)
			{
				try
				{
					base.OnMouseEnter(e);
					mouseOver = true;
					Invalidate();
				}
				catch (Exception t)
				{
					t.ShowError();
				}
			}

			protected override void OnMouseLeave(EventArgs e)
			{
				try
				{
					base.OnMouseLeave(e);
					mouseOver = false;
					Invalidate();
				}
				catch (Exception t)
				{
					t.ShowError();
				}
			}

			protected override void OnMouseUp(MouseEventArgs e)
			{
				try
				{
					base.OnMouseUp(e);
					pressed = false;
					Invalidate();
				}
				catch (Exception t)
				{
					t.ShowError();
				}
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				try
				{
					base.OnPaint(e);
					Rectangle bounds;

					if (ComboBoxRenderer.IsSupported)
					{
						// With visual styles, the drawing extends one pixel past every edge so the
						// renderer's own border is clipped off.
						bounds = new Rectangle(new Point(-1, -1), new Size(Width + 2, Height + 2));
					}
					else
					{
						bounds = ClientRectangle;
					}

					if (ComboBoxRenderer.IsSupported)
					{
						if (!Enabled)
						{
							ComboBoxRenderer.DrawDropDownButton(e.Graphics, bounds, System.Windows.Forms.VisualStyles.ComboBoxState.Disabled);
						}
						else if (pressed)
						{
							ComboBoxRenderer.DrawDropDownButton(e.Graphics, bounds, System.Windows.Forms.VisualStyles.ComboBoxState.Pressed);
						}
						else if (mouseOver)
						{
							ComboBoxRenderer.DrawDropDownButton(e.Graphics, bounds, System.Windows.Forms.VisualStyles.ComboBoxState.Hot);
						}
						else
						{
							ComboBoxRenderer.DrawDropDownButton(e.Graphics, bounds, System.Windows.Forms.VisualStyles.ComboBoxState.Normal);
						}
					}
					else if (!Enabled)
					{
						// The classic style has no hot state, so mouseOver is ignored on this
						// path.
						ControlPaint.DrawComboButton(e.Graphics, bounds, ButtonState.Inactive);
					}
					else if (pressed)
					{
						ControlPaint.DrawComboButton(e.Graphics, bounds, ButtonState.Pushed);
					}
					else
					{
						ControlPaint.DrawComboButton(e.Graphics, bounds, ButtonState.Normal);
					}
				}
				catch (Exception t)
				{
					t.ShowError();
				}
			}

			public override Size GetPreferredSize(Size proposedSize)
			{
				// The button is square: a text box 23 pixels high with a 2-pixel 3D border gives
				// 19 by 19, and a compact box gives 23 by 23.
				int value = textBox.Height;

				if (!textBox.Compact)
				{
					value -= SystemInformation.Border3DSize.Height * 2;
				}

				return new Size(value, value);
			}
		}
	}
}
