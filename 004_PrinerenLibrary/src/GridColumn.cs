/*
 * A non-sortable text column for a data grid. Its width follows the data length, the words of the
 * header and an optional saved width per user. The column name also serves as the data property
 * name. A measure unit, if set, is shown in parentheses on a second header line. Setting
 * HeaderText, Length or CustomWidthKey recomputes the width, while setting Measure only rebuilds
 * the header text.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace Prineren.Library
{
	public class GridColumn : DataGridViewTextBoxColumn
	{
        /// <summary>
        /// Длина поля данных, при которой (и менее) надо дополнительно расширить колонку.
        /// </summary>
        public const int PaddingCorrectionMinLength = 3;
        /// <summary>
        /// Величина дополнительного расширения колонки (в пикселях).
        /// </summary>
        public const int PaddingCorrectionWidth = 8;
        private string headerText;
        private string measure;
        private int length;
        private string customWidthKey;
        private string backColorColumnName;

        public GridColumn(string headerText, string columnName, int length, HorizontalAlignment alignment)
        {
            if (headerText == null)
                throw new ArgumentNullException("headerText");
            Name = columnName;
            // Length is assigned before HeaderText so that when the header setter recomputes the
            // width, the data length is already in place.
            Length = length;
            HeaderText = headerText;

            HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Clicking the header of this column never sorts the grid.
            SortMode = DataGridViewColumnSortMode.NotSortable;
            switch (alignment)
            {
                case HorizontalAlignment.Left:
                    DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    break;
                case HorizontalAlignment.Center:
                    DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    break;
                case HorizontalAlignment.Right:
                    DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    break;
            }
        }
        
        /// <summary>
        /// With a measure the header becomes two lines; for example, header "Weight" and measure
        /// "kg" give "Weight", a line break, then "(kg)".
        /// </summary>
        private void UpdateHeaderText()
        {
            if (measure.HasValue())
                base.HeaderText = "{0}\n({1})".Arguments(headerText, measure);
            else
                base.HeaderText = headerText;
        }

        private void UpdateWidth()
        {
            int dataWidth;
            // Fields of up to three characters get 8 extra pixels on top of the preferred text box
            // width, so a length of 2 yields the preferred width for 2 plus 8.
            if (Length <= PaddingCorrectionMinLength)
                dataWidth = Metrics.GetPreferredTextBoxWidth(length) + PaddingCorrectionWidth;
            else
                dataWidth = Metrics.GetPreferredTextBoxWidth(length);

            if (CustomWidthKey.HasValue())
            {
                // A width saved under the current user's registry key for resized columns, looked
                // up by CustomWidthKey, replaces the computed data width only if it parses as a
                // positive integer; text, zero or a negative number keep the computed width.
                var resizedColumnWidth = ExtensionMethods.GetUserRegistryValue("Software\\Prineren\\ResizedColumns", CustomWidthKey);
                int validCustomWidth; // пользовательская ширина не может быть нулевой или отрицательной
                if (int.TryParse(resizedColumnWidth, out validCustomWidth) && validCustomWidth > 0)
                    dataWidth = validCustomWidth;
            }

            int headerWidth;
            if (headerText.HasValue())
            {
                // The header can wrap at spaces and line breaks, so it needs only the width of its
                // widest word plus 8 pixels; for "Unit price", the wider of "Unit" and "price"
                // counts. The measure is not included.
                string[] words = headerText.Split(new char[] { ' ', '\n' });
                headerWidth = words.Max(x => Metrics.GetTextSize(x, Control.DefaultFont).Width) + PaddingCorrectionWidth;
            }
            else
                headerWidth = 0;

            // Taking the larger value means a saved custom width never narrows the column below
            // its widest header word.
            Width = Math.Max(dataWidth, headerWidth);
        }

        /// <summary>
        /// Имя поля данных. Используется как уникальный ключ колонки.
        /// </summary>
        public new string Name
        {
            get { return base.Name; }
            // Name and DataPropertyName are always set together and stay equal; a value without
            // content is rejected.
            private set
            {
                if (!value.HasValue())
                    throw new ArgumentNullException("value");
                base.Name = value;
                base.DataPropertyName = value;
            }
        }
                
        /// <summary>
        /// Имя поля данных.
        /// </summary>
        public new string DataPropertyName
        {
            get { return base.DataPropertyName; }
            // This mirrors the Name setter, so assigning either property keeps both equal.
            private set
            {
                if (!value.HasValue())
                    throw new ArgumentNullException("value");
                base.Name = value;
                base.DataPropertyName = value;
            }
        }

        /// <summary>
        /// Текст заголовка колонки.
        /// </summary>
        public new string HeaderText
        {
            get { return headerText; }
            set
            {
                // Null is rejected, but an empty header is allowed and gives a header width of
                // zero.
                if (value == null)
                    throw new ArgumentNullException("value");
                headerText = value;
                UpdateHeaderText();
                UpdateWidth();
            }
        }

        /// <summary>
        /// Единица измерения. Дополняет текст заголовка. При задании вычисляется новое значение текста заголовка.
        /// </summary>
        public string Measure
        {
            get { return measure; }
            set
            {
                // The width is not recomputed because the header width depends only on the header
                // text, not on the measure.
                measure = value;
                UpdateHeaderText();
            }
        }

        /// <summary>
        /// Максимальная допустимая длина данных.
        /// </summary>
        public int Length
        {
            get { return length; }
            set
            {
                // Lengths of zero or less are rejected before any width is computed.
                if (value <= 0)
                    throw new ArgumentException("value <= 0");
                length = value;
                UpdateWidth();
            }
        }

        /// <summary>
        /// Ключ пользовательской ширины колонки.
        /// </summary>
        public string CustomWidthKey
        {
            get { return customWidthKey; }
            set
            {
                // A null or empty key also triggers a recompute, and then no saved width is used.
                customWidthKey = value;
                UpdateWidth();
            }
        }

        /// <summary>
        /// Имя столбца, определяющего цвет фона ячейки.
        /// </summary>
        public string BackColorColumnName
        {
            get { return backColorColumnName; }
            set
            {
                backColorColumnName = value;
            }
        }
    }
}
