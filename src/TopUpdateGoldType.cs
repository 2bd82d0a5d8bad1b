/*
 * Two gold update modes: Normal at 0 is the default, and AddReward is 1.
 */
using UnityEngine;

public enum TopUpdateGoldType
{
    Normal,
    AddReward
}
