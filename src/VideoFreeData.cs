/*
 * Holds free-video state merged from CCVideoFreeData and decides whether a video may be watched
 * now.
 */
using UnityEngine;
using UnityEngine.Events;

using com.simple.proto;
using UnityEngine.UI;


public class VideoFreeData
{
    public long last_update_time = 0L;
    // 剩余观看次数
    public int reward_left_times = 0;

    public VideoFreeData()
    {
    }

    public void Update(CCVideoFreeData data)
    {
        if (data.HasLastUpdateTime)
        {
            last_update_time = data.LastUpdateTime;
        }
        if (data.HasRewardLeftTimes)
        {
            reward_left_times = data.RewardLeftTimes;
        }
    }
    /// <summary>
    /// 是否可以看视频
    /// </summary>
    public bool isCanVideo()
    {
        // Any remaining count allows a video. At zero, a video is allowed again once 1800000 ms
        // (30 minutes) of server time has passed since last_update_time; updated at 1,000,000 ms
        // means allowed from 2,800,000 ms.
        if (reward_left_times > 0)
        {
            return true;
        } else
        {
            if(TimeManager.GetServeTimeMil() - last_update_time >= 1800000L)
            {
                return true;
            }
        }
        return false;
    }
}
