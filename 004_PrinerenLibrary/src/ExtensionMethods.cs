/*
 * Collects shared helpers used across the library. One group turns values into SQL literal text
 * and into report text, mapping nulls to the SqlNull and ReportNull constants. Another converts
 * database cells or strings back into nullable values, treating null, DBNull and blank text as
 * null. Recursive walks over control trees select the first focusable control, clear editors and
 * grids, or apply defaults. The rest covers size and color arithmetic, Monday-based week bounds,
 * message boxes titled with the product name, registry and command-line lookups, SQL calls
 * forwarded to a Server, embedded SQL resources read through Server.GetSqlBatch, and removal of
 * redundant menu items and separators.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Globalization;

namespace Prineren.Library
    {
    public static class ExtensionMethods
        {
        /// <summary>
        /// Returned by the report conversions for a null or blank input.
        /// </summary>
        public const string ReportNull = "";
        /// <summary>
        /// Unquoted SQL keyword returned by the SQL conversions for a null or blank input.
        /// </summary>
        public const string SqlNull = "null";

        public static string ToSql(this bool value)
            {
            // Booleans become bit literals, 1 or 0.
            return value == true ? "1" : "0";
            }

        public static string ToSql(this int value)
            {
            // Invariant culture keeps the decimal point and omits group separators whatever the
            // user's culture, so 1234.5 gives 1234.5 and never 1234,5.
            return value.ToString(CultureInfo.InvariantCulture.NumberFormat);
            }

        public static string ToSql(this decimal value)
            {
            return value.ToString(CultureInfo.InvariantCulture.NumberFormat);
            }

        public static string ToSql(this DateTime value)
            {
            // Formats with the invariant general pattern, month/day/year followed by the time, and
            // wraps the result in single quotes.
            return "'{0}'".Arguments(value.ToString(CultureInfo.InvariantCulture.DateTimeFormat));
            }

        public static string ToSql(this string value)
            {
            // Null or whitespace-only text becomes SqlNull; otherwise each single quote is doubled
            // before trimming and quoting, so O'Brien gives 'O''Brien'.
            return value.HasValue()
                    ? "'{0}'".Arguments(value.Replace("'", "''").Trim())
                    : SqlNull;
            }

        /// <summary>
        /// The nullable overloads here and below delegate to the plain ones and return SqlNull for
        /// null.
        /// </summary>
        public static string ToSql(this bool? value)
            {
            return value != null ? value.Value.ToSql() : SqlNull;
            }

        public static string ToSql(this int? value)
            {
            return value != null ? value.Value.ToSql() : SqlNull;
            }

        public static string ToSql(this decimal? value)
            {
            return value != null ? value.Value.ToSql() : SqlNull;
            }

        public static string ToSql(this DateTime? value)
            {
            return value != null ? value.Value.ToSql() : SqlNull;
            }

        public static string ToReport(this bool value)
            {
            // Unlike the SQL forms, the number and date report overloads below format with the
            // current culture.
            return value == true ? "1" : "0";
            }

        public static string ToReport(this int value)
            {
            return value.ToString();
            }

        public static string ToReport(this decimal value)
            {
            return value.ToString();
            }

        public static string ToReport(this DateTime value)
            {
            return value.ToString();
            }

        public static string ToReport(this string value)
            {
            // Non-blank text is returned untouched, not trimmed.
            return value.HasValue()
                    ? value
                    : ReportNull;
            }

        /// <summary>
        /// The nullable overloads delegate to the plain ones and return ReportNull for null.
        /// </summary>
        public static string ToReport(this bool? value)
            {
            return value != null ? value.Value.ToReport() : ReportNull;
            }

        public static string ToReport(this int? value)
            {
            return value != null ? value.Value.ToReport() : ReportNull;
            }

        public static string ToReport(this decimal? value)
            {
            return value != null ? value.Value.ToReport() : ReportNull;
            }

        public static string ToReport(this DateTime? value)
            {
            return value != null ? value.Value.ToReport() : ReportNull;
            }

        public static string ToStr(this object value)
            {
            if (value == null || value == DBNull.Value)
                {
                return null;
                }

            // Trims the text and returns null when nothing is left, so a cell holding only spaces
            // reads as null.
            var str = Convert.ToString(value).Trim();

            return str.HasValue()
                ? str
                : null;
            }

        public static bool? ToBool(this object value)
            {
            if (value == null || value == DBNull.Value)
                {
                return null;
                }

            // Goes through Convert.ToInt32, so any nonzero number counts as true, while text such
            // as "true" fails to convert and throws.
            return Convert.ToInt32(value) != 0;
            }

        public static int? ToInt(this object value)
            {
            if (value == null || value == DBNull.Value)
                {
                return null;
                }

            return Convert.ToInt32(value);
            }

        public static decimal? ToDecimal(this object value)
            {
            if (value == null || value == DBNull.Value)
                {
                return null;
                }

            return Convert.ToDecimal(value);
            }

        public static DateTime? ToDateTime(this object value)
            {
            if (value == null || value == DBNull.Value)
                {
                return null;
                }

            return Convert.ToDateTime(value);
            }

        public static bool? ToBool(this string value)
            {
            // Unlike the object overload, this accepts only "True" or "False" in any letter case;
            // text such as "1" throws.
            return value.HasValue() ? Convert.ToBoolean(value) : (bool?) null;
            }

        public static int? ToInt(this string value, bool applySqlCulture)
            {
            if (!value.HasValue())
                {
                return null;
                }

            // Pass true for text written by the SQL conversions, which use the invariant culture;
            // false parses with the current culture.
            return applySqlCulture
                ? Convert.ToInt32(value, CultureInfo.InvariantCulture.NumberFormat)
                : Convert.ToInt32(value);
            }

        public static decimal? ToDecimal(this string value, bool applySqlCulture)
            {
            if (!value.HasValue())
                {
                return null;
                }

            return applySqlCulture
                ? Convert.ToDecimal(value, CultureInfo.InvariantCulture.NumberFormat)
                : Convert.ToDecimal(value);
            }

        public static DateTime? ToDateTime(this string value, bool applySqlCulture)
            {
            if (!value.HasValue())
                {
                return null;
                }

            // With applySqlCulture true this reads the invariant pattern that ToSql(DateTime)
            // writes, once the quotes are removed.
            return applySqlCulture
                ? Convert.ToDateTime(value, CultureInfo.InvariantCulture.DateTimeFormat)
                : Convert.ToDateTime(value);
            }

        public static void SelectControl(this Control control)
            {
            // A hidden control is first made visible by switching the nearest enclosing TabPage
            // into its TabControl.
            if (!control.Visible)
                {
                Control parent = control.Parent;
                // Stops at the first TabPage ancestor, so when tab controls are nested only the
                // innermost tab is switched.
                while (parent != null && !(parent is TabPage))
                    {
                    parent = parent.Parent;
                    }
                if (parent != null && parent is TabPage)
                    {
                    var tabPage = parent as TabPage;
                    if (tabPage.Parent != null)
                        {
                        (tabPage.Parent as TabControl).SelectedTab = tabPage;
                        }
                    }
                }
            // Checked again because the control may still be hidden, in which case nothing is
            // selected.
            if (control.Visible)
                {
                control.SelectControlRecursion();
                }
            }

        static bool SelectControlRecursion(this Control control)
            {
            // Depth-first search that returns true as soon as one control has taken the selection,
            // which stops the search.
            if (control.CanSelect)
                {
                control.Select();

                return true;
                }

            foreach (Control child in control.Controls)
                {
                if (child.SelectControlRecursion())
                    {
                    return true;
                    }
                }

            return false;
            }

        public static void ClearData(this Control control)
            {
            control.ClearDataRecursion();
            }

        static void ClearDataRecursion(this Control control)
            {
            // Editors are cleared unless they are Entry.Measure, and grids lose their data source;
            // the walk then continues into the children in every case.
            if (control is IEditor
                    && !(control is Entry.Measure))
                {
                (control as IEditor).ClearValue();
                }
            else if (control is Grid)
                {
                ((Grid) control).DataSource = null;
                }

            foreach (Control child in control.Controls)
                {
                child.ClearDataRecursion();
                }
            }

        public static void SetDefaults(this Control control)
            {
            control.SetDefaultsRecursion();
            }

        static void SetDefaultsRecursion(this Control control)
            {
            // Unlike ClearData, the walk stops at an IDefault control and does not visit its
            // children.
            if (control is IDefault)
                {
                (control as IDefault).SetDefault();
                }
            else
                foreach (Control child in control.Controls)
                    {
                    child.SetDefaultsRecursion();
                    }
            }

        /// <summary>
        /// Checks the 'HasValue' status of a single IEditor related to a database operation and raises an appropriately worded exception
        /// </summary>
        public static void ValidateValuePresence(this IEditor editor)
            {
            // Requires the editor to be a Control whose parent is an Entry, since the message is
            // built from that Entry's label text.
            if (!editor.HasValue)
                {
                throw new Exception(global::Resx.Prineren.Library.ExtensionMethods.xFieldHasNoValue.Arguments((((Control)editor).Parent as Entry).LabelText));
                }
            }

        /// <summary>
        /// Checks the 'HasValue' status of a single IEditor related to a database operation and raises an appropriately worded exception
        /// </summary>
        public static void ValidateValueAbsence(this IEditor editor)
            {
            if (editor.HasValue)
                {
                throw new Exception(global::Resx.Prineren.Library.ExtensionMethods.xFieldHasValue.Arguments((((Control)editor).Parent as Entry).LabelText));
                }
            }

        public static Size Add(this Size size, double component)
            {
            // Adds the same amount to both sides and rounds halves away from zero, so a width of
            // 10 plus 2.5 gives 13.
            var w = (int) Math.Round(size.Width + component, MidpointRounding.AwayFromZero);
            var h = (int) Math.Round(size.Height + component, MidpointRounding.AwayFromZero);
            return new Size(w, h);
            }

        public static Size Multiply(this Size size, double multiplier)
            {
            // A size of 75 by 23 times 1.5 gives 112.5 by 34.5, which round to 113 by 35.
            var w = (int) Math.Round(size.Width*multiplier, MidpointRounding.AwayFromZero);
            var h = (int) Math.Round(size.Height*multiplier, MidpointRounding.AwayFromZero);

            return new Size(w, h);
            }

        public static Color Multiply(this Color color, double multiplier)
            {
            // Scales each channel with truncation and caps it at 255, keeping alpha; a red channel
            // of 200 times 1.5 gives 255, not 300.
            int red = Math.Min((int) (color.R*multiplier), 255);
            int green = Math.Min((int) (color.G*multiplier), 255);
            int blue = Math.Min((int) (color.B*multiplier), 255);

            return Color.FromArgb(color.A, red, green, blue);
            }

        public static Color Blend(this Color color, Color addToBlend)
            {
            // Integer averaging truncates, so channels 255 and 0 blend to 127.
            var alpha = (color.A + addToBlend.A)/2;
            var red = (color.R + addToBlend.R)/2;
            var green = (color.G + addToBlend.G)/2;
            var blue = (color.B + addToBlend.B)/2;

            return Color.FromArgb(alpha, red, green, blue);
            }

        public static DateTime WeekStartDate(this DateTime dateTime)
            {
            // Weeks run Monday to Sunday: Wednesday, enum value 3, steps back two days to Monday,
            // and Sunday steps back six; the time of day is dropped.
            return dateTime.DayOfWeek == DayOfWeek.Sunday
                ? dateTime.Date.AddDays(-6)
                : dateTime.Date.AddDays(-(int) dateTime.DayOfWeek + 1);
            }

        public static DateTime WeekEndDate(this DateTime dateTime)
            {
            // Sunday of the same Monday-based week, at midnight.
            return dateTime.WeekStartDate().AddDays(6);
            }

        public static bool HasValue(this string s)
            {
            // Whitespace-only text counts as having no value.
            return s != null && s.Trim() != string.Empty;
            }

        public static void ShowInformation(this string message)
            {
            MessageBox.Show(
                message,
                Application.ProductName,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            }

        public static void ShowWarningInformation(this string message)
            {
            MessageBox.Show(message,
                            Application.ProductName,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
            }

        public static bool ShowQuestion(this string message)
            {
            // The second button, No, is the default, so pressing Enter does not confirm.
            return MessageBox.Show(message,
                                   Application.ProductName,
                                   MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question,
                                   MessageBoxDefaultButton.Button2) == DialogResult.Yes;
            }

        public static bool ShowWarningQuestion(this string message)
            {
            return MessageBox.Show(message,
                                   Application.ProductName,
                                   MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Warning,
                                   MessageBoxDefaultButton.Button2) == DialogResult.Yes;
            }

        public static string Arguments(this string format, params object[] args)
            {
            // Shorthand for string.Format with this string as the format.
            return string.Format(format, args);
            }

        public static string GetMachineRegistryValue(this string keyName, string valueName)
            {
            string value = null;

            // Opened read-only; the result is null when the key or the value name is missing or
            // the value's text is blank.
            RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName);

            if (key != null && key.GetValueNames().Any(x => (x == valueName)))
                {
                // Non-string registry values are turned into text with ToString.
                value = key.GetValue(valueName).ToString();

                if (value.Trim() == "")
                    {
                    value = null;
                    }
                }

            return value;
            }

        public static string GetUserRegistryValue(this string keyName, string valueName)
            {
            string value = null;

            RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName);

            if (key != null && key.GetValueNames().Any(x => (x == valueName)))
                {
                value = key.GetValue(valueName).ToString();

                if (value.Trim() == "")
                    {
                    value = null;
                    }
                }

            return value;
            }

        public static void SetMachineRegistryValue(this string keyName, string valueName, string value)
            {
            // Creates the key path when it is missing, then reopens it writable before writing the
            // value as a string.
            RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName, true);

            if (key == null)
                {
                Registry.LocalMachine.CreateSubKey(keyName);

                key = Registry.LocalMachine.OpenSubKey(keyName, true);
                }

            key.SetValue(valueName, value);
            }

        public static void SetUserRegistryValue(this string keyName, string valueName, string value)
            {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName, true);

            if (key == null)
                {
                Registry.CurrentUser.CreateSubKey(keyName);

                key = Registry.CurrentUser.OpenSubKey(keyName, true);
                }

            key.SetValue(valueName, value);
            }

        public static void DeleteMachineRegistryKey(this string keyName)
            {
            // The existence check matters because DeleteSubKeyTree throws when the key is absent.
            if (Registry.LocalMachine.OpenSubKey(keyName) != null)
                {
                Registry.LocalMachine.DeleteSubKeyTree(keyName);
                }
            }

        public static void DeleteUserRegistryKey(this string keyName)
            {
            if (Registry.CurrentUser.OpenSubKey(keyName) != null)
                {
                Registry.CurrentUser.DeleteSubKeyTree(keyName);
                }
            }

        public static string GetCommandLineArgumentValue(this string[] arguments, string argumentKey)
            {
            // Matches the first argument that begins with the key, so key /mode: and argument
            // "/mode: fast " give fast; no match or an empty remainder gives null.
            var value = arguments.FirstOrDefault(x => x.StartsWith(argumentKey));

            if (value.HasValue())
                {
                value = value.Substring(argumentKey.Length).Trim();
                }

            return value.HasValue()
                ? value
                : null;
            }

        public static bool GetCommandLineArgumentPresence(this string[] arguments, string argumentKey)
            {
            // Prefix match, so a key of /s is also found in /server.
            return arguments.Any(x => x.StartsWith(argumentKey));
            }

        public static void Execute(this string sql, Server targetServer)
            {
            // These SQL shortcuts only reverse the call order, forwarding the text to the given
            // Server.
            targetServer.Execute(sql);
            }

        public static DataSet GetDataSet(this string sql, Server targetServer)
            {
            return targetServer.GetDataSet(sql);
            }

        public static DataTable GetDataTable(this string sql, Server targetServer)
            {
            return targetServer.GetDataTable(sql);
            }

        public static DataRow GetDataRow(this string sql, Server targetServer)
            {
            return targetServer.GetDataRow(sql);
            }

        public static object GetDataCell(this string sql, Server targetServer)
            {
            return targetServer.GetDataCell(sql);
            }

        public static string[] CreateArray(this string item, int length)
            {
            // Every slot holds the same string; a length of 0 gives an empty array.
            var array = new string[length];
            for (int i = 0; i < length; i++)
                {
                array[i] = item;
                }
            return array;
            }

        public static void ShowError(this Exception exception)
            {
            // Shows the deepest inner exception's message, so a wrapped failure reports its root
            // cause.
            MessageBox.Show(exception.InnermostException().Message,
                            Application.ProductName,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            }

        public static Exception InnermostException(this Exception exception)
            {
            while (exception.InnerException != null)
                {
                exception = exception.InnerException;
                }
            return exception;
            }

        public static List<string> GetSqlBatch(this object targetObject)
            {
            // Resource name is the runtime type's full name plus .sql, read from the assembly that
            // called this method; a missing resource yields a null stream, which makes the
            // StreamReader constructor throw.
            string resourceName = "{0}.sql".Arguments(targetObject.GetType().FullName);

            using (Stream stream = Assembly.GetCallingAssembly().GetManifestResourceStream(resourceName))
            using (var sr = new StreamReader(stream))
                {
                return Server.GetSqlBatch(sr);
                }
            }

        public static List<string> GetSqlBatch(this object targetObject, string batchName)
            {
            // Named variant: full type name, a dot, the batch name, then .sql.
            string resourceName = "{0}.{1}.sql".Arguments(targetObject.GetType().FullName, batchName);

            using (Stream stream = Assembly.GetCallingAssembly().GetManifestResourceStream(resourceName))
            using (var sr = new StreamReader(stream))
                {
                return Server.GetSqlBatch(sr);
                }
            }

        public static void AddColumns(this DataGridViewColumnCollection list, IEnumerable<GridColumn> columns)
            {
            foreach (GridColumn item in columns)
                {
                // Columns are added in the order given.
                list.Add(item);
                }
            }

        public static void AddColumns(this List<GridColumn> list, IEnumerable<GridColumn> columns)
            {
            list.AddRange(columns);
            }

        public static void RemoveRedundantMenuItems(this ToolStripItemCollection items)
            {
            // Walks a snapshot so items can be removed mid-loop; only menu items are checked, so
            // other item types stay.
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>().ToArray())
                {
                if (item.DropDownItems.Count > 0)
                    {
                    // Submenus are cleaned first, and their parent is removed if nothing is left
                    // in them.
                    item.DropDownItems.RemoveRedundantMenuItems();

                    if (item.DropDownItems.Count == 0)
                        {
                        items.Remove(item);
                        }
                    }
                else if (!item.Available)
                    {
                    // A leaf item is removed when it is not Available.
                    items.Remove(item);
                    }
                }

            items.RemoveRedundantMenuSeparators();
            }

        static void RemoveRedundantMenuSeparators(this ToolStripItemCollection items)
            {
            // A separator goes when it is first, last, or directly followed by another separator,
            // judged against the collection as it stands after earlier removals: Sep, A, Sep, Sep,
            // B, Sep ends as A, Sep, B.
            foreach (ToolStripSeparator separator in items.OfType<ToolStripSeparator>().ToArray())
                {
                var itemsOfAllTypes = items.OfType<ToolStripItem>();

                if (separator == itemsOfAllTypes.First())
                    {
                    items.Remove(separator);
                    }
                else if (separator == itemsOfAllTypes.Last())
                    {
                    items.Remove(separator);
                    }
                else if (itemsOfAllTypes
                             .SkipWhile(x => (x != separator))
                             .Skip(1)
                             .First() is ToolStripSeparator)
                    {
                    items.Remove(separator);
                    }
                }
            }

        public static void EqualizeWidth(this GridColumn[] columns)
            {
            // Needs at least one column, since Max throws on an empty array; every column then
            // takes the widest column's width.
            int maxWidth = columns.Max(x => x.Width);

            foreach (GridColumn column in columns)
                {
                column.Width = maxWidth;
                }
            }
        }
    }
