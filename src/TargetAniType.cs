/*
 * Six target animations numbered 0 to 5, with Shake at 0 as the default.
 */
using UnityEngine;

public enum TargetAniType
{
    Shake,
    Disappear_Front,
    Disappear_Back,
    Appear_Front,
    Appear_Back,
    Recover
}
