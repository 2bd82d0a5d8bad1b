/*
 * Measures connection quality with a heartbeat loop that runs only after login. It sends a request
 * stamped with the local time, waits up to 4 s and grades the round trip when the reply comes
 * back. Update moves between waiting to send and waiting for a reply using one timer, while
 * ReceiverHeartCheckResponse grades the delay and schedules the next beat. Missed or very slow
 * beats are counted, and two in a row mark the state WORST, which makes NetConnectMgr.IsConnected
 * report false; IsLoginingStopHeartBeat parks the loop until login succeeds again.
 */
using com.simple.proto;
using UnityEngine;


public class NetQualityMgrByHeartbeat {

    /// <summary>
    /// Number of consecutive timeouts or replies of 3500 ms or more needed for WORST; any faster
    /// reply resets the count to zero.
    /// </summary>
    private const int MaxDelayTimes = 2;

    private NetMgr m_NetMgr;

    private NetQualityState m_NetQualityState; // 网络状态

    private State curState;

    private FlexibleTimeRegulator m_tRealtimeRegulator = new FlexibleTimeRegulator();

    private int HaveDelayTimes;


    /// <summary>
    /// Set to -1 after a timeout or a handled reply, so only the reply to the most recent beat is
    /// graded.
    /// </summary>
    private long LastSendTimeMil;

    // 超时时间
    private float MaxWaitingResponseTime = 4f;	
	private float SendHeartCheckBetweenNormal = 7f;
    private float SendHeartCheckBetweenDelay = 5f;

    private enum State
    {
        Init = 0,
        WaitingToSendHeartCheck = 1,
        WaitingReceiveResponse,
    }

    public NetQualityMgrByHeartbeat(NetMgr netMgr)
    {
        m_NetMgr = netMgr;
        IsLoginingStopHeartBeat();
    }

    public NetQualityState M_NetQualityState
    {
        get { return m_NetQualityState; }

    }

    private void OnHeartbeatCheck()
    {
        LastSendTimeMil = TimeManager.GetNativeTimeMil();
        m_NetMgr.HeartbeatRequest(LastSendTimeMil);
    }

    private void ClearHearbeatTime()
    {
        LastSendTimeMil = -1;
    }

    public void Update()
    {
        switch (curState)
        {
            case State.Init:
                if (m_NetMgr.M_LoginMgr.IsLoginSuccess)
                {
                    curState = State.WaitingToSendHeartCheck;
                    // Uses a period of -1 here, unlike the normal 7 s gap that
                    // LoginSuccessInitNetQuality uses.
                    m_tRealtimeRegulator.ResetPeriodTime(-1f);
                }
                break;
            case State.WaitingToSendHeartCheck:
                    if (m_tRealtimeRegulator.IsTimeEnd())
                    {
                        OnHeartbeatCheck();
                        curState = State.WaitingReceiveResponse;
                        m_tRealtimeRegulator.ResetPeriodTime(MaxWaitingResponseTime);
			        }
                break;
            case State.WaitingReceiveResponse:
			        // Clearing the stamp below means a reply arriving after this timeout is
			        // discarded. Two timeouts in a row bring the count to 2 and the state to
			        // WORST, where it stays until a reply under 3500 ms or a reset.
			        if(m_tRealtimeRegulator.IsTimeEnd())
			        {
                        Debug.LogError("Heartbeat  not receive response !");
                        HaveDelayTimes = HaveDelayTimes + 1;

                        m_tRealtimeRegulator.ResetPeriodTime(SendHeartCheckBetweenDelay);
				        curState = State.WaitingToSendHeartCheck;
				        ClearHearbeatTime ();
				        if (HaveDelayTimes >= MaxDelayTimes) {
							m_NetQualityState = NetQualityState.WORST;
				        }
			        }
                break;
            default:
                break;
        }
    }

    public void LoginSuccessInitNetQuality()
    {
        HaveDelayTimes = 0;
        m_NetQualityState = NetQualityState.GOOD;
        m_tRealtimeRegulator.ResetPeriodTime(SendHeartCheckBetweenNormal);
        curState = State.WaitingToSendHeartCheck;
    }

    public void IsLoginingStopHeartBeat()
    {
        HaveDelayTimes = 0;
        m_NetQualityState = NetQualityState.GOOD;
        curState = State.Init;
        m_tRealtimeRegulator.DisableRegulator();
    }

    public void ReceiverHeartCheckResponse(CCHeartbeatResponse res)
    {
        // A reply whose stamp differs from the last beat, or any reply once the stamp is -1,
        // changes nothing.
        if (LastSendTimeMil != res.RequestTime)
        {
            return;
        }
        ClearHearbeatTime();

        // Read from the same local clock as the send stamp, so the difference is the full round
        // trip and is not affected by any server clock offset.
        long serverTime = TimeManager.GetNativeTimeMil();

        long delayMilTime = serverTime - res.RequestTime;

        // Example: a reply 1200 ms after the stamp falls in the under-3500 band, grades BAD,
        // resets the count and schedules the next beat in 7 s; a 4000 ms reply counts as a miss,
        // and the next beat follows in 5 s.
        if (delayMilTime < 300)
        {
            HaveDelayTimes = 0;
            m_NetQualityState = NetQualityState.BEST;
            m_tRealtimeRegulator.ResetPeriodTime(SendHeartCheckBetweenNormal);
            curState = State.WaitingToSendHeartCheck;
        }
        else if (delayMilTime < 1000)
        {
            HaveDelayTimes = 0;
            m_NetQualityState = NetQualityState.GOOD;
            m_tRealtimeRegulator.ResetPeriodTime(SendHeartCheckBetweenNormal);
            curState = State.WaitingToSendHeartCheck;
        }
        else if (delayMilTime < 3500)
        {
            HaveDelayTimes = 0;
            m_NetQualityState = NetQualityState.BAD;
            m_tRealtimeRegulator.ResetPeriodTime(SendHeartCheckBetweenNormal);
            curState = State.WaitingToSendHeartCheck;
        }
        else
        {
            Debug.LogError("Heartbeat delay time >= 3500");
            ++HaveDelayTimes;
            if (HaveDelayTimes >= MaxDelayTimes) // worst
            {
                m_NetQualityState = NetQualityState.WORST;
            }

            m_tRealtimeRegulator.ResetPeriodTime(SendHeartCheckBetweenDelay);
            curState = State.WaitingToSendHeartCheck;
        }
    }
}
