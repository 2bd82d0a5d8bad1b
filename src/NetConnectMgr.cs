/*
 * Drives the connection lifecycle as a timed state machine. Connect picks a server from the
 * loading screen's network type, starts the socket connection through NetMgr and marks the attempt
 * RUNNING. Update, called each frame by NetMgr, watches one shared timer: an attempt that stays
 * RUNNING for 10 s is forced to FAILED and retried, FAILED retries after 4 s, and SUCCESS rechecks
 * IsConnected every 2 s and reconnects when it returns false. NetMgr reports outcomes back through
 * ConnectSuccess and ConnectFailed, which only switch state and rearm the timer. For the normal
 * server the host name is resolved asynchronously and the result is cached for later attempts.
 */
using System;
using UnityEngine;
using System.Net;
using System.Net.Sockets;

public class NetConnectMgr{

    /// <summary>
    /// One timer serves every state; SetConnectState rearms it with the period of the state being
    /// entered, so each state change restarts the countdown.
    /// </summary>
    private FlexibleTimeRegulator m_TimeRegulator = new FlexibleTimeRegulator();

    public NetMgr m_NetMgr;
    /// <summary>
    /// Cached DNS result for the normal server, reused by later reconnects to skip resolution; any
    /// resolution or connect-start error clears it, so the next attempt resolves again.
    /// </summary>
    private IPHostEntry m_HostEntry;

    public NetConnectMgr(NetMgr _NetMgr)
    {
        m_NetMgr = _NetMgr;
    }

    /// <summary>
    /// Indexed by NetType in Connect: entry 0 for local, entry 1 for test_server.
    /// </summary>
    public static string[] HOSTIPS = {
             "192.168.1.251",
             "203.0.113.20"
    };
    // team 1 ip
    private static string[] NormalServerIps = { "203.0.113.10","203.0.113.11" };

    private static string NormalDns = "game-server.example";

    private const int PORT = 5678;
    private const ProtocolType TYPE = ProtocolType.Tcp;

    private static NetMgr _instance = null;

    /// <summary>
    /// Static, so GetConnectState can be read without an instance, while the timer that pairs with
    /// it belongs to each instance.
    /// </summary>
    private static ConnectState connectState = ConnectState.NONE;
    public static ConnectState GetConnectState()
    {
        return connectState;
    }

    /// <summary>
    /// The timer is rearmed before the state is stored; NONE and any other value leave the timer as
    /// it was.
    /// </summary>
    public void SetConnectState(ConnectState state)
    {
        switch (state)
        {
            case ConnectState.NONE:
                break;
            case ConnectState.FAILED: // 连接失败后，4s 后重连
                m_TimeRegulator.ResetPeriodTime(4);
                break;
            case ConnectState.RUNNING: // 连接中，10s后停止
                m_TimeRegulator.ResetPeriodTime(10);
                break;
            case ConnectState.SUCCESS: // 连接成功
                m_TimeRegulator.ResetPeriodTime(2);
                break;
            default:
                break;
        }
        connectState = state;
    }

    public void Update()
    {
        switch (connectState)
        {
            case ConnectState.NONE:
                break;
            case ConnectState.RUNNING: // 连接中，超时强制设置为 ConnectState.FAILED
                // Moving to FAILED before calling Connect lets Connect's not-RUNNING guard pass,
                // so the retry starts at once and the state returns to RUNNING with a fresh 10 s
                // window.
                if (m_TimeRegulator.IsTimeEnd())
                {
                    m_TimeRegulator.ReEnableRegulator();
                    SetConnectState(ConnectState.FAILED);
                    Connect();
                }
                break;
            case ConnectState.SUCCESS: // 连接成功2s，检测连接是否失效，如失效重新连接
                if (m_TimeRegulator.IsTimeEnd())
                {
                    m_TimeRegulator.ReEnableRegulator();
                    // The state is still SUCCESS here, so Connect's guard does not block it and a
                    // new attempt starts directly.
                    if (!IsConnected())
                    {
                        Connect();
                    }
                }
                break;
            case ConnectState.FAILED: // 连接失败,倒计时 4s(初始值)，重新连接
                if (m_TimeRegulator.IsTimeEnd())
                {
                    m_TimeRegulator.ReEnableRegulator();
                    Connect();
                }
                break;
        }
    }

