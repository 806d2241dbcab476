/// <summary>
/// A first-in first-out queue in a ring of slots. It starts with the given capacity and doubles it
/// when a push finds it full, so nothing pushed is ever dropped.
/// </summary>
public class CircularBuffer<T>
{
    T[] m_items;
    int m_head;
    int m_count;

    public CircularBuffer(int capacity)
    {
        m_items = new T[capacity > 0 ? capacity : 1];
    }

    public bool IsEmpty
    {
        get { return m_count == 0; }
    }

    /// <summary>
    /// The oldest item; the default of T when the buffer is empty.
    /// </summary>
    public T Front()
    {
        return m_count == 0 ? default(T) : m_items[m_head];
    }

    public void PopFront()
    {
        if (m_count == 0)
        {
            return;
        }
        m_items[m_head] = default(T);
        m_head = (m_head + 1) % m_items.Length;
        m_count--;
    }

    public void PushBack(T item)
    {
        if (m_count == m_items.Length)
        {
            T[] grown = new T[m_items.Length * 2];
            for (int i = 0; i < m_count; i++)
            {
                grown[i] = m_items[(m_head + i) % m_items.Length];
            }
            m_items = grown;
            m_head = 0;
        }
        m_items[(m_head + m_count) % m_items.Length] = item;
        m_count++;
    }
}
