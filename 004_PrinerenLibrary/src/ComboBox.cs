using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Prineren.Library
{
	/// <summary>
	/// Drop-down choice over the rows of a table. The first column of a row is its value, the
	/// first column with a nonzero width is the text shown in the box; the widths are in
	/// characters and a zero width hides a column in the list. The rows come from the table given
	/// to the constructor or from SqlSelect run on the server, once, when they are first needed.
	/// </summary>
	public class ComboBox<T> : TextBox
	{
		/// <summary>
		/// Hides the base events, as in DateBox.
		/// </summary>
		public event EventHandler ValueChanged;
		public event EventHandler ValueModified;
		private readonly int[] columnWidths;
		private readonly Server server;
		private readonly string sqlSelect;
		private DataTable dataTable;
		private T _value;
		private T storedValue;
		private DropDownForm dropDownForm;

		public ComboBox(int[] columnWidths, DataTable dataTable) : this(columnWidths)
		{
			if (dataTable == null)
				throw new ArgumentNullException("dataTable");
			this.dataTable = dataTable;
		}

		/// <param name="sqlSelect">The select whose rows fill the box; null when a subclass
		/// overrides SqlSelect.</param>
		public ComboBox(int[] columnWidths, Server server, string sqlSelect) : this(columnWidths)
		{
			if (server == null)
				throw new ArgumentNullException("server");
			this.server = server;
			this.sqlSelect = sqlSelect;
		}

		private ComboBox(int[] columnWidths) : base(Math.Max(1, TextWidth(columnWidths)), true)
		{
			this.columnWidths = columnWidths;
		}

		private static int TextWidth(int[] columnWidths)
		{
			if (columnWidths == null)
				throw new ArgumentNullException("columnWidths");
			return columnWidths.FirstOrDefault(x => x > 0);
		}

		/// <summary>
		/// The select whose first column is the value and the next ones the texts.
		/// </summary>
		public virtual string SqlSelect()
		{
			return sqlSelect;
		}

		/// <summary>
		/// The rows to choose from, read from the server on first use.
		/// </summary>
		private DataTable DataTable
		{
			get
			{
				if (dataTable == null)
					dataTable = server.GetDataTable(SqlSelect());
				return dataTable;
			}
		}

		private int TextColumn
		{
			get
			{
				int index = Array.FindIndex(columnWidths, x => x > 0);
				return index < 0 ? 0 : index;
			}
		}

		private static T ToValue(object cell)
		{
			if (cell == null || cell == DBNull.Value)
				return default(T);
			Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
			return (T)Convert.ChangeType(cell, type);
		}

		private DataRow FindRow(T value)
		{
			if (value == null)
				return null;
			return DataTable.Rows.OfType<DataRow>().FirstOrDefault(x => EqualityComparer<T>.Default.Equals(ToValue(x[0]), value));
		}

		/// <summary>
		/// Typed text selects the row whose text it is, ignoring case; other text selects nothing.
		/// </summary>
		private T ParseText()
		{
			DataRow row = DataTable.Rows.OfType<DataRow>().FirstOrDefault(x => string.Equals(x[TextColumn].ToString().Trim(), Text, StringComparison.CurrentCultureIgnoreCase));
			return row == null ? default(T) : ToValue(row[0]);
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			try
			{
				if (!ReadOnly)
				{
					Value = ParseText();
				}
				base.OnValidating(e);
			}
			catch (Exception error)
			{
				e.Cancel = true;
				error.ShowError();
			}
		}

		protected override void DropDownButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Any earlier list is closed so only one drop-down is open at a time.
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
			Value = default(T);
		}

		/// <summary>
		/// The value of the chosen row; setting a value that no row has leaves the box empty.
		/// </summary>
		public new T Value
		{
			get
			{
				// Typed text that has not yet been matched is read first.
				if (Modified)
				{
					Value = ParseText();
				}
				return _value;
			}
			set
			{
				var preserveValue = _value;
				var preserveModified = Modified;

				DataRow row = FindRow(value);
				if (row != null)
				{
					_value = value;
					Text = row[TextColumn].ToString();
				}
				else
				{
					_value = default(T);
					Text = "";
				}
				Modified = false;

				if (!EqualityComparer<T>.Default.Equals(_value, preserveValue))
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

		public override bool HasValue
		{
			get
			{
				return Value != null;
			}
		}

		public override string SqlValue
		{
			get
			{
				object value = Value;
				if (value == null)
					return ExtensionMethods.SqlNull;
				if (value is int)
					return ((int)value).ToSql();
				if (value is decimal)
					return ((decimal)value).ToSql();
				if (value is bool)
					return ((bool)value).ToSql();
				if (value is DateTime)
					return ((DateTime)value).ToSql();
				return value.ToString().ToSql();
			}
		}

		/// <summary>
		/// Borderless list shown under the box; a click or Return chooses the row, Escape or losing
		/// focus just hides it.
		/// </summary>
		private class DropDownForm : System.Windows.Forms.Form
		{
			private ListView listView;
			private ComboBox<T> comboBox;
			private Size listSize;

			public DropDownForm(ComboBox<T> comboBox)
			{
				FormBorderStyle = FormBorderStyle.None;
				ShowInTaskbar = false;

				this.comboBox = comboBox;

				listView = new ListView();
				listView.View = View.Details;
				listView.FullRowSelect = true;
				listView.MultiSelect = false;
				listView.HideSelection = false;
				listView.HeaderStyle = ColumnHeaderStyle.None;
				listView.Dock = DockStyle.Fill;

				var visibleColumns = Enumerable.Range(0, comboBox.columnWidths.Length).Where(x => comboBox.columnWidths[x] > 0).ToArray();
				foreach (int column in visibleColumns)
				{
					listView.Columns.Add("", Metrics.GetPreferredTextBoxWidth(comboBox.columnWidths[column]));
				}

				foreach (DataRow row in comboBox.DataTable.Rows)
				{
					var item = new ListViewItem(visibleColumns.Select(x => row[x].ToString()).ToArray());
					item.Tag = row;
					listView.Items.Add(item);
					// The list opens on the current row.
					if (comboBox.HasValue && EqualityComparer<T>.Default.Equals(ToValue(row[0]), comboBox.Value))
					{
						item.Selected = true;
						item.Focused = true;
					}
				}

				listView.ItemActivate += listView_ItemActivate;
				listView.Click += listView_ItemActivate;
				listView.PreviewKeyDown += listView_PreviewKeyDown;

				// One text box height a row, at most 15 rows, and the vertical scroll bar beside
				// the columns; never narrower than the box.
				Size border = SystemInformation.Border3DSize.Multiply(2);
				int height = Math.Min(comboBox.DataTable.Rows.Count, 15) * (Metrics.GetPreferredTextBoxHeight(false) + Metrics.EmSize25);
				int width = listView.Columns.OfType<ColumnHeader>().Sum(x => x.Width) + SystemInformation.VerticalScrollBarWidth;
				listSize = new Size(Math.Max(comboBox.Width, width + border.Width), height + border.Height);
				Controls.Add(listView);
				StartPosition = FormStartPosition.Manual;
				Location = comboBox.Parent.PointToScreen(new Point(comboBox.Left, comboBox.Bottom));

				Show();
			}

			protected override void OnLayout(LayoutEventArgs e)
			{
				try
				{
					base.OnLayout(e);
					ClientSize = listSize;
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
					Location = comboBox.Parent.PointToScreen(new Point(comboBox.Left, comboBox.Bottom));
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
					Hide();
				}
				catch (Exception error)
				{
					error.ShowError();
				}
			}

			private void listView_ItemActivate(object sender, EventArgs e)
			{
				try
				{
					if (listView.SelectedItems.Count == 0)
						return;
					Hide();
					// Marked as modified so the change is reported through ValueModified as a
					// user edit.
					comboBox.Modified = true;
					comboBox.Value = ToValue((listView.SelectedItems[0].Tag as DataRow)[0]);
				}
				catch (Exception error)
				{
					error.ShowError();
				}
			}

			private void listView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
			{
				try
				{
					if (e.KeyCode == Keys.Return)
					{
						listView_ItemActivate(sender, e);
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
		}
	}
}
