/*
 * Runs callbacks after a delay. DelayEventManager keeps a list of pending DelayEvent objects and,
 * on each Update from its owner, ticks every one and removes those that have fired. Events are
 * obtained from and freed to one pool held by a lazily created shared DelayEvent, whose pool
 * builds instances through the private constructor.
 */
using System.Collections.Generic;
using UnityEngine;
public class DelayEventManager
{

    private List<DelayEvent> delayEvents;

    public DelayEventManager()
    {
        delayEvents = new List<DelayEvent>();
    }
    /// <summary>
    /// Frees every pending event back to the shared pool and empties the list, dropping callbacks
    /// that have not fired.
    /// </summary>
    public void Init()
    {
        for (int i = 0; i < delayEvents.Count; i++)
        {
            DelayEvent.Instance().pools.Free(delayEvents[i]);
        }
        delayEvents.Clear();
    }

    public void Update()
    {
        int count = delayEvents.Count;
        if (count > 0)
        {
            Debug.Log("DelayEvent count: " + count);
        }
        if (count == 0)
        {
            return;
        }
        DelayEvent delayEvent;
        // After a fired event is removed, i is decremented so the item that moves into its slot is
        // not skipped.
        for (int i = 0; i < delayEvents.Count; i++)
        {
            delayEvent = delayEvents[i];
            if (delayEvent.Update())
            {
                delayEvents.Remove(delayEvent);
                i--;
                DelayEvent.Instance().pools.Free(delayEvent);
            }
        }
    }

    public void AddDelayEvent(DelayEvent delayEvent)
    {
        delayEvents.Add(delayEvent);
    }

    /// <summary>
    /// Takes an instance from the shared pool, so it must not be kept by the caller after it fires
    /// and is freed.
    /// </summary>
    public void AddDelayEvent(DelayEvent.Delegate_DelayHandle callback, float delayTime)
    {
        DelayEvent delayEvent = DelayEvent.Instance().pools.Obtain();
        delayEvent.delayTime = delayTime;
        delayEvent.OnDelay = callback;
        delayEvents.Add(delayEvent);
    }

}

public class DelayEvent : IPoolable
{

    private static DelayEvent g_Instance;

    public delegate void Delegate_DelayHandle();
    public ObjectPool<DelayEvent> pools;

    public Delegate_DelayHandle OnDelay;//回调

    private float time;
    public float delayTime;//延迟时间

    public bool ignoreTimeScale = true;//忽略时间刻度

    /// <summary>
    /// Only this public constructor builds a pool; pooled instances come from the private
    /// constructor and have none.
    /// </summary>
    public DelayEvent()
    {
        InitPools();
    }

    private DelayEvent(float delayTime)
    {
        this.delayTime = delayTime;
    }

    public static DelayEvent Instance()
    {
        if (g_Instance == null)
        {
            g_Instance = new DelayEvent();
        }
        return g_Instance;
    }

    public void InitPools()
    {
        pools = new ObjectPool<DelayEvent>(10, 5);
        pools.NewObject = NewDelayEvent;
        pools.Init();
    }

    private DelayEvent NewDelayEvent()
    {
        return new DelayEvent(0);
    }

    /// <summary>
    /// The check comes before time is added, so an event fires on the call after its accumulated
    /// time reaches delayTime; a delay of 0 fires on the first Update. With ignoreTimeScale,
    /// unscaled frame time is used.
    /// </summary>
    public bool Update()
    {
        float tempTime = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        if (time >= delayTime)
        {
            if (OnDelay!=null)
            {
                OnDelay();
            }
            return true;
        }
        time += tempTime;
        return false;

    }

    public void IDestory()
    {

    }

    /// <summary>
    /// Resets time, delay and the time-scale flag; OnDelay is left as it is.
    /// </summary>
    public void IReset()
    {
        time = 0;
        delayTime = 0;
        ignoreTimeScale = true;
    }
}
