/*
 * Joins a date editor and a time editor, laid out side by side, into one editor for an optional
 * date-and-time value. Edits in either child are merged by one handler into the combined value.
 * Setting the combined value pushes it back into both children. Read-only, compact and optional
 * settings go to both children, and a stored snapshot lets callers roll back the value and enabled
 * state.
 */
using System;
using System.Windows.Forms;

namespace Prineren.Library
{
	public class DateTimeBox : Panel, IEditor
	{
		public event EventHandler ReadOnlyChanged;
		public event EventHandler CompactChanged;
		public event EventHandler ValueChanged;
		public event EventHandler ValueModified;
		public DateTimeBox()
			: base(new HLayoutEngine())
		{
			Margin = Metrics.Margin;

			date = new DateBox();
			date.Margin = Padding.Empty;
			date.ValueModified += dateTime_ValueModified;
			Controls.Add(date);

			time = new TimeBox();
			time.Margin = new Padding(Metrics.EmSize50, 0, 0, 0);
			time.ValueModified += dateTime_ValueModified;
			Controls.Add(time);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			try
			{
				base.OnEnabledChanged(e);
				date.Enabled = time.Enabled = Enabled;
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
		}

		void dateTime_ValueModified(object sender, EventArgs e)
		{
			try
			{
				if (date.HasValue)
				{
					// DateTime.Today is midnight, so a date picked with an empty time gives 00:00.
					if (!time.HasValue)
						time.Value = DateTime.Today;
					var dt1 = date.Value.Value;
					var dt2 = time.Value.Value;
					// Seconds are dropped: date 5 March with time 14:30:45 gives 5 March 14:30:00.
					Value = new DateTime(dt1.Year, dt1.Month, dt1.Day, dt2.Hour, dt2.Minute, 0);
				}
				else
					Value = null;

				// Raised only after child edits, and after the Value setter has raised
				// ValueChanged if the value differed.
				if (ValueModified != null)
					ValueModified(this, e);
			}
			catch (Exception ex)
			{
				ex.ShowError();
			}
		}

		#region Methods

		/// <summary>
		/// RestoreValue without a prior StoreValue sets Value to null and disables the control.
		/// </summary>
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

		public virtual bool HasValue { get { return Value.HasValue; } }

		public virtual void ClearValue()
		{
			Value = null;
		}

		#endregion

		#region Properties

		DateBox date;
		TimeBox time;

		DateTime? storedValue;
		bool storedEnabled;

		DateTime? _value;
		public DateTime? Value
		{
			get { return _value; }
			set
			{
				var oldValue = _value;
				_value = value.HasValue ? value.Value : (DateTime?)null;
				date.Value = value;
				time.Value = value;

				// Assigning an equal value raises no event.
				if (_value != oldValue && ValueChanged != null)
					ValueChanged(this, new EventArgs());
			}
		}
		public string SqlValue { get { return Value.ToSql(); } }

		public string ReportValue { get { return Value.ToReport(); } }
		/// <summary>
		/// Built from the children's displayed text, not from Value.
		/// </summary>
		public string ReportParameterValue { get { return "{0} {1}".Arguments(date.Text, time.Text); } }

		public bool Optional { get { return date.Optional; } set { date.Optional = time.Optional = value; } }
		public bool ReadOnly
		{
			get { return date.ReadOnly; }
			set
			{
				date.ReadOnly = time.ReadOnly = value;
				if (ReadOnlyChanged != null)
					ReadOnlyChanged(this, new EventArgs());
			}
		}

		public bool Compact
		{
			get { return date.Compact; }
			set
			{
				date.Compact = time.Compact = value;
				if (CompactChanged != null)
					CompactChanged(this, new EventArgs());
			}
		}

		public virtual string CustomValidationMessage { get { return null; } }

		#endregion
	}
}
