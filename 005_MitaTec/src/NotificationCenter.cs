using System;
using System.Collections.Generic;

/// <summary>
/// Name-keyed notifications: an observer registers a handler under a name, and posting that name
/// calls every handler registered under it with the posted object.
/// </summary>
public class NotificationCenter
{
    class Observer
    {
        public object owner;
        public Action<object> handler;
    }

    static NotificationCenter s_instance;

    readonly Dictionary<string, List<Observer>> m_observers = new Dictionary<string, List<Observer>>();

    public static NotificationCenter Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new NotificationCenter();
            }
            return s_instance;
        }
    }

    public void addObserver(object owner, Action<object> handler, string name)
    {
        List<Observer> list;
        if (!m_observers.TryGetValue(name, out list))
        {
            list = new List<Observer>();
            m_observers.Add(name, list);
        }
        list.Add(new Observer { owner = owner, handler = handler });
    }

    /// <summary>
    /// Removes every handler the owner registered under the name.
    /// </summary>
    public void removeObserver(object owner, string name)
    {
        List<Observer> list;
        if (m_observers.TryGetValue(name, out list))
        {
            list.RemoveAll(o => o.owner == owner);
            if (list.Count == 0)
            {
                m_observers.Remove(name);
            }
        }
    }

    /// <summary>
    /// Handlers may add or remove observers while they run; the ones registered when the post began
    /// are called, except those removed before their turn.
    /// </summary>
    public void postNotification(string name, object data = null)
    {
        List<Observer> list;
        if (!m_observers.TryGetValue(name, out list))
        {
            return;
        }
        foreach (Observer o in list.ToArray())
        {
            if (list.Contains(o))
            {
                o.handler(data);
            }
        }
    }
}
