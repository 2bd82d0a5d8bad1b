using System;
using System.Collections.Generic;

/// <summary>
/// Reuses objects made by NewObject. Init stocks initCount objects; Obtain takes a stocked one or
/// makes a new one; Free resets the object (IPoolable.IReset) and stocks it again, or, when
/// maxCount are already stocked, lets it go after IPoolable.IDestory.
/// </summary>
public class ObjectPool<T> where T : class, IPoolable
{
    public Func<T> NewObject;

    readonly int maxCount;
    readonly int initCount;
    readonly Stack<T> freeObjects = new Stack<T>();

    public ObjectPool(int _maxCount, int _initCount)
    {
        maxCount = _maxCount;
        initCount = _initCount;
    }

    public void Init()
    {
        while (freeObjects.Count < initCount && freeObjects.Count < maxCount)
        {
            freeObjects.Push(NewObject());
        }
    }

    public T Obtain()
    {
        return freeObjects.Count > 0 ? freeObjects.Pop() : NewObject();
    }

    public void Free(T obj)
    {
        if (obj == null)
        {
            return;
        }
        obj.IReset();
        if (freeObjects.Count < maxCount)
        {
            freeObjects.Push(obj);
        }
        else
        {
            obj.IDestory();
        }
    }
}
