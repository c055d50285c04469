/*
 * An abstract grid column whose values come from a fixed list of option strings. It is sized to
 * the longest option, and its saved width key is the full name of the concrete type, so all
 * columns of one subclass share one saved width.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Prineren.Library
{
    public abstract class OptionGridColumn : GridColumn
    {
        private string[] options;

        public OptionGridColumn(string headerText, string optionIndexColumnName, string[] options)
            : base(headerText, optionIndexColumnName, options.Max(x => x.Length), HorizontalAlignment.Left)
        {
            if (options == null)
                throw new ArgumentNullException("options");
            this.options = options;
            CustomWidthKey = GetType().FullName;
        }

        public string[] Options
        {
            get { return options; }
        }
    }
}
