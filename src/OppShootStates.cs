using UnityEngine;

/// <summary>
/// BeforeShoot is 0 and ShootAfterResponse is 1.
/// </summary>
public enum OppShootStates{

    BeforeShoot,
    ShootAfterResponse

}
