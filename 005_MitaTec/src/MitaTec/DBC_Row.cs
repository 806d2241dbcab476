using System.Collections.Generic;

namespace MitaTec
{
    /// <summary>
    /// One row of a DBC table: the row's text values by column name.
    /// </summary>
    public class DBC_Row
    {
        private Dictionary<string, string> m_Fields = new Dictionary<string, string>();

        internal DBC_Row(string[] columns, string[] values)
        {
            for (int i = 0; i < columns.Length && i < values.Length; i++)
            {
                m_Fields[columns[i]] = values[i];
            }
        }

        /// <summary>
        /// The value of a column, or null when the table has no such column.
        /// </summary>
        internal string SelectFieldByName(string name)
        {
            string value;
            m_Fields.TryGetValue(name, out value);
            return value;
        }
    }
}
