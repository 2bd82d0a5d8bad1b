/*
 * Members are numbered 1 to 3, so the default 0 matches no member.
 */
using UnityEngine;

public enum SpinABShow
{
    UseAorB = 1,
    UseA = 2,
    UseB = 3,


}
