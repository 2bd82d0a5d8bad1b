using System.Collections.Generic;

/// <summary>
/// A FIFO queue shared between the game thread and the socket threads; every call takes the same
/// lock. Dequeue and Peek on an empty queue give default(T).
/// </summary>
public class ConCurrentQueue<T>
{
    readonly Queue<T> m_Queue = new Queue<T>();
    readonly object m_Lock = new object();

    public void Enqueue(T item)
    {
        lock (m_Lock)
        {
            m_Queue.Enqueue(item);
        }
    }

    public T Dequeue()
    {
        lock (m_Lock)
        {
            return m_Queue.Count > 0 ? m_Queue.Dequeue() : default(T);
        }
    }

    public T Peek()
    {
        lock (m_Lock)
        {
            return m_Queue.Count > 0 ? m_Queue.Peek() : default(T);
        }
    }

    public int Count()
    {
        lock (m_Lock)
        {
            return m_Queue.Count;
        }
    }

    public void Clear()
    {
        lock (m_Lock)
        {
            m_Queue.Clear();
        }
    }
}
