/*
 * Drives one cell of the daily free-gift panel: a reward icon plus a collect or watch-video
 * button. The button's state depends on the gift type (Loop, Order or VideoCount) and on the
 * player's stored video-gift progress. Show hides every state widget, stores the item data and
 * calls UpdateState, which looks up the gift's reward row, draws it with ShowReward, then sets
 * labels, button sprites and the isCanCollect flag for the type. Update polls two regulators: one
 * refreshes the Loop countdown, the other redraws once a video becomes available. Clicks either
 * open the reward-tips panel, play a video whose completion callback sends the reward request, or
 * send that request directly.
 */
using System;
using UnityEngine;

public class UI_DailyBonus_GiftItem : MonoBehaviour {

    public UIButton btnCollect;
    public UILabel lNormalCollect;
    public UILabel lCollectTime;
    public UILabel lTime;
    public UIButton btnWatchVideo;
    public UILabel lVideoCollect;
    public UILabel lPreparing;
    public UILabel lWatchVideo;
    public UILabel lCollect;
    public UISprite sVideo;
    public UIButton btnItemInfo;
    public UISprite sChestReward;
    public UISprite sCollectMark;
    public UILabel lDailyRewardName;
    public UILabel lDailyRewardCount;
    public UISprite sVedioProgress;
    public UILabel lVedioProgressValue;
    public UISprite sVedioProgressFront;
    public UILabel lVedioProgressTips;
   
    /// <summary>
    /// Ticks the Loop countdown. UpdateState arms it with a 0.2 s period while wait time remains,
    /// and UpdateTimeLeft disables it once the time runs out.
    /// </summary>
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
    /// <summary>
    /// Polls video availability every 0.2 s while no video is ready. Update keeps re-arming it
    /// until one is, then disables it and calls UpdateState.
    /// </summary>
    public FlexibleRealTimeRegulator m_tVideoTimeRegulator = new FlexibleRealTimeRegulator();

    private DailyBonusGiftItemData dailyBonusGiftItemData;
    /// <summary>
    /// Gate read by the click handler for the collect and watch buttons. Each UpdateState branch
    /// sets it, and UpdateTimeLeft sets it to true when the Loop wait ends.
    /// </summary>
    private bool isCanCollect = false;
    private DailyGiftsData dailyGiftsData;
    private VideoFreeNewData videoFreeNewData;
    private UI_DailyBonus_FreeGift uiDailyBonusFreeGift;
    /// <summary>
    /// Makes the scale reset to one happen only on the first Show.
    /// </summary>
    private bool hasSetScale = false;
    private bool buttonEnable = true;


