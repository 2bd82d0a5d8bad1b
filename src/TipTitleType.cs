/*
 * Thirteen tip titles numbered 0 to 12 in declared order, with Tips at 0 as the default.
 */
using UnityEngine;

public enum TipTitleType
{
    Tips,
    Error,
    Longin,
    ShopBuy_gold,
    ShopBuy_Gem,
    AdsReward,
    StageLocked,
    ChangeName,
    Custom,
    Congratulations,
    Mail,
    Quest,
    Achievement
}
