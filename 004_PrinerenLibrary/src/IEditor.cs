/*
 * Contract for editors: change events, store, restore and clear of the value, optional, read-only
 * and compact flags, and string forms for SQL, reports and validation. GridExtender docks any
 * IEditor added to a column panel so it fills the panel.
 */
using System;

namespace Prineren.Library
{
    public interface IEditor
    {
        event EventHandler ReadOnlyChanged;
        event EventHandler CompactChanged;
        event EventHandler ValueChanged;
        event EventHandler ValueModified;

        void StoreValue();
        void RestoreValue();
        void ClearValue();

        bool HasValue { get; }
        bool Optional { get; set; }
        bool ReadOnly { get; set; }
        bool Compact { get; set; }

        string SqlValue { get; }
        string ReportValue { get; }
        string ReportParameterValue { get; }
        string CustomValidationMessage { get; }
    }
}
