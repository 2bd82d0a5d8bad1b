/*
 * Ten reward kinds numbered 0 to 9, with Card at 0 as the default.
 */
using UnityEngine;

public enum TipsRewardType
{
    Card,
    Chest,
    Arrow,
    Gem,
    Gold,
    MoneyBuyGamblingTimes,
    MoneyBuyLimitedTimePackage,
    ShopBuyFreeCard,
    ArenaTicketLow,
    ArenaTicketHigh,
}