    public void Connect()
    {
        // The reconnect panel is shown only when neither the connecting panel nor the reconnect
        // panel is already up, so repeated retries do not stack panels.
        if(!UI_Manage.Instance.uiLoadingCreator.IsConnecting() && !UI_Manage.Instance.uiLoadingReconnectCreator.IsShowing())
        {
            UIReconnectParam param = new UIReconnectParam();
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Loading_Reconnect_Show, param);
        }
        // Heartbeat checks go back to their pre-login state for the whole attempt and restart only
        // after LoginMgr reports login success.
        NetMgr.Instance.M_NetQualityMgr.IsLoginingStopHeartBeat();
        // A call made while an attempt is RUNNING does nothing more, so repeated calls cannot open
        // a second connection.
        if (connectState != ConnectState.RUNNING)
        {
            UnityEngine.Debug.Log("Connect SEVER, PORT, TYPE!" );
            switch (UI_Loading_Connect.net_type)
            {
                case NetType.local:
                    m_NetMgr.Connect(HOSTIPS[0], PORT, TYPE);
                    break;
                case NetType.test_server:
                    m_NetMgr.Connect(HOSTIPS[1], PORT, TYPE);
                    break;
                case NetType.normal_server:
                    if (m_HostEntry != null)
                    {
                        StartConnectByHostEntry();
                    }
                    else
                    {
                        // The lookup finishes later in GetHostEntryCallback, but RUNNING is set
                        // right below, so the 10 s timeout covers both the lookup and the connect.
                        DoGetHostEntryAsync(NormalDns);
                    }
                    break;
            }
            SetConnectState(ConnectState.RUNNING);
            // Every new attempt resets login, so login has to complete again on this connection.
            m_NetMgr.M_LoginMgr.SetLoginState(LoginState.FAILED);
        }
    }

    void StartConnectByHostEntry()
    {
        if (m_HostEntry == null)
            return;
        int len = m_HostEntry.AddressList.Length;
        for (int i = 0; i < len;i++)
        {
            UnityEngine.Debug.Log(" ip" + i + " =" + m_HostEntry.AddressList[i].ToString());
        }
        System.Random ran = new System.Random();
        // Random.Next excludes its upper bound: with two resolved addresses it returns index 0 or
        // 1.
        IPAddress ippp = m_HostEntry.AddressList[ran.Next(0, len)];
        UnityEngine.Debug.Log("select ip=" + ippp.ToString());
        m_NetMgr.Connect(ippp.ToString(), PORT, TYPE);
    }
    public void DoGetHostEntryAsync(string hostname)
    {
        try
        {
            Dns.BeginGetHostEntry(hostname, new AsyncCallback(GetHostEntryCallback), this);
        }
        catch (System.Exception e)
        {
            m_HostEntry = null;
            m_NetMgr.ConnectFailed();
            UnityEngine.Debug.Log("[ *** NetSocketMgr *** ]:**** dns error **** e:" + e.ToString());
        }

    }
    public void GetHostEntryCallback(IAsyncResult ar)
    {
        try
        {
            // EndGetHostEntry rethrows a lookup failure here, and the catch turns it into a failed
            // connection and a cleared cache.
            m_HostEntry = Dns.EndGetHostEntry(ar);
            StartConnectByHostEntry();
        }
        catch (Exception e)
        {
            m_HostEntry = null;
            m_NetMgr.ConnectFailed();
            UnityEngine.Debug.Log("[ *** NetSocketMgr *** ]:**** connect error **** e:" + e.ToString());
        }
    }

    /// <summary>
    /// Called from NetMgr's override, which ignores the outcome while the game is offline.
    /// </summary>
    public void ConnectSuccess()
    {
        UnityEngine.Debug.Log("ConnectSuccess backcall!");
        SetConnectState(ConnectState.SUCCESS);
    }
    public void ConnectFailed()
    {
        UnityEngine.Debug.Log("ConnectFailed backcall!");
        SetConnectState(ConnectState.FAILED);
    }
    //发消息的时候检查网络是否正常
    public bool IsConnected()
    {
        // The method returns true only when all three checks pass. Quality is compared by its
        // integer value, so any state numbered at or below WORST counts as unusable.
        bool netAvailable = Application.internetReachability != NetworkReachability.NotReachable;
        if (!netAvailable)
        {
            Debug.LogError("IsConnect:netAvailable!");
        }
        if ((int)m_NetMgr.M_NetQualityMgr.M_NetQualityState <= (int)NetQualityState.WORST)
        {
            Debug.LogError("IsConnect: !((int)m_NetMgr.M_NetQualityMgr.M_NetQualityState > (int)NetQualityState.WORST)!");
        }

        return    netAvailable 
               && (int)m_NetMgr.M_NetQualityMgr.M_NetQualityState > (int)NetQualityState.WORST
               && m_NetMgr.m_NetSocketMgr.Connected;
    }


}