	/// <summary>
	/// All three buttons share one handler, which tells them apart by comparing the clicked
	/// GameObject.
	/// </summary>
	void Start () {
        UIEventListener.Get(btnCollect.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnWatchVideo.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnItemInfo.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// param must be a DailyBonusGiftItemData. A null param reaches UpdateState as null and fails
    /// there on VideoId. Every state widget is hidden here so that UpdateState only has to turn on
    /// what applies. The countdown regulator is disabled so a timer left over from an earlier use
    /// of this item stops ticking.
    /// </summary>
    public void Show(UI_DailyBonus_FreeGift _uiDailyBonusFreeGift, System.Object param)
    {
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        m_tTimeRegulator.DisableRegulator();
        isCanCollect = false;
        uiDailyBonusFreeGift = _uiDailyBonusFreeGift;
        NGUITools.SetActive(btnCollect.gameObject, false);
        NGUITools.SetActive(lNormalCollect.gameObject, false);
        NGUITools.SetActive(lCollectTime.gameObject, false);
        NGUITools.SetActive(btnWatchVideo.gameObject, false);
        NGUITools.SetActive(lVideoCollect.gameObject, false);
        NGUITools.SetActive(lPreparing.gameObject, false);
        NGUITools.SetActive(lWatchVideo.gameObject, false);
        NGUITools.SetActive(sCollectMark.gameObject, false);
        NGUITools.SetActive(sVedioProgress.gameObject, false);
        NGUITools.SetActive(lDailyRewardCount.gameObject, true);
        NGUITools.SetActive(lDailyRewardName.gameObject, true);
        dailyBonusGiftItemData = (DailyBonusGiftItemData)param;
        NGUITools.SetActive(gameObject, true);
        // Runs before UpdateState so the Order and VideoCount branches can still disable
        // btnWatchVideo afterwards. Calling EnableButtons after UpdateState would re-enable a
        // watch button that UpdateState had disabled.
        EnableButtons();
        UpdateState();
    }

    /// <summary>
    /// Shows or hides the reward count and name labels together. UpdateTimeLeft uses it to bring
    /// them back when the Loop wait ends.
    /// </summary>
    public void isShowReward(bool isShow)
    {
        NGUITools.SetActive(lDailyRewardCount.gameObject, isShow);
        NGUITools.SetActive(lDailyRewardName.gameObject, isShow);
    }


    /// <summary>
    /// Public, and also called from Update once a video becomes available. When no gift row exists
    /// for the item's VideoId it returns at once: ShowReward is skipped and every widget stays as
    /// Show left it.
    /// </summary>
    public void UpdateState()
    {
        dailyGiftsData = DailyGiftsLoader.GetDailyGiftsOriData(dailyBonusGiftItemData.VideoId);
        if (dailyGiftsData == null)
        {
            return;
        }
        ShowReward((RewardType)dailyGiftsData.reward_type);
        // Re-read on every call, so each redraw uses the latest stored progress.
        videoFreeNewData = PlayerDataLoader.GetPlayerData().video_free_new_data;
        switch (dailyBonusGiftItemData.dailyGiftType)
        {
            case DailyGiftType.Loop:
                NGUITools.SetActive(btnCollect.gameObject, true);
                // Remaining wait is LOOP_VIDEO_DUR_TIME_MINU minutes in milliseconds, plus the
                // loop start time, minus server time now. Example: with a 30-minute duration and a
                // start 10 minutes ago, 1,800,000 − 600,000 = 1,200,000 ms remain. That value is
                // positive, so the gray button and the countdown show.
                if ((((GameParam.LOOP_VIDEO_DUR_TIME_MINU * 60 * 1000) + videoFreeNewData.loop_upd_start_time_mil - TimeManager.GetServeTimeMil())) > 0)
                {
                    NGUITools.SetActive(lNormalCollect.gameObject, false);
                    NGUITools.SetActive(lCollectTime.gameObject, true);
                    btnCollect.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.Button_Video_Gray);
                    isCanCollect = false;
                    // Fills the countdown label at once; after that Update refreshes it every 0.2
                    // s.
                    UpdateTimeLeft();
                    m_tTimeRegulator.ResetPeriodTime(0.2f);
                }
                else
                {
                    m_tTimeRegulator.DisableRegulator();
                    isCanCollect = true;
                    // The Loop gift is collectable even without a video. The click handler then
                    // sends the request directly instead of opening the reward tips. The video
                    // regulator is armed so the item redraws once a video loads.
                    if (!Platform.isVideoAvailable(false))
                    {
                        m_tVideoTimeRegulator.ResetPeriodTime(0.2f);
                    }
                    NGUITools.SetActive(lNormalCollect.gameObject, true);
                    NGUITools.SetActive(lCollectTime.gameObject, false);
                    btnCollect.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.GiveGiftsAllGreen);
                    isShowReward(true);
                }
                break;
            case DailyGiftType.Order:
                // Order gifts are claimed in sequence, and order_reward_index + 1 is the next
                // claimable slot. Example: with order_reward_index 2, slot 3 is active, slots 4
                // and up are gray and disabled, and slots 1 and 2 show the collected mark.
                if ((videoFreeNewData.order_reward_index + 1) == dailyBonusGiftItemData.index)
                {
                    NGUITools.SetActive(btnWatchVideo.gameObject, true);
                    // No video ready: the button is disabled and grayed, the preparing label
                    // shows, and the video regulator is armed so UpdateState reruns once a video
                    // loads.
                    if (!Platform.isVideoAvailable(false))
                    {
                        isCanCollect = false;
                        btnWatchVideo.isEnabled = false;
                        m_tVideoTimeRegulator.ResetPeriodTime(0.2f);
                        btnWatchVideo.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.Button_Video_Gray);
                        NGUITools.SetActive(lPreparing.gameObject, true);
                        NGUITools.SetActive(lVideoCollect.gameObject, false);
                    }
                    else
                    {
                        isCanCollect = true;
                        btnWatchVideo.isEnabled = true;
                        btnWatchVideo.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.GiveGiftsAllGreen);
                        NGUITools.SetActive(lPreparing.gameObject, false);
                        NGUITools.SetActive(lVideoCollect.gameObject, true);
                    }
                }
                else if ((videoFreeNewData.order_reward_index + 1) < dailyBonusGiftItemData.index)
                {
                    NGUITools.SetActive(btnWatchVideo.gameObject, true);
                    btnWatchVideo.isEnabled = false;
                    isCanCollect = false;
                    NGUITools.SetActive(lPreparing.gameObject, false);
                    NGUITools.SetActive(lVideoCollect.gameObject, true);
                    btnWatchVideo.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.Button_Video_Gray);
                }
                else
                {
                    // An earlier slot is already claimed, so the collected mark replaces the
                    // button.
                    isCanCollect = false;
                    NGUITools.SetActive(btnWatchVideo.gameObject, false);
                    NGUITools.SetActive(sCollectMark.gameObject, true);
                }
                break;
            case DailyGiftType.VideoCount:
                // The progress bar takes the place of the reward count and name labels.
                NGUITools.SetActive(lDailyRewardCount.gameObject, false);
                NGUITools.SetActive(lDailyRewardName.gameObject, false);
                NGUITools.SetActive(sVedioProgress.gameObject, true);
                btnWatchVideo.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.GiveGiftsAllGreen);
                // Clamped so the label and the bar never go past full. Example: 7 watched with
                // COUNT_VIDEO_TIMES 5 shows "5/5" and a fill of 1.0.
                int videoProgressValue = Mathf.Min(videoFreeNewData.count_watched_video_count, GameParam.COUNT_VIDEO_TIMES);
                lVedioProgressValue.text = videoProgressValue + "/" + GameParam.COUNT_VIDEO_TIMES;
                lVedioProgressTips.text = "Watch " + GameParam.COUNT_VIDEO_TIMES + " ads to get reward!";
                // The float cast matters: integer division would give 0 for any count below the
                // total.
                sVedioProgressFront.fillAmount = videoProgressValue / (float)GameParam.COUNT_VIDEO_TIMES;
                if (!videoFreeNewData.count_has_rewarded)
                {  
                    NGUITools.SetActive(btnWatchVideo.gameObject, true);
                    // Enough videos watched: the button turns into a plain collect button with no
                    // video icon. A click then sends the reward request without playing a video.
                    if (videoFreeNewData.count_watched_video_count >= GameParam.COUNT_VIDEO_TIMES)
                    {
                        isCanCollect = true;
                        NGUITools.SetActive(sVideo.gameObject, false);
                        NGUITools.SetActive(lPreparing.gameObject, false);
                        NGUITools.SetActive(lVideoCollect.gameObject, false);
                        NGUITools.SetActive(lCollect.gameObject, true);
                        NGUITools.SetActive(lWatchVideo.gameObject, false);
                    }
                    else
                    {
                        NGUITools.SetActive(sVideo.gameObject, true);
                        NGUITools.SetActive(lCollect.gameObject, false);
                        btnWatchVideo.isEnabled = true;
                        // No video ready: the button is disabled and the regulator armed, as in
                        // the Order case.
                        if (!Platform.isVideoAvailable(false))
                        {
                            isCanCollect = false;
                            btnWatchVideo.isEnabled = false;
                            m_tVideoTimeRegulator.ResetPeriodTime(0.2f);
                            btnWatchVideo.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.Button_Video_Gray);
                            NGUITools.SetActive(lPreparing.gameObject, true);
                            NGUITools.SetActive(lWatchVideo.gameObject, false);
                        }
                        else if (videoFreeNewData.count_watched_video_count == (GameParam.COUNT_VIDEO_TIMES - 1))
                        {
                            isCanCollect = true;
                            NGUITools.SetActive(lPreparing.gameObject, false);
                            NGUITools.SetActive(lVideoCollect.gameObject, true);
                            NGUITools.SetActive(lWatchVideo.gameObject, false);

                        }
                        else
                        {
                            isCanCollect = true;
                            NGUITools.SetActive(lPreparing.gameObject, false);
                            NGUITools.SetActive(lVideoCollect.gameObject, false);
                            NGUITools.SetActive(lWatchVideo.gameObject, true);
                        }
                    }
                }
                else
                {
                    // Reward already taken: the collected mark replaces the button.
                    NGUITools.SetActive(btnWatchVideo.gameObject, false);
                    NGUITools.SetActive(sCollectMark.gameObject, true);
                    isCanCollect = false;
                }
                break;
        }

    }

    /// <summary>
    /// Uses the same remaining-time formula as UpdateState. Once the value is negative, it switches
    /// the Loop item to collectable in place, without calling UpdateState, and disables the
    /// regulator so the ticks stop. Otherwise milliseconds become whole seconds by truncating
    /// division (1,234,567 ms → 1234 s), shown without a day part. Exactly zero stays in the
    /// countdown branch until the next tick.
    /// </summary>
    private void UpdateTimeLeft()
    {
        long timeLeft = ((GameParam.LOOP_VIDEO_DUR_TIME_MINU * 60 * 1000) + videoFreeNewData.loop_upd_start_time_mil - TimeManager.GetServeTimeMil());
        if (timeLeft < 0)
        {
            m_tTimeRegulator.DisableRegulator();
            lTime.text = "00:00:00";
            NGUITools.SetActive(lNormalCollect.gameObject, true);
            NGUITools.SetActive(lCollectTime.gameObject, false);
            isShowReward(true);
            isCanCollect = true;
            btnCollect.normalSprite = UISpriteName.GetFriendButtonType(UISpriteName.FriendsButtonsColor.GiveGiftsAllGreen);
        }        
        else
        {
            long timeLeftInSecond = timeLeft / 1000;
            string timeLeftStr = TimeUtil.GetTimesNotShowDay(timeLeftInSecond);
            lTime.text = timeLeftStr;
        }
    }

    void Update()
    {
        if (m_tTimeRegulator.IsTimeEnd())
        {
            // Restarts the period so the countdown keeps refreshing every 0.2 s until
            // UpdateTimeLeft disables the regulator.
            m_tTimeRegulator.ReEnableRegulator();
            UpdateTimeLeft();
        }
        if (m_tVideoTimeRegulator.IsTimeEnd())
        {
            // While no video is available the poll re-arms itself. Once one is, the regulator is
            // turned off before UpdateState, which only re-arms it if no video is available.
            if (!Platform.isVideoAvailable(false))
            {
                m_tVideoTimeRegulator.ReEnableRegulator();
            }
            else
            {
                m_tVideoTimeRegulator.DisableRegulator();
                UpdateState();
            }
        }
    }

    /// <summary>
    /// The parameter is the reward type cast from dailyGiftsData.reward_type. The body reads
    /// dailyGiftsData directly, so UpdateState must set that field first. Rotation is reset on
    /// every call because the Arrows case tilts the icon by −65° about z, and a reused item would
    /// otherwise keep the tilt. The item-info button always gets the same sprite as the icon. Types
    /// not listed keep the previous atlas and sprite.
    /// </summary>
    public void ShowReward(RewardType rewardsNum)
    {
        NGUITools.SetActive(sChestReward.gameObject, true);
        sChestReward.transform.localRotation = Quaternion.Euler(Vector3.zero);
        lDailyRewardCount.text = "x" + dailyGiftsData.reward_count;
        lDailyRewardName.text = dailyGiftsData.reward_name;
        switch (rewardsNum)
        {
            case RewardType.Gold:
                sChestReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                btnItemInfo.normalSprite = UISpriteName.UIGold;
                sChestReward.spriteName = UISpriteName.UIGold;
                UISpriteName.SetIconBestPixel(sChestReward, 55);
                break;
            case RewardType.Diamond:
                sChestReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
				btnItemInfo.normalSprite = UISpriteName.UIDiamond;
                sChestReward.spriteName = UISpriteName.UIDiamond;
                UISpriteName.SetIconBestPixel(sChestReward, 55);
                break;
            case RewardType.ArenaTicketLow:
                sChestReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sChestReward.spriteName = UISpriteName.Tickets[0];
                btnItemInfo.normalSprite = UISpriteName.Tickets[0];
                UISpriteName.SetIconPixelPerFect(sChestReward);
                break;
            case RewardType.ArenaTicketHigh:
                sChestReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sChestReward.spriteName = UISpriteName.Tickets[1];
				btnItemInfo.normalSprite = UISpriteName.Tickets[1];
                UISpriteName.SetIconPixelPerFect(sChestReward);
                break;
            case RewardType.Arrows:
                sChestReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
                sChestReward.transform.localRotation = Quaternion.Euler(Vector3.forward * (-65));
                // The arrow model's atlas and sprite apply only when start_id is not −1. Otherwise
                // the icon keeps UIAtlas8 and its previous sprite name, still tilted.
                if (EquipLoader.GetEquipStatistics(dailyGiftsData.reward_number).start_id != -1)
                {
                    EquipArrowsOriData originData = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(dailyGiftsData.reward_number).start_id);
                    sChestReward.atlas = UISpriteName.GetEquipArrowUIAtlas(originData.model_index);
                    btnItemInfo.normalSprite = UISpriteName.GetEquipArrowUISpriteName(originData.model_index);
                    sChestReward.spriteName = UISpriteName.GetEquipArrowUISpriteName(originData.model_index);
                    UISpriteName.SetIconBestPixel(sChestReward, 50);
                }                
                break;
            case RewardType.Card:
                sChestReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;
                // card_kind values 1–4 map to Cards[0]–Cards[3], and kind 4 gets a larger size (75
                // instead of 55). Any other kind leaves the sprite unchanged.
                switch (CardGroupLoader.GetCardGroupOriData(dailyGiftsData.reward_number).card_kind)
                {
                    case 1:
                        btnItemInfo.normalSprite = UISpriteName.Cards[0];
                        sChestReward.spriteName = UISpriteName.Cards[0];
                        UISpriteName.SetIconBestPixel(sChestReward, 55);
                        break;
                    case 2:
                        btnItemInfo.normalSprite = UISpriteName.Cards[1];
                        sChestReward.spriteName = UISpriteName.Cards[1];
                        UISpriteName.SetIconBestPixel(sChestReward, 55);
                        break;
                    case 3:
                        btnItemInfo.normalSprite = UISpriteName.Cards[2];
                        sChestReward.spriteName = UISpriteName.Cards[2];
                        UISpriteName.SetIconBestPixel(sChestReward, 55);
                        break;
                    case 4:
                        btnItemInfo.normalSprite = UISpriteName.Cards[3];
                        sChestReward.spriteName = UISpriteName.Cards[3];
                        UISpriteName.SetIconBestPixel(sChestReward, 75);
                        break;
                }
                // Replaces the reward_count text set above with the card group's sum_cards,
                // formatted by StringCtrl.
                lDailyRewardCount.text = "x " + StringCtrl.NumberFormatToStringComma(CardGroupLoader.GetCardGroupOriData(dailyGiftsData.reward_number).sum_cards);                
                break;
            case RewardType.Chest:
                sChestReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
                int chest_kind = ChallengeChestLoader.GetChallengeChestOriData(dailyGiftsData.reward_number).chest_kind;
                int chest_id = ChallengeChestLoader.GetChallengeChestOriData(dailyGiftsData.reward_number).chest_id;
                btnItemInfo.normalSprite = UISpriteName.GetChestBackBigIcon(chest_kind);
                sChestReward.spriteName = UISpriteName.GetChestBackBigIcon(chest_kind);
                UISpriteName.SetIconBestPixel(sChestReward, 80);
                break;
        }
    }

    /// <summary>
    /// Buttons are disabled before the item is deactivated; Show enables them again.
    /// </summary>
    public void Hide(System.Object param)
    {
        DisableButtons();
        NGUITools.SetActive(gameObject, false);

    }

    /// <summary>
    /// Also sets btnWatchVideo.isEnabled, which UpdateState adjusts per state. Call order against
    /// UpdateState therefore decides whether that button ends up enabled.
    /// </summary>
    public void EnableButtons()
    {
        buttonEnable=true;
        btnCollect.isEnabled = true;
        btnItemInfo.isEnabled = true;
        btnWatchVideo.isEnabled=true;
    }

    public void DisableButtons()
    {
        buttonEnable=false;
        btnCollect.isEnabled = false;
        btnItemInfo.isEnabled = false;
        btnWatchVideo.isEnabled = false;
    }

    /// <summary>
    /// Every branch plays the click sound. Collect and watch also require a loaded gift row,
    /// isCanCollect, and the FreeGifts wait time to have ended; otherwise the click does nothing
    /// more.
    /// </summary>
    private void ButtonOnClicked(GameObject button)
    {
        if (button == btnCollect.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click,1f,1f,false);
            if (dailyGiftsData != null && isCanCollect)
            {
                if (ButtonTimeManage.isWaitTimeEnd(ButtonWaitType.FreeGifts))
                {
                    // The gift row is stored on the UI_DailyBonus instance and on
                    // UI_DownHomeButtons.ResoponseObj before any reward flow starts.
                    MonoInstance<UI_DailyBonus>.instance.dailyGiftsData = dailyGiftsData;
                    UI_DownHomeButtons.ResoponseObj = dailyGiftsData;
                    // With a video available, the Loop collect only opens the reward-tips panel
                    // with FreeGift data and returns. Without one, it shows the wait panel, sends
                    // the Loop GetReward request with a false flag and registers a resend entry.
                    if (Platform.isVideoAvailable(false))
                    {
                        UI_Manage.Instance.uiDailyBonusCreator.ShowRewardTips(new DailyRewardData(ShowDailyOrFreeGift.FreeGift, (RewardType)dailyGiftsData.reward_type, dailyGiftsData.reward_count, dailyGiftsData.reward_number));
                        return;
                    }
                    else
                    {
                        uiDailyBonusFreeGift.ShowWaitPanel(true);
                        NetMgr.Instance.VideoFreeNewRequest(VideoFreeNewRequestType.GetReward, DailyGiftType.Loop, false);
                        SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.VIDEO_REWARD_NEW_RESPONSE, 3f, 1, null));
                    }
                }
            }
        }
        if (button == btnWatchVideo.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click,1f,1f,false);
            if (dailyGiftsData != null && isCanCollect && ButtonTimeManage.isWaitTimeEnd(ButtonWaitType.FreeGifts))
            {
                switch (dailyBonusGiftItemData.dailyGiftType)
                {
                    case DailyGiftType.Order:
                        // Order gifts are paid only after a video: SendOrderResquest runs when
                        // playback reports back. With no video available the click does nothing.
                        if(Platform.isVideoAvailable(false))
                        {
                            MonoInstance<UI_DailyBonus>.instance.dailyGiftsData = dailyGiftsData;
                            UI_DownHomeButtons.ResoponseObj = dailyGiftsData;
                            Platform.Instance().playVideo(SendOrderResquest);
                        }
                        break;
                    case DailyGiftType.VideoCount:
                        // Once the count is reached, the reward request goes out directly with a
                        // false flag. The video callbacks send it with true.
                        if (videoFreeNewData.count_watched_video_count >= GameParam.COUNT_VIDEO_TIMES)
                        {
                            MonoInstance<UI_DailyBonus>.instance.dailyGiftsData = dailyGiftsData;
                            UI_DownHomeButtons.ResoponseObj = dailyGiftsData;
                            NetMgr.Instance.VideoFreeNewRequest(VideoFreeNewRequestType.GetReward, DailyGiftType.VideoCount, false);
                            SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.VIDEO_REWARD_NEW_RESPONSE, 3f, 1, null));
                        }
                        else
                        {
                            if (Platform.isVideoAvailable(false))
                            {
                                MonoInstance<UI_DailyBonus>.instance.dailyGiftsData = dailyGiftsData;
                                UI_DownHomeButtons.ResoponseObj = dailyGiftsData;
                                Platform.Instance().playVideo(SendCountResquest);
                            }
                        }
                        break;
                }
                
            }
        }
        if (button == btnItemInfo.gameObject)
        {
            if (dailyGiftsData != null)
            {
                // Only Chest and Arrows rewards open a detail view; other types just play the
                // sound below.
                switch ((RewardType)dailyGiftsData.reward_type)
                {
                    case RewardType.Chest:
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Show,new UIChestInfoParam(ChestOpenType.challenge_rank_settle, ChestKind.chest_challenge, dailyGiftsData.reward_number, PriceType.Null, 0f, 1));
                        break;
                    case RewardType.Arrows:
                        int _arrowId = dailyGiftsData.reward_number;
                        EquipType type = EquipType.arrow;
                        UIEquipParam param = new UIEquipParam(true, WhichCallEquip.Shop, EquipWindows.Top_Detail, new UIDetailParam(WhichCallEquip.OnlyShowInfo, type, _arrowId, 0));

                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, param);
                        break;
                    default:
                        break;

                }
            }
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click,1f,1f,false);
        }

    }

    /// <summary>
    /// Callback passed to playVideo. Only a finished video sends the Order GetReward request, with
    /// a true flag, and registers a resend entry. An unfinished one sends nothing, and the item
    /// stays as drawn.
    /// </summary>
    public void SendOrderResquest(bool isFinish)
    {
        if (isFinish)
        {
            NetMgr.Instance.VideoFreeNewRequest(VideoFreeNewRequestType.GetReward, DailyGiftType.Order, true);
            SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.VIDEO_REWARD_NEW_RESPONSE, 3f, 1, null));
        }
    }

    /// <summary>
    /// Same as SendOrderResquest, but for the VideoCount gift.
    /// </summary>
    public void SendCountResquest(bool isFinish)
    {
        if (isFinish)
        {
            NetMgr.Instance.VideoFreeNewRequest(VideoFreeNewRequestType.GetReward, DailyGiftType.VideoCount, true);
            SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.VIDEO_REWARD_NEW_RESPONSE, 3f, 1, null));
        }
    }
}
