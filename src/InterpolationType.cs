/// <summary>
/// Three interpolation curves: Line at 0 is the default, followed by Sin and Cos.
/// </summary>
public enum InterpolationType
{
    Line,
    Sin,
    Cos,

}
