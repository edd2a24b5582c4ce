/*
 * The listeners of a match object in the order they hear it: lower priority first, and among
 * equal priorities the earlier added first. A listener is in the list once.
 */
using System.Collections.Generic;

public class ListenerList<T> where T : class
{
    private readonly List<KeyValuePair<T, int>> m_listeners = new List<KeyValuePair<T, int>>();

    public void Add(T listener, int priority)
    {
        Remove(listener);
        int i = 0;
        while (i < m_listeners.Count && m_listeners[i].Value <= priority) i++;
        m_listeners.Insert(i, new KeyValuePair<T, int>(listener, priority));
    }

    public void Remove(T listener)
    {
        m_listeners.RemoveAll(kv => kv.Key == listener);
    }

    /// <summary>A copy to call, so listeners may come and go while they are called.</summary>
    public T[] ToArray()
    {
        return m_listeners.ConvertAll(kv => kv.Key).ToArray();
    }

    /// <summary>Calls each listener in order.</summary>
    public void Call(System.Action<T> call)
    {
        foreach (T listener in ToArray()) call(listener);
    }
}
