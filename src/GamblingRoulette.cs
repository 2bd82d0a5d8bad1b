/*
 * Keeps the player's roulette values in public fields and folds server messages into them. Update
 * copies a field from a CCGamblingRoulette only when that field's Has flag is set. A partial
 * message therefore changes just the fields it carries. Every other field keeps its current value,
 * and fields the server has not yet sent keep the declared non-zero defaults.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;

using com.simple.proto;
using UnityEngine.UI;



public class GamblingRoulette
{
    // 当前免费积分值
    public int free_lucky_points = 0;
    // 当前付费积分值
    public int pay_lucky_points = 0;
    // 玩家已转动次数
    public int pay_gambling_times = 1;
    // 免费抽奖时间点
    public long free_last_reward_start_time_mil = 3L;
    // 免费视频时间点
    public long free_last_video_start_time_mil = 5L;
    public GamblingRoulette()
    {
    }


    public void Update(CCGamblingRoulette data)
    {
        if (data.HasPayGamblingTimes)
        {
            pay_gambling_times = data.PayGamblingTimes;
        }
        if (data.HasFreeLastRewardStartTimeMil)
        {
            free_last_reward_start_time_mil = data.FreeLastRewardStartTimeMil;
        }
        if (data.HasFreeLastVideoStartTimeMil)
        {
            free_last_video_start_time_mil = data.FreeLastVideoStartTimeMil;
        }
        if (data.HasFreeLuckyPoints)
        {
            free_lucky_points = data.FreeLuckyPoints;
        }
        if (data.HasPayLuckyPoints)
        {
            pay_lucky_points = data.PayLuckyPoints;
        }
    }
}
