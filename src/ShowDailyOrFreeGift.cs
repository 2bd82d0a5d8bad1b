/*
 * Null at 0 is the default, Daily is 1 and FreeGift is 2.
 */
using UnityEngine;

public enum ShowDailyOrFreeGift
{
    Null,
    Daily,
    FreeGift


}
