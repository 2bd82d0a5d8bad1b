/*
 * Static time helpers: conversion factors between DateTime ticks, milliseconds, seconds and days;
 * a clock corrected by an offset to server time; and formatters that turn second counts into
 * display strings. UpdateTimeGapMills stores the offset that CurrentTimeMills_Server adds, so
 * server-time readings are adjusted only after it has been called. The millisecond and day values
 * come from DateTime.Now.Ticks, counted from 0001-01-01 in local time rather than from 1970.
 */
using UnityEngine;
using System;

public class TimeUtil
{
    private static DateTime Jan1st1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
    private static bool UseServeTime = false;
    //赛季的时间都以Tick作为处理单位
    private static double ServerTime2DataTime = 0;	//将服务器给的时间戳转为 DateTime 类应该用的 Tick 的倍率
    /// <summary>
    /// One tick is 100 ns, so a day is 10000000 * 86400 ticks.
    /// </summary>
    private static double Tick2DataTime = 1.0 / (10000000.0 * 24 * 3600);	//Tick 转为天数的倍率
    private static double Seconds2Tick = 10000000;
    private static double Tick2Seconds = 1 / Seconds2Tick;
    private static double Mills2Tick = 10000;
    private static double Tick2Mills = 1 / Mills2Tick;
    public static bool isServerTimeValid = false;
    public static long TIMEGAPMILLS = 0;

    public static long GetTicksBySeconds(long second)
    {
        return (long)(second * Seconds2Tick);
    }

    public static bool CheckNewDay(long curTime, long lastTime)
    {
        // Inputs are milliseconds on the same 0001-01-01 scale as CurrentTimeMills. Each is turned
        // into a whole day number, and any difference between them, in either direction, counts as
        // a new day.
        DateTime curDateTime = new DateTime((long)(curTime * Mills2Tick));
        DateTime lastDateTime = new DateTime((long)(lastTime * Mills2Tick));
        int cursec = (int)(curDateTime.Ticks * Tick2DataTime);
        int lastsec = (int)(lastDateTime.Ticks * Tick2DataTime);
        bool isNewDay = (cursec != lastsec);
        DebuggerUtil.Log("[CheckNewDay]: curDateTime=" + curDateTime + " lastDateTime=" + lastDateTime+ " isNewDay="+ isNewDay);
        return isNewDay;
    }

    public static long CurrentDayTime()
    {
        if (UseServeTime)
        {
            return 1;
        }
        // Whole days since 0001-01-01 by the local clock.
        return (long)(DateTime.Now.Ticks * Tick2DataTime);
    }

    public static long CurrentTimeSeconds()
    {
        return (long)(DateTime.Now.Ticks * Tick2Seconds);
    }

    public static long CurrentTimeMills()
    {
        return (long)(DateTime.Now.Ticks * Tick2Mills);
    }

    public static long CurrentTimeMills_Server()
    {
        return CurrentTimeMills() + TimeUtil.TIMEGAPMILLS;
    }

    public static void UpdateTimeGapMills(long serverTimeMills)
    {        
        isServerTimeValid = true;
        // The gap is server minus local: server 1000500 against local 1000000 stores 500, which
        // CurrentTimeMills_Server then adds to every local reading.
        TimeUtil.TIMEGAPMILLS = serverTimeMills - TimeUtil.CurrentTimeMills();
    }

    public static string GetTimeString_hms(long time)
    {
        // 3725 gives 01:02:05; hours of 100 or more print with three digits.
        int fixedTime = (int)time;
        int hour = (int)fixedTime / 3600;
        fixedTime %= 3600;
        int minute = (int)fixedTime / 60;
        fixedTime %= 60;
        string timeStr = string.Empty;
        if (hour < 10)
        {
            timeStr += "0" + hour + ":";
        }
        else
        {
            timeStr += hour + ":";
        }
        if (minute < 10)
        {
            timeStr += "0" + minute + ":";
        }
        else
        {
            timeStr += minute + ":";
        }
        if (fixedTime < 10)
        {
            timeStr += "0" + fixedTime;
        }
        else
        {
            timeStr += fixedTime;
        }
        return timeStr;
    }

