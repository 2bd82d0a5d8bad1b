/*
 * Holds the player's friend-gift counters and day timestamps and merges CCPlayerFriendsData
 * messages into them. Update copies a value only when its Has flag is set, so a partial message
 * leaves the other fields unchanged, and fields never sent stay at zero.
 */
using UnityEngine;
using UnityEngine.Events;

using com.simple.proto;

public class PlayerFriendsData
{
    public long last_send_gifts_day_start_time = 0L;
    public int send_gifts_num = 0;
    public long last_reward_gifts_day_start_time = 0L;
    public int reward_gifts_gold_count = 0;

    public PlayerFriendsData()
    {
    }


    public void Update(CCPlayerFriendsData data)
    {
        if (data.HasLastSendGiftsDayStartTime)
        {
            last_send_gifts_day_start_time = data.LastSendGiftsDayStartTime;
        }
        if (data.HasSendGiftsNum)
        {
            send_gifts_num = data.SendGiftsNum;
        }
        if (data.HasLastRewardGiftsDayStartTime)
        {
            last_reward_gifts_day_start_time = data.LastRewardGiftsDayStartTime;
        }
        if (data.HasRewardGiftsGoldCount)
        {
            reward_gifts_gold_count = data.RewardGiftsGoldCount;
        }
    }
}
