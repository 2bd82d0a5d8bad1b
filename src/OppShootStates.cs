using UnityEngine;

/// <summary>
/// Null (no shot state yet) is 0 and the default, then BeforeShoot, ShootBeforeResponse and
/// ShootAfterResponse.
/// </summary>
public enum OppShootStates{

    Null,
    BeforeShoot,
    ShootBeforeResponse,
    ShootAfterResponse

}