    public static string GetTimeString_ms(float time)
    {
        // Hours are discarded, so 3725 gives 02:05, the same as 125.
        int fixedTime = (int)time;
        int hour = (int)fixedTime / 3600;
        fixedTime %= 3600;
        int minute = (int)fixedTime / 60;
        fixedTime %= 60;

        string timeStr = string.Empty;
        if (minute < 10)
        {
            timeStr += "0" + minute + ":";
        }
        else
        {
            timeStr += minute + ":";
        }
        if (fixedTime < 10)
        {
            timeStr += "0" + fixedTime;
        }
        else
        {
            timeStr += fixedTime;
        }
        return timeStr;
    }

    public static string GetTimeLeft(long secondsLeft)
    {
        // Seconds are dropped, so 90061 gives 1d 1h 1min.
        long day = secondsLeft / (24 * 3600);
        secondsLeft = secondsLeft % (24 * 3600);
        long hour = secondsLeft / 3600;
        secondsLeft = secondsLeft % 3600;
        long minute = secondsLeft / 60;
        return day.ToString() + "d " + hour.ToString() + "h " + minute.ToString() + "min";
    }

    public static string GetTimeLeftMainMenu(long timeLeftSecond)
    {
        if(timeLeftSecond < 0)
        {
            timeLeftSecond = 0;
        }
        long day = timeLeftSecond / (24 * 3600);
        long hour = (timeLeftSecond % (24 * 3600)) / 3600;
        long minute = (timeLeftSecond % 3600) / 60;
        long seconds = (timeLeftSecond % 3600) % 60;
        // 90061 gives 1d 1h, 3661 gives 1h 1min and 61 gives 1min 1s.
        if (day > 0)
        {
            return day.ToString() + "d " + hour.ToString() + "h";
        }
        else if (hour <= 0)
        {
            return minute.ToString() + "min " + seconds.ToString() + "s";
        }
        return hour.ToString() + "h " + minute.ToString() + "min" ;
    }

    public static string GetTimesNotShowDay(long timeLeftSecond)
    {
        if (timeLeftSecond < 0)
        {
            timeLeftSecond = 0;
        }

        // Whole days are discarded, so 90061 gives 01:01:01.
        long day = (timeLeftSecond / (24 * 3600));
        long hour = (timeLeftSecond % (24 * 3600)) / 3600;
        long minute = (timeLeftSecond % 3600) / 60;
        long seconds = (timeLeftSecond % 3600) % 60;
        
        string minuteStr = minute.ToString();
        if (minute < 10)
            minuteStr = "0" + minuteStr;
        string sencondsStr = seconds.ToString();
        if (seconds < 10)
            sencondsStr = "0" + sencondsStr;
        string hourStr = hour.ToString();
        if (hour < 10)
            hourStr = "0" + hourStr;
        return hourStr.ToString() + ":" + minuteStr.ToString() + ":" + sencondsStr.ToString();
    }

    public static string GetTimeLeftHaveDay(long timeLeftSecond)
    {
        if (timeLeftSecond < 0)
        {
            timeLeftSecond = 0;
        }

        long day = (timeLeftSecond / (24 * 3600));
        long hour = (timeLeftSecond % (24 * 3600)) / 3600;
        long minute = (timeLeftSecond % 3600) / 60;
        long seconds = (timeLeftSecond % 3600) % 60;
        // Seconds are computed but never shown.
        if (day > 0)
        {
            return day.ToString() + "d " + hour.ToString() + "h " + minute.ToString() + "min";
        }
        else
        {
            return hour.ToString() + "h " + minute.ToString() + "min";
        }
    }

    public static long GetDays(long times)
    {
        // Input is milliseconds; the result is whole days, truncated.
        return (times / (1000 * 3600 * 24));
    }
    
    public static long Get48Hour_Mills()
    {
        return 2 * 24 * 3600 * 1000;
    }

    public static long GetWeek_Mills()
    {
        return 7 * 24 * 3600 * 1000;
    }

    public static long GetTime_Day_Mills(int dayCount)
    {
        // Widening to long before multiplying keeps large day counts from overflowing int.
        return (long)dayCount * 24 * 3600 * 1000;
    }

    public static long GetHour_Mills(int dayCount)
    {
        // The product is computed in int, so values above 596 wrap before being returned.
        return (int)(dayCount * 3600 * 1000);
    }
    
    public static string GetTimeByFormat(long times, string format)
    {
        // times is taken as microseconds since 1970 UTC, since each unit is 10 ticks of 100 ns.
        // The result is shown in local time with invariant culture formatting.
        DateTime dt = Jan1st1970.AddTicks(times* 10);
        string dtStr = dt.ToLocalTime().ToString(format, System.Globalization.DateTimeFormatInfo.InvariantInfo);
        return dtStr;
    }
}
