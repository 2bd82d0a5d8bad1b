/*
 * Keeps two local game clocks and an estimate of server time. A single `TimeManager` survives
 * scene loads. Each frame it adds to a time-scaled clock, only while time scale is positive, and
 * caches Unity's real time since startup. `SetServeTime` stores a server timestamp together with
 * the cached local real time at which it arrived. `GetServeTimeMil` adds the real time elapsed
 * since that moment, so the estimate advances only as `Update` refreshes the cache. The native
 * methods read UTC milliseconds since the Unix epoch from the system clock.
 */
using UnityEngine;
using System;
using DG.Tweening;

public class TimeManager : MonoBehaviour
{



   
    /// <summary>
    /// timescale受影响
    /// </summary>
    public static float scaletimeSinceStart = 0;
    /// <summary>
    /// 引擎开始到现在，引擎返回的
    /// </summary>
    public static float realtimeSinceStartup = 0;
    /// <summary>
    /// 是否已获得服务器时间
    /// </summary>
    private static bool hasGetServeTime = false;
    //获取服务器时间时的本地毫秒
    private static long nativeMilTimeGetServeTime = 0;

    //获取服务器时间时的服务器毫秒
    private static long serverTimeMil = 0;

    /// <summary>
    /// Round-trip time of the reply that supplied the stored server time, used to prefer quicker
    /// replies.
    /// </summary>
    public static float requestTime = 0;

    private static TimeManager instance;
    public TimeManager Instance { get => instance; set => instance = value; }
   

    private static double Tick2DataTime = 0.0;

    /// <summary>
    /// Uses .NET tick scale: 10,000,000 ticks per second and 10,000 per millisecond.
    /// </summary>
    private static double Seconds2Tick = 10000000;
    private static double Tick2Seconds = 1 / Seconds2Tick;

    private static double Mills2Tick = 10000;
    private static double Tick2Mills = 1/Mills2Tick;

    private static DateTime Jan1st1970 = new DateTime
       (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
    
    private void Awake()
    {

        // The first instance is kept across scenes; any later copy destroys its own GameObject.
        if (Instance == null)
        {
            Instance = this;
            DontDestroyOnLoad(this);
        }
        else
        {
            Destroy(gameObject);
        }

    }

    // Update is called once per frame
    void Update()
    {
        // `deltaTime` is already scaled, and at time scale 0 this clock pauses.
        if (Time.timeScale > 0)
        {
            scaletimeSinceStart += Time.deltaTime;
        }       
        realtimeSinceStartup = Time.realtimeSinceStartup;
    }

    /// <summary>
    ///  设置服务器时间
    /// </summary>
    /// <param name="_serverTime"></param>
    /// <param name="_requestTime"></param>
    public static void SetServeTime(long _serverTime,float _requestTime)
    {
        //没有得到服务器时间
        if (hasGetServeTime==false)
        {
            hasGetServeTime = true;
            // Uses the value cached by the last `Update`, not a fresh read.
            nativeMilTimeGetServeTime = ((long)(realtimeSinceStartup * 1000));
            serverTimeMil = _serverTime;
            requestTime = _requestTime;
        }
        else
        {
            //已经获得了，但是为request更少的时间 或者请求时间小于1秒,改变获取时间
            if(_requestTime < requestTime || _requestTime<1f)
            {
                nativeMilTimeGetServeTime = ((long)(realtimeSinceStartup * 1000));
                serverTimeMil = _serverTime;
                requestTime = _requestTime;

            }
          
        }
    }

    /// <summary>
    /// 判断是否获得服务器时间
    /// </summary>
    /// <returns></returns>
    public static bool HasGetServeTime()
    {
        return hasGetServeTime;
    }

    //Time.realtimeSinceStartup 是从游戏启动打到现在的时间 每次get 得时间也不一样

    public static long GetServeTimeMil()
    {

        //服务器时间=服务器time+引擎获取时间-nativeMil
        long result = serverTimeMil + ((long)(realtimeSinceStartup * 1000))
        - nativeMilTimeGetServeTime;

        return result;
    }

    public static long GetServeTimeSecond()
    {
        // Integer division truncates, so 1,002,500 becomes 1002.
        long result = GetServeTimeMil() / 1000;

        return result;
    }

    public static long GetNativeTimeSecond()
    {
        long result = GetNativeTimeMil() / 1000;

        return result;
    }

    public static long GetNativeTimeMil()
    {
        //这个方法得到的时间是无关于系统时区的
        return (long)(System.DateTime.UtcNow - Jan1st1970).TotalMilliseconds;
    }
}
