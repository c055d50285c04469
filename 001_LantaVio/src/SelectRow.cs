using System;
using System.ComponentModel;

namespace LantaVio
{
    /// <summary>
    /// Lets whole entries be serialized, for example a list of choices kept between requests.
    /// </summary>
    [Serializable()]
    public class SelectRow
    {
        private string _text;
        private string _value;

        public SelectRow()
        {
            this._text = "";
            // -1 is the default value, so that an entry with nothing selected has no real value.
            this._value = "-1";
        }

        /// <summary>
        /// Arguments are stored unchecked, so passing null leaves Value null instead of the "-1"
        /// marker used by the parameterless constructor.
        /// </summary>
        public SelectRow(string text, string value)
        {
            // Use the properties so that any handling in their setters is applied.
            this.Text = text;
            this.Value = value;
        }

        // Attribute enables binding to list controls.
        [DataObjectField(false)]
        public string Text
        {
            get { return this._text; }
            set { this._text = value; }
        }

        // Attribute enables binding to list controls.
        [DataObjectField(true)]
        public string Value
        {
            // Value is the key field of the entry, so duplicates within one list make entries
            // indistinguishable.
            get { return this._value; }
            set { this._value = value; }
        }
    }
}
