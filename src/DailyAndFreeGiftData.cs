/*
 * Pairs a ShowDailyOrFreeGift value with a player id string. Both are set once through the
 * constructor and kept as public fields.
 */
using UnityEngine;


public class DailyAndFreeGiftData
{
    public ShowDailyOrFreeGift showDailyOrFreeGift;
    public string PlayerId;
    public DailyAndFreeGiftData(ShowDailyOrFreeGift _showDailyOrFreeGift, string _playerId)
    {
        showDailyOrFreeGift = _showDailyOrFreeGift;
        PlayerId = _playerId;
    }
}
