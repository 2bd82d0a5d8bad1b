/*
 * Stores free-video reward progress for a looping scheme, a seven-day rotation with three
 * next-reward ids, and a one-time watch count. UpdateData merges CCVideoFreeNew messages into it,
 * copying each field only when its Has flag is set.
 */
using UnityEngine;
using UnityEngine.Events;

using com.simple.proto;

public class VideoFreeNewData
{
    public long update_day_start_time_mil = 0L;
    // 循环
    public long loop_upd_start_time_mil = 0;
    public int loop_reward_next_id = 0;

    // 7日循环
    public int order_reward_index = 0;
    /// <summary>
    /// The three rotation next-reward ids are separate fields, and each is replaced on its own.
    /// </summary>
    public int order_reward_next_id_1 = 0;
    public int order_reward_next_id_2 = 0;
    public int order_reward_next_id_3 = 0;

    // 一次性
    public int count_watched_video_count = 0;
    public int count_reward_next_id = 0;
    public bool count_has_rewarded = false;



    public VideoFreeNewData()
    {
    }

    /// <summary>
    /// Fields missing from the message keep their current values. A message with only
    /// CountWatchedVideoCount therefore leaves the loop and rotation state untouched.
    /// </summary>
    public void UpdateData(CCVideoFreeNew data)
    {
        if (data.HasUpdateDayStartTimeMil)
        {
            update_day_start_time_mil = data.UpdateDayStartTimeMil;
        }
        if (data.HasLoopUpdStartTimeMil)
        {
            loop_upd_start_time_mil = data.LoopUpdStartTimeMil;
        }

        if (data.HasLoopRewardNextId)
        {
            loop_reward_next_id = data.LoopRewardNextId;
        }

        if (data.HasOrderRewardIndex)
        {
            order_reward_index = data.OrderRewardIndex;
        }

        if (data.HasOrderRewardNextId1)
        {
            order_reward_next_id_1 = data.OrderRewardNextId1;
        }

        if (data.HasOrderRewardNextId2)
        {
            order_reward_next_id_2 = data.OrderRewardNextId2;
        }

        if (data.HasOrderRewardNextId3)
        {
            order_reward_next_id_3 = data.OrderRewardNextId3;
        }

        if (data.HasCountWatchedVideoCount)
        {
            count_watched_video_count = data.CountWatchedVideoCount;
        }

        if (data.HasCountRewardNextId)
        {
            count_reward_next_id = data.CountRewardNextId;
        }

        if (data.HasCountHasRewarded)
        {
            count_has_rewarded = data.CountHasRewarded;
        }
    }
}
