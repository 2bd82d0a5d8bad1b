/*
 * Two shot phases: BeforeShoot at 0 is the default, and AftherShoot is 1.
 */
using UnityEngine;

public enum MyShootNormalStates
{
    BeforeShoot,
    AftherShoot,
}
