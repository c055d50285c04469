/*
 * Exposes a settable Measure string, its length, and a MeasureChanged event.
 */
using System;

namespace Prineren.Library
{
    public interface IMeasurable
    {
        event EventHandler MeasureChanged;

        string Measure { get; set; }
        int MeasureLength { get; }
    }
}
