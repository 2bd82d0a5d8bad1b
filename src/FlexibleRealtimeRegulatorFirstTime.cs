/*
 * A real-time countdown, like FlexibleRealTimeRegulator, except that ResetPeriodTime dates the
 * start back so the first check after a reset already reports the time as over. ReEnableRegulator
 * then restarts a full wait from the current moment.
 */
using UnityEngine;

/// <summary>
/// 灵活时间调节器，可做延迟操作
/// </summary>
public class FlexibleRealtimeRegulatorFirstTime
{
    private float m_dWaitRealtime;
    private float m_dStartRealtime; 

    private bool enable;

    public FlexibleRealtimeRegulatorFirstTime()
    {
        enable = false;
        m_dWaitRealtime = 0;
    }

    /// <summary>
    /// Copies all three fields, so the copy runs on independently from the original.
    /// </summary>
    public FlexibleRealtimeRegulatorFirstTime(FlexibleRealtimeRegulatorFirstTime copy)
    {
        m_dWaitRealtime = copy.m_dWaitRealtime;
        m_dStartRealtime = copy.m_dStartRealtime;
        enable = copy.enable;
    }

    /// <summary>
    /// 检查记录时间是否超出设定时间
    /// </summary>
    /// <returns></returns>
    public bool IsTimeEnd()
    {
        // Always false while disabled, however much time has passed.
        return enable && TimeManager.realtimeSinceStartup - m_dStartRealtime >= m_dWaitRealtime;
    }
    /// <summary>
    /// 重新启动时间监控器
    /// </summary>
    public void ReEnableRegulator()
    {
        enable = true;
        m_dStartRealtime = TimeManager.realtimeSinceStartup;
    }

    /// <summary>
    /// 设置时间超时跨度
    /// </summary>
    /// <param name="waitTime">超时跨度</param>
    public void ResetPeriodTime(float waitTime)
    {
        m_dWaitRealtime = waitTime;
        // Starting waitTime plus 0.01 seconds in the past ends the period at once. For example, at
        // time 100 with a wait of 5, the start is 94.99 and the elapsed 5.01 is past 5.
        m_dStartRealtime = TimeManager.realtimeSinceStartup - (waitTime+0.01f);
        enable = true;
    }

    /// <summary>
    /// 禁用时间监控器
    /// </summary>
    public void DisableRegulator()
    {
        enable = false;
    }

    /// <summary>
    /// 获取从开始到现在的时间跨度
    /// 真实的realtimeSinceStartup
    /// </summary>
    /// <returns>时间跨度</returns>
    public float GetDuaringRealtime()
    {
        // Computed even while disabled; right after ResetPeriodTime it reads just over waitTime.
        return TimeManager.realtimeSinceStartup - m_dStartRealtime;
    }
}
