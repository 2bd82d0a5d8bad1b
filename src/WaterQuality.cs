using UnityEngine;

/// <summary>
/// The values rise from Low 0 to High 2, so numeric comparison orders quality levels.
/// </summary>
public enum WaterQuality
{
    High = 2,
    Medium = 1,
    Low = 0
}
