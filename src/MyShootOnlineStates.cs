using UnityEngine;

/// <summary>
/// Implicit values from 0 in declared order; Null (no shot state yet) is the default.
/// </summary>
public enum MyShootOnlineStates
{
    Null,
    BeforeShoot,
    ShootBeforeResponse,
    ShootAfterResponse

}
