using UnityEngine;

/// <summary>
/// None is 0 and is the default for an unset field.
/// </summary>
public enum TCDisappearType
{
    None,
    ShootTime,
    ShootCurTargetScores, //Carrier_Bottle_01 : CarrierTarget : Target
}
