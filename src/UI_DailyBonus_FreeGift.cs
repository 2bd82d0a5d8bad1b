/*
 * Shows the free-gift tab: up to five gift slots filled from the player's video_free_new_data, and
 * a countdown to the daily reset. Show activates the tab, shows a wait spinner if the tab was
 * hidden, restarts a 0.2 second regulator and fills the slots. UpdateFreeGiftState gives slot 0
 * the loop reward, slots 1 to 3 the three order rewards and slot 4 the video-count reward, then
 * hides the spinner. Update polls the regulator and refreshes the reset label, and asks the server
 * for updated data once the day has passed. DailyRewardData carries one reward for the tips
 * dialog.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_DailyBonus_FreeGift : MonoBehaviour {

    //每天登陆奖励设置
    public List<UI_DailyBonus_GiftItem> uiDailyBonusDayItems;

    private bool hasSetScale = false;

    public UILabel lResetTime;
    public UILabel lResetTimeBg;

    /// <summary>
    /// ShowWaitPanel always hides this spinner while the tab is inactive, whatever it is asked to
    /// do.
    /// </summary>
    public UI_WaitLoading uiWaitLoading;
    /// <summary>
    /// Stored by UpdateFreeGiftState and read by UpdateTimeLeft, so a Show must run before the
    /// regulator first fires.
    /// </summary>
    VideoFreeNewData videoFreeNewData;  

    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();


    public void Show(UI_DailyBonus _uiDailyBonus)
   {
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        if (!IsShowing())
        {

            NGUITools.SetActive(gameObject, true);

            ShowWaitPanel(true);
        }

        // The regulator is restarted on every Show, unlike the daily tab, which starts it only
        // when nothing is collectable.
        m_tTimeRegulator.ResetPeriodTime(0.2f);


        UpdateFreeGiftState();
                        
    }



    public void UpdateFreeGiftState()
    {
        videoFreeNewData = PlayerDataLoader.GetPlayerData().video_free_new_data;

        // Slots past index 4 are left untouched; with fewer than five slots, only the ones present
        // are filled.
        for (int i = 0; i < uiDailyBonusDayItems.Count; i++)
        {
            if (i == 0)
            {
                uiDailyBonusDayItems[i].Show(this, new DailyBonusGiftItemData(i, videoFreeNewData.loop_reward_next_id, DailyGiftType.Loop));
            }
            else if (i == 1)
            {
                uiDailyBonusDayItems[i].Show(this, new DailyBonusGiftItemData(i, videoFreeNewData.order_reward_next_id_1, DailyGiftType.Order));
            }
            else if (i == 2)
            {
                uiDailyBonusDayItems[i].Show(this, new DailyBonusGiftItemData(i, videoFreeNewData.order_reward_next_id_2, DailyGiftType.Order));
  
            }
            else if (i == 3)
            {
                uiDailyBonusDayItems[i].Show(this, new DailyBonusGiftItemData(i, videoFreeNewData.order_reward_next_id_3, DailyGiftType.Order));             
            }
            else if (i == 4)
            {
                uiDailyBonusDayItems[i].Show(this, new DailyBonusGiftItemData(i, videoFreeNewData.count_reward_next_id, DailyGiftType.VideoCount));             
            }
        }
        ShowWaitPanel(false);       
    }


    void Update()
    {
        if (m_tTimeRegulator.IsTimeEnd())
        {
            m_tTimeRegulator.ReEnableRegulator();
            UpdateTimeLeft();
        }
    }

    void UpdateTimeLeft()
    {
        // Same one-day window as the daily tab, counted from update_day_start_time_mil. Example:
        // 90,000 ms left becomes 90 seconds for GetTimeLeftMainMenu.
        long timeLeft = videoFreeNewData.update_day_start_time_mil + 24 * 60 * 60 * 1000 - TimeManager.GetServeTimeMil(); //剩余时间 

        // After the day has passed, the label shows zero and an UpdateData request is sent. The
        // regulator stays enabled, so this repeats every period until UpdateFreeGiftState loads a
        // later start time.
        if (timeLeft < 0)
        {
            lResetTime.text = "Resets in:0min 0s";
            lResetTimeBg.text = lResetTime.text;
            //刷新通信
            NetMgr.Instance.VideoFreeNewRequest(VideoFreeNewRequestType.UpdateData,DailyGiftType.Order, false);
            return;
        }

        long _timeLeft = timeLeft / 1000;
        string _time = TimeUtil.GetTimeLeftMainMenu(_timeLeft);

        lResetTime.text = "Resets in:" + _time;
        lResetTimeBg.text = lResetTime.text;
    }

    public void ShowWaitPanel(bool isShow)
    {
        if (!IsShowing())
        {
            uiWaitLoading.Hide();
            return;
        }
        if (isShow)
        {
            uiWaitLoading.Show(false);
        }
        else
        {
            uiWaitLoading.Hide();
        }

    }

    /// <summary>
    /// Only deactivates the tab; Unity does not call Update on inactive objects, so the countdown
    /// stops.
    /// </summary>
    public void Hide(object param)
    {
        NGUITools.SetActive(gameObject, false);
    }


    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}


/// <summary>
/// The first constructor sets the source window type and leaves Name empty. The second sets Name
/// and leaves showDailyOrFreeGift at the enum's default value.
/// </summary>
public class DailyRewardData
{
    public ShowDailyOrFreeGift showDailyOrFreeGift;
    public RewardType rewardType;
    public int RewardCount;
    public int rewardNumber;
    public string Name = string.Empty;

    public DailyRewardData(ShowDailyOrFreeGift _showDailyOrFreeGift,RewardType _rewardType, int _rewardCount,int _rewardNumber)
    {
        showDailyOrFreeGift = _showDailyOrFreeGift;
        rewardType = _rewardType;
        RewardCount = _rewardCount;
        rewardNumber = _rewardNumber;
    }

    public DailyRewardData(RewardType _rewardType, int _rewardCount, int _rewardNumber,string _name)
    {
        rewardType = _rewardType;
        RewardCount = _rewardCount;
        rewardNumber = _rewardNumber;
        Name = _name;
    }
}
