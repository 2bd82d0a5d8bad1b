/*
 * Static math and unit helpers. They cover 2D perpendiculars, vector rotation within an axis
 * plane, signed horizontal angles and angle wrapping. Also here are a local hour-window test and
 * pixel, inch and centimetre conversion based on screen DPI. The rest are 2D line intersection,
 * line and Z-plane intersection, a float remainder and local clock values in days and seconds. The
 * only state is the cached DPI, filled on first read of ScreenDPI and used by Convert and
 * ScreenPosCM.
 */
using System;
using UnityEngine;

public class MathfVec
{
    //////////////////////////////////////////////////////////////////////////
    //                          2D math start
    //////////////////////////////////////////////////////////////////////////
    public static Vector2 PerpturnRight(Vector2 a)
    {
        // Swaps the components and negates one; for example (1,0) becomes (0,1).
        return new Vector2(-a.y, a.x);
    }

    public static Vector2 PerpturnLeft(Vector2 a)
    {
        // The opposite turn; for example (1,0) becomes (0,-1).
        return new Vector2(a.y, -a.x);
    }

    //////////////////////////////////////////////////////////////////////////
    //                          2D math end 
    //////////////////////////////////////////////////////////////////////////


    //////////////////////////////////////////////////////////////////////////
    //                          3D math start 
    //////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// unity rotate around error,same function
    /// </summary>
    /// <param name="vec"></param>
    /// <param name="angle"></param>
    /// <param name="whichPlane"></param>
    /// <returns></returns>
    public static Vector3 TurnVec3WithAngle(Vector3 vec, float angle, RotatePlane whichPlane)
    {
        // Converts degrees to radians (pi/180) for Mathf.Cos and Mathf.Sin.
        angle *= 0.017453292f;
        float a = Mathf.Cos(angle);
        float b = Mathf.Sin(angle);
        Vector3 result = vec;
        switch (whichPlane)
        {
            // Each case rotates the two components in that plane and keeps the third. For example,
            // Z with 90 degrees turns (1,0,0) into (0,-1,0).
            case RotatePlane.X:
                result.y = vec.y * a + vec.z * b;
                result.z = vec.z * a - vec.y * b;
                result.x = vec.x;
                break;

            case RotatePlane.Y:
                result.x = vec.x * a + vec.z * b;
                result.z = vec.z * a - vec.x * b;
                result.y = vec.y;
                break;

            case RotatePlane.Z:
                result.x = vec.x * a + vec.y * b;
                result.y = vec.y * a - vec.x * b;
                result.z = vec.z;
                break;
        }
        return result;
    }

    /// <summary>
    /// get angle on y plane
    /// 如果from往左转是+ 往右转是-
    /// </summary>
    /// <param name="from"></param>
    /// <param name="to"></param>
    /// <returns></returns>
    public static float GetAngleBetweenVec3(Vector3 from, Vector3 to)
    {
        // Dropping y measures the angle in the XZ plane only.
        from.y = 0f;
        to.y = 0f;

        // Vector3.Angle is unsigned (0 to 180), so the sign comes from the cross product's y. For
        // example, from (0,0,1) to (1,0,0) gives +90, and the reverse gives -90.
        float positive = Vector3.Dot(Vector3.up, Vector3.Cross(from, to)) < 0f ? -1 : 1;

        return Vector3.Angle(from, to) * positive;
    }

    public static float ChangeAngleIn180(float angle)
    {
        // Adds or subtracts whole turns until the value lies in [-180, 180]. For example, 190
        // becomes -170 and -540 becomes -180, while exactly 180 is kept.
        while (angle > 180)
        {
            angle -= 360;
        }

        while (angle < -180)
        {
            angle += 360;
        }

        return angle;
    }

    public static Vector3 ChangeAngleIn180(Vector3 angle)
    {
        return new Vector3(ChangeAngleIn180(angle.x), ChangeAngleIn180(angle.y), ChangeAngleIn180(angle.z));
    }
    //////////////////////////////////////////////////////////////////////////
    //                          3D math end 
    //////////////////////////////////////////////////////////////////////////

    public static bool IsTimeValid(int minHour,int maxHour)
    {
        int hour = DateTime.Now.Hour;
        // A window with min greater than max wraps past midnight: with 22 and 6, hours 22, 23 and
        // 0 to 5 pass. Max is exclusive, and equal bounds pass no hour.
        if (minHour > maxHour)
        {
            return hour >= minHour || hour < maxHour;
        }
        else
        {
            return hour >= minHour && hour < maxHour;
        }
    }

    //////////////////////////////////////////////////////////////////////////
    //                          singular functions start
    //////////////////////////////////////////////////////////////////////////
    static readonly long NativeTimeDayDivisor = 864000000000;
    /// <summary>
    /// DateTime ticks are 100 ns, so this and the day divisor above (864,000,000,000) turn ticks
    /// into whole seconds and days.
    /// </summary>
    static readonly long NativeTimeSecondDivisor = 10000000;
    static readonly long ServeTimeDayDivisor = 86400;
    /// <summary>
    /// this function is to obtain mobile dpi for position translations
    /// </summary>
    static float screenDPI = 0;
    public static float ScreenDPI
    {
        get
        {
            // A value of 0 or less means "not known yet", so Screen.dpi is read on first use.
            // Setting 0 through the setter forces that read again.
            if (screenDPI <= 0)
            {
                screenDPI = Screen.dpi;
                //the device might be in editor or desktop, desktop has no dpi
                if (screenDPI <= 0)
                {
                    screenDPI = DESKTOP_SCREEN_STANDARD_DPI;
                }
            }

            return screenDPI;
        }

        set
        {
            screenDPI = value;
        }
    }

