/*
 * Turns the text box into a time-of-day editor whose value is a nullable DateTime keeping only
 * hours and minutes. Focus switches the text to the culture's short time pattern for editing, and
 * validation parses the text back and shows it in DisplayFormat. Up and Down keys step the time by
 * one minute, ten minutes or one hour depending on modifiers. Its own ValueChanged and
 * ValueModified events hide the base ones and are raised from the Value setter.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using static Prineren.Library.ExtensionMethods;

namespace Prineren.Library
{
	public class TimeBox: TextBox
	{
		public event EventHandler ValueChanged;
		public event EventHandler ValueModified;
		private DateTime? _value;
		private DateTime? storedValue;
		private string displayFormat;
		private string editingFormat;
		private bool editing;

		public TimeBox() : base(4)
		{
			// The editing pattern is read once, from the culture in effect when the box is
			// created.
			editingFormat = DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
		}

		protected override void OnEnter(EventArgs e)
		{
			try
			{
				base.OnEnter(e);

				if (!ReadOnly)
				{
					editing = true;
					// Reassigning the value rewrites the text in the editing format before all of
					// it is selected.
					Value = Value;
					SelectionStart = 0;
					SelectionLength = Text.Length;
				}
			}
			catch (Exception t)
			{
				t.ShowError();
			}
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			try
			{
				if (!ReadOnly)
				{
					// Text that does not parse becomes null and clears the box rather than keeping
					// focus; only an exception cancels validation.
					Value = ParseText();
				}

				base.OnValidating(e);
			}
			catch (Exception t)
			{
				e.Cancel = true;
				t.ShowError();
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
					Value = Value;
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

				// Alt is excluded so that Alt+Down still reaches the base drop-down handling.
				if (!ReadOnly && !e.Alt)
				{
					if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
					{
						// Marks the change as user-made so that the Value setter raises
						// ValueModified.
						Modified = true;
						DateTime defaultValue = DateTime.Today.AddHours(8);

						if (e.KeyCode == Keys.Up)
						{
							if (!HasValue)
							{
								if (e.Modifiers == (Keys.Control | Keys.Shift))
								{
									Value = defaultValue.AddHours(1);
								}
								else if (e.Modifiers == Keys.Control)
								{
									Value = defaultValue.AddMinutes(10);
								}
								else
								{
									Value = defaultValue.AddMinutes(1);
								}
							}
							else
							{
								if (e.Modifiers == (Keys.Control | Keys.Shift))
								{
									Value = Value.Value.AddHours(1);
								}
								else if (e.Modifiers == Keys.Control)
								{
									Value = Value.Value.AddMinutes(10);
								}
								else
								{
									Value = Value.Value.AddMinutes(1);
								}
							}

							SelectionStart = 0;
						}
						else
						{
							if (!HasValue)
							{
								// From an empty box, Down always gives exactly 08:00 whatever the
								// modifiers, while Up gives 08:01, 08:10 or 09:00.
								Value = defaultValue;
							}
							else
							{
								if (e.Modifiers == (Keys.Control | Keys.Shift))
								{
									// Steps wrap around midnight, because the setter keeps only
									// hour and minute: 00:00 minus one minute becomes 23:59, and
									// 23:59 plus one becomes 00:00.
									Value = Value.Value.AddHours(-1);
								}
								else if (e.Modifiers == Keys.Control)
								{
									Value = Value.Value.AddMinutes(-10);
								}
								else
								{
									Value = Value.Value.AddMinutes(-1);
								}
							}

							SelectionStart = Text.Length;
						}
					}
				}
			}
			catch (Exception t)
			{
				t.ShowError();
			}
		}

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

		private DateTime? ParseText()
		{
			if (DateTime.TryParse(Text, out DateTime value))
			{
				return value;
			}

			return null;
		}

		public new DateTime? Value
		{
			get
			{
				// Pending typed text is parsed and stored first, so reading the value also
				// reformats the text.
				if (Modified)
				{
					Value = ParseText();
				}

				return _value;
			}
			set
			{
				DateTime? oldValue = _value;
				// Captured before the text is rewritten, so ValueModified depends on whether the
				// user had edited the text.
				bool wasModified = Modified;

				if (value.HasValue)
				{
					// The date, seconds and milliseconds are dropped: 14:37:52 on any day becomes
					// 14:37 on a fixed base day.
					_value = (new DateTime(1900, 1, 1)).AddHours(value.Value.Hour).AddMinutes(value.Value.Minute);
					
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

				// Events fire only when the normalized value differs, so a change in seconds alone
				// raises nothing.
				if (_value != oldValue)
				{
					if (ValueChanged != null)
					{
						ValueChanged(this, new EventArgs());
					}

					if (wasModified && ValueModified != null)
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
				return Value.HasValue;
			}
		}

		public string DisplayFormat
		{
			get
			{
				if (displayFormat.HasValue())
				{
					return displayFormat;
				}

				// With no display format set, editing and display use the same pattern.
				return editingFormat;
			}
			set
			{
				displayFormat = value;
				// Reassigning the value redraws the text in the new format.
				Value = Value;
			}
		}
	}
}
