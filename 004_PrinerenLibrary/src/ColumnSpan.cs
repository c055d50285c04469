/*
 * Holds an inclusive range of grid columns, both by name and by index. The constructor looks up
 * each name's index once through the grid's name indexer. It rejects a null grid, a name that
 * fails HasValue(), and a range whose start comes after its end.
 */
using System;

namespace Prineren.Library
{
    public class ColumnSpan
    {
        int startIndex;
        int endIndex;
        string startColumnName;
        string endColumnName;

        public ColumnSpan(Grid grid, string startColumnName, string endColumnName)
        {
            if (grid == null)
                throw new ArgumentNullException("grid");
            if (!startColumnName.HasValue())
                throw new ArgumentNullException("startColumnName");
            if (!endColumnName.HasValue())
                throw new ArgumentNullException("endColumnName");

            this.startColumnName = startColumnName;
            this.endColumnName = endColumnName;
            // The indices are looked up only here and are never recomputed; the getters below
            // return these cached values.
            startIndex = grid[startColumnName].Index;
            endIndex = grid[endColumnName].Index;
            // Equal indices are allowed and give a one-column span; for example, start 2 and end 2
            // covers only column 2.
            if (startIndex > endIndex)
                throw new ArgumentException("startIndex > endIndex");
        }

        public string StartColumnName
        {
            get
            {
                return startColumnName;
            }
        }

        public string EndColumnName
        {
            get
            {
                return endColumnName;
            }
        }

        public int StartIndex
        {
            get
            {
                return startIndex;
            }
        }

        public int EndIndex
        {
            get
            {
                return endIndex;
            }
        }
    }
}