    const float DESKTOP_SCREEN_STANDARD_DPI = 96;
    const float INCHES_TO_CENTIMETERS = 2.54f;
    const float CENTIMETERS_TO_INCHES = 0.3937007874f;

    public static float Convert( float distance, DistanceUnit fromUnit, DistanceUnit toUnit )
    {
        // Converts to pixels first, then from pixels to the target unit. For example, 2.54 cm at
        // 96 DPI is 1 inch, or 96 pixels. Units not listed are treated as pixels.
        float pixelsDistance = 0;
        //get the pixels length first
        switch( fromUnit )
        {
            case DistanceUnit.Centimeters:
                pixelsDistance = distance * CENTIMETERS_TO_INCHES * ScreenDPI;
                break;
            case DistanceUnit.Inches:
                pixelsDistance = distance * ScreenDPI;
                break;
            case DistanceUnit.Pixels:
            default:
                pixelsDistance = distance;
                break;
        }

        //change pixels length to other unit distance
        switch( toUnit )
        {
            case DistanceUnit.Inches:
                return pixelsDistance / ScreenDPI;
            case DistanceUnit.Centimeters:
                return pixelsDistance / ScreenDPI * INCHES_TO_CENTIMETERS;
            case DistanceUnit.Pixels:
            default:
                return pixelsDistance;
        }
    }

    public static Vector2 ScreenPosCM(Vector2 scrreenPos )
    {
        // Converts each axis from pixels to centimetres; at 96 DPI, x = 96 becomes 2.54.
        return new Vector2(
            Convert( scrreenPos.x, DistanceUnit.Pixels, DistanceUnit.Centimeters ),
            Convert( scrreenPos.y, DistanceUnit.Pixels, DistanceUnit.Centimeters ) );
    }

    //////////////////////////////////////////////////////////////////////////
    //                          singular functions end
    //////////////////////////////////////////////////////////////////////////


    #region joint calculator

    /// <summary>
    /// get the joint of two lines.
    /// 注意，直线1的方向向量必须是从starPoint1指向endPoint1, 直线2的方向向量必须是从startPoint2指向endPoint2，否则可能出错，错误如下所示
    /// 1.joint算出来的值，不在线段中，而在线段的延长线上
    /// 2.求出来的joint需要进一步判断才是否有效
    /// </summary>
    /// <param name="L1P1">第一条直线的起点坐标</param>
    /// <param name="L1P2">第一条直线的终点坐标</param>
    /// <returns></returns>
    public static bool GetLinesJoint(Vector3 L1P1, Vector3 L1P2, Vector3 L2P1, Vector3 L2P2, ref Vector3 joint)
    {
        // The 2D cross product of the two direction vectors, using x and y only. Near zero, the
        // lines are parallel or degenerate, and false is returned with joint unchanged.
        float numerator = (L1P1.x - L1P2.x) * (L2P2.y - L2P1.y) - (L1P1.y - L1P2.y) * (L2P2.x - L2P1.x);

        if (Mathf.Abs(numerator) < float.Epsilon)
        {
            return false;
        }

        float tNum = ((L1P1.x - L2P1.x) * (L2P2.y - L2P1.y) - (L1P1.y - L2P1.y) * (L2P2.x - L2P1.x)) / numerator;

        joint.x = L1P1.x + (L1P2.x - L1P1.x) * tNum;
        joint.y = L1P1.y + (L1P2.y - L1P1.y) * tNum;
        return true;
    }

    /// <summary>
    /// get the joint of a line and a z axis plane
    /// </summary>
    /// <param name="startPoint"></param>
    /// <param name="endPoint"></param>
    /// <returns></returns>
    public static Vector3 GetLinePlaneJoint(Vector3 startPoint, Vector3 endPoint, float Zaxis)
    {
        Vector3 dirVt = endPoint - startPoint;
        // A direction almost parallel to the plane has no usable crossing, so endPoint is returned
        // as it is.
        if( Mathf.Abs( dirVt.z ) < 0.0001f )
        {
            return endPoint;
        }

        // The fraction of the segment needed to reach the plane: from z 0 to z 10 with Zaxis 5, t
        // is 0.5. The line is followed beyond the segment when t is outside 0 to 1.
        var t = (Zaxis - startPoint.z) / dirVt.z;
        return new Vector3(startPoint.x + dirVt.x * t, startPoint.y + dirVt.y * t, Zaxis);
    }
    #endregion

    public static float FloatRem(float curT, float T)
    {
        // A period near zero returns 0.
        if (Mathf.Abs(T) < 1e-5)
        {
            return 0;
        }

        // Subtracts whole periods until the value is at most T. For example, 7 with 3 gives 1, 6
        // with 3 gives 3, and a value already at or below T is returned unchanged.
        while (curT > T)
        {
            curT -= T;
        }

        return curT;
    }

    public static int GetNativeDayTime()
    {
        // Whole local days since DateTime's zero point, narrowed to int.
        return (int)(DateTime.Now.Ticks / NativeTimeDayDivisor);
    }

    public static long GetNativeSeconds()
    {
        // Whole local seconds since DateTime's zero point.
        long nativeTime = DateTime.Now.Ticks / NativeTimeSecondDivisor;
        return nativeTime;
    }

    public static string Vector3ToString(Vector3 vec )
    {
        // Each component is appended with default float-to-string formatting.
        return "("+vec.x+","+vec.y+","+vec.z+")";
    }
}
