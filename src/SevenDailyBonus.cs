/*
 * Holds the daily bonus state and overwrites each field only when the CCSevenDailyBonus message
 * carries it, so the declared non-zero defaults remain until the server first sends a value.
 */
using UnityEngine;
using UnityEngine.Events;

using com.simple.proto;

public class SevenDailyBonus
{
    public long last_bonus_day_start_time_mil = 2L;
    public int daily_reward_round = 3;
    public int daily_rewarded_index = 4;

    public SevenDailyBonus()
    {
    }

    public void Update(CCSevenDailyBonus data)
    {
        if (data.HasLastBonusDayStartTimeMil)
        {
            last_bonus_day_start_time_mil = data.LastBonusDayStartTimeMil;
        }
        if (data.HasDailyRewardRound)
        {
            daily_reward_round = data.DailyRewardRound;
        }
        if (data.HasDailyRewardedIndex)
        {
            daily_rewarded_index = data.DailyRewardedIndex;
        }
    }
}
