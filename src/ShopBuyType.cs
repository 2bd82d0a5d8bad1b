/*
 * Eight purchase kinds numbered 0 to 7, with Card at 0 as the default.
 */
using UnityEngine;

public enum ShopBuyType
{
    Card,
    Chest,
    Arrow,
    MoneyBuyGem,
    Gold,
    MoneyBuyGamblingTimes,
    MoneyBuyLimitedTimePackage,
    ShopBuyFreeCard

}
