/*
 * Stand-in for KcpSharp's SwitchQueue: producers Push into one queue while the consumer, after
 * Switch, Pops from the other, so the two sides only meet under the lock in Push and Switch.
 */
using System.Collections.Generic;

namespace KcpSharp
{
    public class SwitchQueue<T>
    {
        private Queue<T> m_produce = new Queue<T>();
        private Queue<T> m_consume = new Queue<T>();

        public void Push(T item)
        {
            lock (this)
            {
                m_produce.Enqueue(item);
            }
        }

        /// <summary>Hands everything pushed so far to the consumer side.</summary>
        public void Switch()
        {
            lock (this)
            {
                while (m_produce.Count > 0) m_consume.Enqueue(m_produce.Dequeue());
            }
        }

        public bool Empty()
        {
            return m_consume.Count == 0;
        }

        public T Pop()
        {
            return m_consume.Dequeue();
        }
    }
}
