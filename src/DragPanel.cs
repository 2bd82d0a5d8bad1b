/*
 * Turns press, drag and release events passed in from outside into a quick tap, a drag or a fling,
 * and reports each stage through virtual hooks that subclasses override. OnTouchDown gives the
 * press time to the VelocityTracker and arms the tap flag. Each OnDrag records its delta in the
 * tracker and clears both the tap and fling flags. On release, OnTouchUp may start a fling from
 * the tracker's velocity and fires the quick tap only if no drag came in between. While a fling is
 * active and IsConsiderFling is set, Update decays the fling vector every frame until it drops
 * below the end thresholds.
 */
using UnityEngine;

public class DragPanel : MonoBehaviour
{
    private bool m_QuickTap = false; //是否是快速点击

    /// <summary>
    /// Time.time at the last press, used by OnTouchUp to measure how long the press lasted.
    /// </summary>
    private float m_TouchDownTime = 0;

    /// <summary>
    /// True while a fling is decaying; Update only advances the fling while this is set.
    /// </summary>
    private bool m_Fling = false;

    public bool IsConsiderFling = false;

    private VelocityTracker m_VT = new VelocityTracker();
    
    private float m_MaxTapDelay = 0.2f; //最大认定为快速点击, 时间限制

    /// <summary>
    /// Release must come within this many seconds of the tracker's last drag sample for a fling to
    /// be considered.
    /// </summary>
    private float m_MaxFlingDelay = 0.15f;

    private Vector2 m_FlingVec = Vector2.zero;

    public float flingStartThresholdVx = 500;     // 需要大于这个值才认定为滚动开始

    public float flingStartThresholdVy = 500;    // 需要大于这个值才认定为滚动开始

    public float flingEndThresholdVx = 1;      // 小于这个值认定为滚动结束

    public float flingEndThresholdVy = 1;      // 小于这个值认定为滚动结束

    public float flingAttenuation = 0.03f;     // 衰减值

    public Vector2 M_FlingVec
    {
        get
        {
            return m_FlingVec;
        }
    }

    public bool M_Fling
    {
        get
        {
            return m_Fling;
        }
    }
    void Update()
    {
        if (m_Fling && IsConsiderFling)
        {
            Fling();
        }
    }

    /// <summary>
    /// Any drag sample cancels both a pending quick tap and a running fling before the delta
    /// reaches the tracker and the _Drag hook.
    /// </summary>
    public void OnDrag(Vector2 delta)
    {
        m_Fling = false;
        m_QuickTap = false;
        m_VT.Update(delta, Time.time);

        _Drag(delta);
    }

    public void OnPress(bool state)
    {
        if (state) OnTouchDown();
        else OnTouchUp();
    }

    private void OnFling(float velocityX, float velocityY)
    {
        if (!IsConsiderFling)
            return;

        // A fling starts when either axis reaches its start threshold, e.g. velocity (300, 600)
        // passes because 600 is not below 500.
        if (Mathf.Abs(velocityX) < flingStartThresholdVx && Mathf.Abs(velocityY) < flingStartThresholdVy) return;
        m_FlingVec.Set(velocityX, velocityY);
        _FlingStart();

        m_Fling = true;
    }

    // 当触摸抬起时检查是否快速点击类型

    public void OnTouchUp()
    {
        // The fling and quick-tap checks are independent, but any OnDrag call after the press has
        // already cleared m_QuickTap.
        if (Time.time - m_VT.lastTime < m_MaxFlingDelay) // 如果是滚动类型, 就不再是快速点击
        {
            OnFling(m_VT.GetVelocityX(), m_VT.GetVelocityY());
        }

        if (m_QuickTap && Time.time - m_TouchDownTime < m_MaxTapDelay)
        {
            OnQuickTap();
        }

        m_QuickTap = false;

        _TouchUp();
        
    }

    public void OnTouchDown()
    {
        m_VT.Start(Time.time);
        m_TouchDownTime = Time.time;
        m_QuickTap = true;
        m_Fling = false;

        _TouchDown();
    }

    public void OnQuickTap() 
    { 
        _QuickTap();
    }

    /// <summary>
    /// _Fling sees the vector before it is scaled. With attenuation 0.03 a start speed of 600
    /// becomes 18 after one frame and 0.54 after the next, which is below the default end threshold
    /// of 1, so the fling ends.
    /// </summary>
    private void Fling()
    {
        _Fling();

        m_FlingVec *= flingAttenuation;

        if (Mathf.Abs(m_FlingVec.x) < flingEndThresholdVx && Mathf.Abs(m_FlingVec.y) < flingEndThresholdVy)
        {
            m_Fling = false;
            _FlingEnd();
        }
    }

    public virtual void _TouchDown() { }

    public virtual void _TouchUp() { }

    public virtual void _QuickTap() { }

    public virtual void _FlingStart() { }

    public virtual void _Fling() { }

    public virtual void _FlingEnd() { }

    public virtual void _Drag(Vector2 delta) {}
}
