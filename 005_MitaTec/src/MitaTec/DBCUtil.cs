using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace MitaTec
{
    /// <summary>
    /// Reads DBC tables (tab-separated text: a header line of column names, then one row per
    /// line; empty lines and lines starting with '#' are skipped) and the values of their rows.
    /// </summary>
    public static class DBCUtil
    {
        /// <summary>
        /// The column's value as a number of type T. A missing, empty or unreadable value gives
        /// defaultValue, and is logged as an error when isMust is set.
        /// </summary>
        public static T ExtractNumeric<T>(DBC_Row node, string name, T defaultValue, bool isMust)
        {
            string text = node.SelectFieldByName(name);
            if (!string.IsNullOrEmpty(text))
            {
                try
                {
                    return (T)Convert.ChangeType(text.Trim(), typeof(T), CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                }
                catch (OverflowException)
                {
                }
            }
            if (isMust)
            {
                GameLogger.ErrorLogFormat("DBC column {0} has no {1} value: '{2}'", name, typeof(T).Name, text);
            }
            return defaultValue;
        }

        /// <summary>
        /// The column's text. A missing or empty value gives defaultValue, and is logged as an
        /// error when isMust is set.
        /// </summary>
        public static string ExtractString(DBC_Row node, string name, string defaultValue, bool isMust)
        {
            string text = node.SelectFieldByName(name);
            if (!string.IsNullOrEmpty(text))
            {
                return text;
            }
            if (isMust)
            {
                GameLogger.ErrorLogFormat("DBC column {0} has no value", name);
            }
            return defaultValue;
        }

        /// <summary>
        /// The rows of a DBC file; an empty list when the file is not there.
        /// </summary>
        internal static List<DBC_Row> ReadRows(string path)
        {
            List<DBC_Row> rows = new List<DBC_Row>();
            if (!File.Exists(path))
            {
                GameLogger.ErrorLog("DBC file not found: " + path);
                return rows;
            }
            string[] columns = null;
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] values = line.Split('\t');
                if (columns == null)
                {
                    columns = values;
                }
                else
                {
                    rows.Add(new DBC_Row(columns, values));
                }
            }
            return rows;
        }
    }
}
