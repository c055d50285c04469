/*
 * Declares the SumCondition options and a grid column that keeps an icon array. It passes the
 * header, the column named by iconIndexColumnName, a fixed 3 and centre alignment to the
 * GridColumn base.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Prineren.Library
{
    public enum SumCondition { Always, WhenAllHasValue, WhenAnyHasValue }

    public class IconGridColumn : GridColumn
    {
        Icon[] icons;

        public IconGridColumn(string headerText, string iconIndexColumnName, Icon[] icons)
            : base(headerText, iconIndexColumnName, 3, HorizontalAlignment.Center)
        {
            // A null array is rejected, but an empty array is accepted.
            if (icons == null)
                throw new ArgumentNullException("icons");
            this.icons = icons;
        }

        public Icon[] Icons
        {
            get
            {
                return icons;
            }
        }
    }
}
