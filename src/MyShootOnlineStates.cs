using UnityEngine;

/// <summary>
/// Three implicit values from 0 in declared order.
/// </summary>
public enum MyShootOnlineStates
{
    BeforeShoot,
    ShootBeforeResponse,
    ShootAfterResponse

}
