/*
 * Two appear rules: Always at 0 is the default, and ShootTimes is 1.
 */
using UnityEngine;

public enum TCAppearType
{
    Always,
    ShootTimes,
}
