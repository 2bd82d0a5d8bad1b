using UnityEngine;

/// <summary>
/// Easing curves for camera and reward movements: each maps a time share from 0 to 1 onto a
/// progress share from 0 to 1 (apply). Also the point of a Bezier curve through a control point.
/// </summary>
public abstract class Interpolation
{
    public abstract float apply(float a);

    /// <summary>Soft start and soft end.</summary>
    public static readonly Interpolation sine = new Sine();
    /// <summary>Fast start, soft end.</summary>
    public static readonly Interpolation sineOut = new SineOut();
    /// <summary>Square ease in and out.</summary>
    public static readonly Interpolation pow2 = new Pow2();

    class Sine : Interpolation
    {
        public override float apply(float a)
        {
            return (1f - Mathf.Cos(a * Mathf.PI)) / 2f;
        }
    }

    class SineOut : Interpolation
    {
        public override float apply(float a)
        {
            return Mathf.Sin(a * Mathf.PI / 2f);
        }
    }

    class Pow2 : Interpolation
    {
        public override float apply(float a)
        {
            if (a <= 0.5f) return Mathf.Pow(a * 2f, 2f) / 2f;
            return Mathf.Pow((a - 1f) * 2f, 2f) / -2f + 1f;
        }
    }

    /// <summary>Point at t (0 to 1) of the Bezier curve from p0 to p2 pulled towards p1.</summary>
    public static Vector3 CalculateCubicBezierPoint(float t, Vector3 p0, Vector3 p1, Vector3 p2)
    {
        float u = 1f - t;
        return u * u * p0 + 2f * u * t * p1 + t * t * p2;
    }
}
