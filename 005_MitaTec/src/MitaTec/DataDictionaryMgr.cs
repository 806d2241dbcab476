using System.Collections.Generic;
using System.IO;

namespace MitaTec
{
    /// <summary>
    /// An engine data table: rows of type T by their id.
    /// </summary>
    public class DataDictionaryMgr<T> where T : IData, new()
    {
        private Dictionary<int, T> m_Data = new Dictionary<int, T>();

        /// <summary>
        /// A row with an id already present replaces the old one.
        /// </summary>
        public void AddData(T data)
        {
            m_Data[data.GetId()] = data;
        }

        /// <summary>
        /// Adds the rows of a DBC file (file is relative to root when root is given); rows whose
        /// CollectDataFromDBC fails are skipped. Returns false when the file has no rows.
        /// </summary>
        public bool CollectDataFromDBC(string file, string root)
        {
            string path = string.IsNullOrEmpty(root) ? file : Path.Combine(root, file);
            List<DBC_Row> rows = DBCUtil.ReadRows(path);
            foreach (DBC_Row row in rows)
            {
                T data = new T();
                if (data.CollectDataFromDBC(row))
                {
                    AddData(data);
                }
            }
            return rows.Count > 0;
        }

        public T GetDataById(int id)
        {
            T data;
            m_Data.TryGetValue(id, out data);
            return data;
        }

        public int GetDataCount()
        {
            return m_Data.Count;
        }

        public void Clear()
        {
            m_Data.Clear();
        }
    }
}
