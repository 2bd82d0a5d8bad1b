/// <summary>
/// Wind of the current round, shared by the shooting states and the wind displays.
/// WindAngle is in degrees, WindSpeed in the units the wind panel shows (tenths are kept).
/// </summary>
public class CommonData
{
    public static bool HasWind = false;
    public static float WindSpeed = 0f;
    public static float WindAngle = 0f;

    public static void SetRoundWind(bool hasWind, float windSpeed, float windAngle)
    {
        HasWind = hasWind;
        WindSpeed = windSpeed;
        WindAngle = windAngle;
    }
}
