/*
 * Like FlexibleTimeRegulator on scaled game time, except that ResetPeriodTime dates the start back
 * so the first check reports the time as over at once. ReEnableRegulator restarts a full wait from
 * the current moment.
 */
using UnityEngine;

/// <summary>
/// 灵活时间调节器，可做延迟操作
/// </summary>
public class FlexibleTimeRegulatorFirstTime
{
    private float m_dWaitTime; //等待时间 //计时器记录的游戏时间，用于获取其差来判断是否超出设定时间
    private float m_dStartTime;	//开始时间

    private bool enable;

    public FlexibleTimeRegulatorFirstTime()
    {
        enable = false;
        m_dWaitTime = 0;
    }

    public FlexibleTimeRegulatorFirstTime(FlexibleTimeRegulatorFirstTime copy)
    {
        m_dWaitTime = copy.m_dWaitTime;
        m_dStartTime = copy.m_dStartTime;
        enable = copy.enable;
    }

    /// <summary>
    /// 检查记录时间是否超出设定时间
    /// </summary>
    /// <returns></returns>
    public bool IsTimeEnd()
    {
        // Always false while disabled.
        return enable && TimeManager.scaletimeSinceStart - m_dStartTime >= m_dWaitTime;
    }
    /// <summary>
    /// 重新启动时间监控器
    /// </summary>
    public void ReEnableRegulator()
    {
        enable = true;
        m_dStartTime = TimeManager.scaletimeSinceStart;
    }

    /// <summary>
    /// 设置时间超时跨度
    /// </summary>
    /// <param name="waitTime">超时跨度</param>
    public void ResetPeriodTime(float waitTime)
    {
        m_dWaitTime = waitTime;
        // Starting waitTime plus 0.01 seconds in the past makes IsTimeEnd true immediately. At
        // scaled time 50 with a wait of 2, the start is 47.99, so 2.01 has elapsed.
        m_dStartTime = TimeManager.scaletimeSinceStart - (waitTime + 0.01f);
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
    /// </summary>
    /// <returns>时间跨度</returns>
    public float GetDuaringTime()
    {
        // Right after ResetPeriodTime this reads just over waitTime, not zero.
        return TimeManager.scaletimeSinceStart - m_dStartTime;
    }
}
