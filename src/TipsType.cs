/*
 * Two tip kinds: Normal at 0 is the default, and GetBuyReward is 1.
 */
using UnityEngine;

public enum TipsType
{
    Normal,
    GetBuyReward,
}
