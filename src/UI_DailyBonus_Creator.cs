/*
 * Manages the daily-bonus window. The creator component finds or creates the UI_DailyBonus prefab
 * under its own transform and stores it in the shared MonoInstance<UI_DailyBonus>.instance slot.
 * It then passes show, hide, button and tip calls to that instance, and does nothing while the
 * slot is empty. The daily panel reads the player's seven-day bonus record and the configured
 * bonus list, works out which day can be collected now, fills each day item and sets up the
 * collect button. When no day is collectable, a 0.2 second regulator polled in Update refreshes a
 * countdown until a day has passed, then recomputes the state.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Show must go through Init so the instance slot is filled before it is used; the other forwarding
/// methods check for an empty slot instead.
/// </summary>
public class UI_DailyBonus_Creator : MonoBehaviour, UIBase {

    public UICreator creator = new UICreator();
    string prefabName = "UI_DailyBonus";
    /// <summary>
    /// The lock is static, so every creator instance shares it, and the find-or-create check in
    /// Init runs inside it.
    /// </summary>
    private static System.Object _lock = new System.Object();

    public void Init()
    {
        lock (_lock)  
        {
            gameObject.SetActive(true);
            // 单例池已经销毁 
            if (MonoInstance<UI_DailyBonus>.instance == null)
            {
                // Looks through the direct children for one named exactly prefabName, so a panel
                // created earlier under this transform is reused instead of being created again;
                // only the first match counts.
                int childCount = transform.childCount;
                bool isExit = false;
                for (int i = 0; i < childCount; i++)
                {
                    if (transform.GetChild(i).name.Equals(prefabName))
                    {
                        isExit = true;
                        MonoInstance<UI_DailyBonus>.instance = transform.GetChild(i).GetComponent<UI_DailyBonus>();
                        break;
                    }
                }
                if (!isExit)
                {
                    // 打开资源
                    // 创建对象
                    GameObject gameObject = creator.createUI(transform, "UIPrefab/" + prefabName);
                    MonoInstance<UI_DailyBonus>.instance = gameObject.GetComponent<UI_DailyBonus>();
                }
            }
        }
    }

    public void Show(object param)
    {
        // Init fills the instance slot first, so the call below never sees an empty slot.
        Init();
        MonoInstance<UI_DailyBonus>.instance.Show(param);
    }

    public void Hide(object param)
    {
        if (MonoInstance<UI_DailyBonus>.instance != null)
        {
            MonoInstance<UI_DailyBonus>.instance.Hide(param);
        }
        this.gameObject.SetActive(true);
    }

    /// <summary>
    /// Unlike Hide, this skips the panel's own Hide logic and only deactivates the panel's
    /// GameObject.
    /// </summary>
    public void HideEnforce()
    {
        if (MonoInstance<UI_DailyBonus>.instance != null)
        {
            NGUITools.SetActive(MonoInstance<UI_DailyBonus>.instance.gameObject, false);
        }
    }

    public void EnableButtons()
    {
        if (MonoInstance<UI_DailyBonus>.instance != null)
        {
            MonoInstance<UI_DailyBonus>.instance.EnableButtons();
        }
    }

    public void DisableButtons()
    {
        if (MonoInstance<UI_DailyBonus>.instance != null)
        {
            MonoInstance<UI_DailyBonus>.instance.DisableButtons();
        }
    }

    public void ShowRewardTips(DailyRewardData dailyRewardData)
    {
        if (MonoInstance<UI_DailyBonus>.instance != null)
        {
            MonoInstance<UI_DailyBonus>.instance.ShowRewardTips(dailyRewardData);
        }
    }

    /// <summary>
    /// Returns false when no panel has been created yet.
    /// </summary>
    public bool IsShowing()
    {
        if (MonoInstance<UI_DailyBonus>.instance != null)
        {
            return MonoInstance<UI_DailyBonus>.instance.IsShowing();
        }
        return false;
    }
}

public class UI_DailyBonus_Daily : MonoBehaviour {

    //每天登陆奖励设置
    public List<UI_DailyBonus_DayItem> uiDailyBonusDayItems;
    public UIButton btnCollect;
    public UILabel lNormalCollect;
    public UILabel lCollectTime;
    public UILabel lTime; 
    /// <summary>
    /// Position in the bonus list of the day that can be collected now, or -1 when none.
    /// UpdateDailyState sets it and the collect button handler reads it.
    /// </summary>
    private int CanCollectIndex = -1;
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();

    /// <summary>
    /// The parent window passed to Show. The click handler writes MoveStartPosition and
    /// GetDailyBonus_DayItem on it, so Show must run before a click.
    /// </summary>
    private UI_DailyBonus uiDailyBonus;
    private SevenDailyBonus sevenDailyBonus;
    private bool hasSetScale = false;
    private bool buttonEnable = true;

    void Start()
    {
        UIEventListener.Get(btnCollect.gameObject).onClick = ButtonOnClicked;

    }

    public void Show(UI_DailyBonus _uiDailyBonus)
     {
        // The scale is forced to one only on the first Show.
        if(!hasSetScale){
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        uiDailyBonus = _uiDailyBonus;

        // The panel is activated and its button enabled only when it was hidden. After that the
        // countdown label is always hidden and the regulator stopped, and UpdateDailyState turns
        // them back on if nothing is collectable.
        if (!IsShowing())
        {
           
            NGUITools.SetActive(gameObject, true);
            EnableButtons();
        }

        NGUITools.SetActive(lCollectTime.gameObject, false);
        m_tTimeRegulator.DisableRegulator();
        UpdateDailyState();
    }
    


    public void UpdateDailyState()
    {
        // The player record is read again on every refresh, so the state follows the latest loaded
        // data.
        sevenDailyBonus = PlayerDataLoader.GetPlayerData().seven_daily_bonus;

        CanCollectIndex = -1;

        List<int> list = DailyBonusLoader.GetDailyBonus();
        for(int i = 0;i < list.Count;i++)
        {
            bool bCanCollect = false;

            DailyBonusOriData bData = DailyBonusLoader.GetDailyBonusOriData(list[i]);

            // A missing config entry stops the whole refresh: the remaining items and the button
            // state below are left as they were.
            if (bData == null)
            {
                return;
            }

            bool bIsCollected = false;

            // daily_rewarded_index counts the days already collected in the current cycle. At 0
            // only the first day is collectable, with no time check.
            if (sevenDailyBonus.daily_rewarded_index == 0)
            {
                // 没有领取过
                bIsCollected = false;
                if (i == 0)
                {
                    //能领取
                    bCanCollect = true;
                    CanCollectIndex = i;
                }
            }
            else if (sevenDailyBonus.daily_rewarded_index > 0 && sevenDailyBonus.daily_rewarded_index < 7)
            {
                // 领取过部分
                if (i < sevenDailyBonus.daily_rewarded_index)
                {
                    bIsCollected = true;
                }

                // Days before the index are collected. The day at the index unlocks once
                // 86,400,000 ms of server time have passed since last_bonus_day_start_time_mil.
                // Example: with index 3 and 25 hours elapsed, items 0 to 2 show collected and item
                // 3 is collectable.
                if (i == sevenDailyBonus.daily_rewarded_index && (TimeManager.GetServeTimeMil() - sevenDailyBonus.last_bonus_day_start_time_mil >= 24 * 60 * 60 * 1000))
                {
                    // 可领取
                    bCanCollect = true;
                    CanCollectIndex = i;
                }
            }
            else
            {
                // 满足领取条件
                if (TimeManager.GetServeTimeMil() - sevenDailyBonus.last_bonus_day_start_time_mil >= 24 * 60 * 60 * 1000)
                {
                    //刷新数据
                    bIsCollected = false;
                    if (i == 0)
                    {
                        //能领取
                        bCanCollect = true;
                        CanCollectIndex = i;
                    }
                }
                else
                {
                    bIsCollected = true;   //已经领取
                }
            }

			 // The label is "Day " plus the list entry plus one, so an entry of 0 shows "Day 1".
			 // Item i is paired with list entry i, so uiDailyBonusDayItems needs at least
			 // list.Count entries.
			 DailyBonusDayItem dailyBonusDayItem = new DailyBonusDayItem("Day " + (DailyBonusLoader.GetDailyBonus()[i] + 1), bData, bIsCollected, bCanCollect);
            uiDailyBonusDayItems[i].Show(dailyBonusDayItem);
        }

        // Some day is collectable, so the button is enabled with the green sprite; otherwise it is
        // disabled and gray, and the countdown runs.
        if (CanCollectIndex > -1 && CanCollectIndex< list.Count)
        {
            btnCollect.isEnabled = true;
            btnCollect.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.GiveGiftsAllGreen);

            NGUITools.SetActive(lNormalCollect.gameObject, true);
            NGUITools.SetActive(lCollectTime.gameObject, false);

        }
        else
        {

            //倒计时

            btnCollect.isEnabled = false;
            btnCollect.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.Button_Video_Gray);

            NGUITools.SetActive(lNormalCollect.gameObject, false);
            NGUITools.SetActive(lCollectTime.gameObject, true);

            // Fills the label once right away so it is not blank during the first 0.2 seconds.
            UpdateTimeLeft();
            m_tTimeRegulator.ResetPeriodTime(0.2f);

        }
    }

    /// <summary>
    /// Stopping the regulator keeps the countdown from firing while the panel is hidden.
    /// </summary>
    public void Hide(object param)
    {
        DisableButtons();
        m_tTimeRegulator.DisableRegulator();
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btnCollect.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btnCollect.isEnabled = false;
    }

    void ButtonOnClicked(GameObject button)
    {
        // The click is ignored unless the ButtonWaitType.DailyBonus wait of 2.0 seconds has ended;
        // day items use the same wait type and value.
        if (button == btnCollect.gameObject && ButtonTimeManage.isWaitTimeEnd(ButtonWaitType.DailyBonus, 2.0f))
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1.0f);
            List<int> list = DailyBonusLoader.GetDailyBonus();
            // Uses CanCollectIndex from the last UpdateDailyState rather than working it out
            // again.
            if (CanCollectIndex > -1 && CanCollectIndex < list.Count)
            {
                DailyBonusOriData bData = DailyBonusLoader.GetDailyBonusOriData(list[CanCollectIndex]);

                if (bData == null)
                {
                    return;
                }

                RewardType rType = (RewardType)bData.reward_type;

                // Only gold and diamond rewards record the day icon's world position in
                // MoveStartPosition.
                if (rType == RewardType.Diamond || rType == RewardType.Gold)
                {
                    uiDailyBonus.MoveStartPosition.Add(uiDailyBonusDayItems[CanCollectIndex].sChestReward.transform.position);
                }

                uiDailyBonus.GetDailyBonus_DayItem = uiDailyBonusDayItems[CanCollectIndex];

                // The reward config is stored in a static slot on UI_DownHomeButtons before either
                // path below runs.
                UI_DownHomeButtons.ResoponseObj = bData;

                // When a video is available, the reward tips dialog is shown instead of claiming
                // right away. Otherwise a claim request is sent and a SEVEN_DAILY_BONUS_RESPONSE
                // entry is added to SendReQuestHandleCtrl.
                if (Platform.isVideoAvailable())
                {
                    uiDailyBonus.ShowRewardTips(new DailyRewardData(ShowDailyOrFreeGift.Daily, (RewardType)bData.reward_type, bData.reward_count, bData.reward_number));
                }
                else
                {
                    NetMgr.Instance.sevenDailyBonusRequest(false);
                    SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.SEVEN_DAILY_BONUS_RESPONSE, 3.0f, 1, null));
                }
            }
        }
    }

    
    
    void UpdateTimeLeft()
    {
        // Without a loaded record there is nothing to count down to, so the regulator is stopped.
        if(sevenDailyBonus == null){
            m_tTimeRegulator.DisableRegulator();
            return ;
        }
        // Time left until one full day after last_bonus_day_start_time_mil. Example: a start of
        // 1,000,000 ms and a server time of 50,000,000 ms give 1,000,000 + 86,400,000 − 50,000,000
        // = 37,400,000 ms, formatted as 37,400 seconds.
        long timeLeft = sevenDailyBonus.last_bonus_day_start_time_mil + 24 * 60 * 60 * 1000 - TimeManager.GetServeTimeMil(); //剩余时间 

        // Once the day has passed, the label is zeroed, the green sprite set and UpdateDailyState
        // run again to unlock the next day. The regulator is disabled first, and UpdateDailyState
        // restarts it only if still nothing is collectable.
        if (timeLeft < 0)
        {
            m_tTimeRegulator.DisableRegulator();
            lTime.text = "00:00:00";
            NGUITools.SetActive(lNormalCollect.gameObject, true);
            NGUITools.SetActive(lCollectTime.gameObject, false);
            btnCollect.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.GiveGiftsAllGreen);
            UpdateDailyState();

            return;
        }

        long _timeLeft = timeLeft / 1000;
        string _time = TimeUtil.GetTimesNotShowDay(_timeLeft);

        lTime.text = _time;       
    }

    /// <summary>
    /// The regulator is re-armed before each update, so updates repeat at the period set by
    /// ResetPeriodTime.
    /// </summary>
    void Update()
    {
        if (m_tTimeRegulator.IsTimeEnd())
        {
            m_tTimeRegulator.ReEnableRegulator();
            UpdateTimeLeft();
        }
    }


    /// <summary>
    /// Uses activeInHierarchy, so this is also false when a parent object is inactive.
    /// </summary>
    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
