using System;

/// <summary>
/// Time helpers on milliseconds since 1970-01-01 UTC, the scale the server's times use.
/// </summary>
public class MyTimeUtil
{
    static readonly DateTime Jan1st1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    public static long CurrentTimeMillis()
    {
        return (long)(DateTime.UtcNow - Jan1st1970).TotalMilliseconds;
    }

    /// <summary>
    /// True when both times fall on the same calendar day of the device's time zone.
    /// </summary>
    public static bool CheckIsSameDay(long timeMillis1, long timeMillis2)
    {
        DateTime day1 = Jan1st1970.AddMilliseconds(timeMillis1).ToLocalTime().Date;
        DateTime day2 = Jan1st1970.AddMilliseconds(timeMillis2).ToLocalTime().Date;
        return day1 == day2;
    }
}
