using UnityEngine;

/// <summary>
/// Two modes: RangeValue, which is 0 and the default, and FixedValues, which is 1.
/// </summary>
public enum movePositionValue {RangeValue,FixedValues}
