using System;
using System.Collections.Generic;

/// <summary>
/// Anything that receives telegrams. Each entity gets the next free id when it is made and is
/// registered under it, so MessageDispatcher can find it; the registry holds entities weakly, so
/// an entity nobody keeps is dropped.
/// </summary>
public abstract class BaseEntity
{
    static int s_NextID = 0;
    static readonly Dictionary<int, WeakReference> s_Entities = new Dictionary<int, WeakReference>();

    readonly int m_ID;

    protected BaseEntity()
    {
        lock (s_Entities)
        {
            m_ID = s_NextID++;
            s_Entities[m_ID] = new WeakReference(this);
        }
    }

    public int ID()
    {
        return m_ID;
    }

    /// <summary>
    /// Returns true when the entity handled the telegram; an entity without a handler handles
    /// nothing.
    /// </summary>
    public virtual bool HandleMessage(Telegram msg)
    {
        return false;
    }

    /// <summary>
    /// The live entity with this id, or null.
    /// </summary>
    public static BaseEntity GetEntityFromID(int id)
    {
        lock (s_Entities)
        {
            WeakReference entry;
            if (!s_Entities.TryGetValue(id, out entry))
            {
                return null;
            }
            BaseEntity entity = entry.Target as BaseEntity;
            if (entity == null)
            {
                s_Entities.Remove(id);
            }
            return entity;
        }
    }
}
