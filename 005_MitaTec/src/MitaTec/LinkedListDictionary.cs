using System.Collections.Generic;

namespace MitaTec
{
    /// <summary>
    /// A dictionary that keeps its values in insertion order on a linked list, so callers can walk
    /// the values from FirstValue and remove entries while walking.
    /// </summary>
    public class LinkedListDictionary<TKey, TValue>
    {
        private Dictionary<TKey, LinkedListNode<TValue>> m_Nodes = new Dictionary<TKey, LinkedListNode<TValue>>();
        private LinkedList<TValue> m_Values = new LinkedList<TValue>();

        public LinkedListNode<TValue> FirstValue
        {
            get { return m_Values.First; }
        }

        /// <summary>
        /// Adding a key that is already there replaces its value in place, keeping its position.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            LinkedListNode<TValue> node;
            if (m_Nodes.TryGetValue(key, out node))
            {
                node.Value = value;
            }
            else
            {
                m_Nodes.Add(key, m_Values.AddLast(value));
            }
        }

        public bool Remove(TKey key)
        {
            LinkedListNode<TValue> node;
            if (!m_Nodes.TryGetValue(key, out node))
            {
                return false;
            }
            m_Nodes.Remove(key);
            m_Values.Remove(node);
            return true;
        }

        public bool Contains(TKey key)
        {
            return m_Nodes.ContainsKey(key);
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            LinkedListNode<TValue> node;
            if (m_Nodes.TryGetValue(key, out node))
            {
                value = node.Value;
                return true;
            }
            value = default(TValue);
            return false;
        }

        public void Clear()
        {
            m_Nodes.Clear();
            m_Values.Clear();
        }

        /// <summary>
        /// Calls visitor on every value in order. The next node is taken before each call, so the
        /// visitor may remove the value it is given.
        /// </summary>
        public void VisitValues(MyAction<TValue> visitor)
        {
            LinkedListNode<TValue> node = m_Values.First;
            while (node != null)
            {
                LinkedListNode<TValue> next = node.Next;
                visitor(node.Value);
                node = next;
            }
        }
    }
}
