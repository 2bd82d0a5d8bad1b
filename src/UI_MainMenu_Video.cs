/*
 * Drives a main-menu slot that shows either a rewarded-video button or a challenge-season button
 * with a countdown. Show registers GetRespones with UI_Manage and calls UpdateState to pick the
 * first face. Update then runs each frame while online: it alternates the two faces when both
 * apply, and switches or hides the slot when only one or neither applies. UpdateTimeLeft rewrites
 * the countdown labels whenever m_tTimeRegulator fires and clears isChallengeOpen once the season
 * end has passed. A finished video sends a server request through PlayerVideoFinish, and the reply
 * comes back through GetRespones, which shows a reward tip or an apology tip.
 */
using UnityEngine;
using DarkTonic.MasterAudio;
using com.simple.proto;
using LitJson;

public class UI_MainMenu_Video : MonoBehaviour {
    public UIButton             btnPlayVideo;
    public UISprite             sVideoItemIcon;

    public UILabel              lRewardNum;
    public UILabel              lRewardNumBg;

    public UISprite             sChallengeBg;
    public UIButton             btnPlayChallenge;
    public UILabel              lChallengeTime;
    public UILabel              lChallengeTimebg;
    public UI_AnimationCtrl     uiAnimationCtrl;
    public TweenPosition        tweenPosition;
     
    /// <summary>
    /// Set by UpdateState when the challenge has started, and cleared by Show or by UpdateTimeLeft
    /// once the season has ended. Update reads it to pick its branch.
    /// </summary>
    bool                        isChallengeOpen = false;

    enum ShowInType
    {
        Null,
        Video,
        Challenge
    }
    /// <summary>
    /// The face currently shown; Update compares against it to decide which face to swap to.
    /// </summary>
    ShowInType                  NowShowInType = ShowInType.Null;
    CCWatchVideoSuccessResponse WatchVideoSuccess;
    /// <summary>
    /// Grows by 0.02 per Update call while both faces apply, and is compared with DurationTime and
    /// WaitingTime to time the alternation.
    /// </summary>
    public float time = 0f;

    //倒数
    public FlexibleRealTimeRegulator    m_tTimeRegulator    = new FlexibleRealTimeRegulator();

    string sprite = "ChallengeHasStarted_MainMenuIcon";
    /// <summary>
    /// With the defaults, the current face slides out once time passes 6 (about 300 Update calls),
    /// and the other face slides in once it passes 7 (about 350 calls).
    /// </summary>
    public float DurationTime = 6f;
    public float WaitingTime = 1f;

    void Start()
    {
        UIEventListener.Get(btnPlayVideo.gameObject).onClick    = ButtonOnClicked;
        UIEventListener.Get(btnPlayChallenge.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// Video is offered whenever player data exists and data_sync is set; nothing else is checked.
    /// </summary>
    public bool isShowPlayVideo() {
        PlayerData PlayerData = PlayerDataLoader.GetPlayerData();
        if (PlayerData == null || !PlayerData.data_sync)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Null slides the slot out; any other value swaps the buttons and, when isPlayAnim is true,
    /// replays the slide-in.
    /// </summary>
    void ChangeShowtype(ShowInType _nowShowInType,bool isPlayAnim = true) {
        NowShowInType = _nowShowInType;
        if (NowShowInType != ShowInType.Null) {
            ShowAnim(NowShowInType,isPlayAnim);
        }
        else {
            HideAnim();
        }
    }

    /// <summary>
    /// Checks the challenge first so the countdown label is filled before any face appears. The
    /// video face wins when both apply, and this call changes nothing when neither does.
    /// </summary>
    public void UpdateState() {
        if (CheckIsChallengeStart()) {
            isChallengeOpen = true;
            m_tTimeRegulator.ResetPeriodTime(0.02f);
            UpdateTimeLeft();
        }
        if (isShowPlayVideo()) {
            ChangeShowtype(ShowInType.Video);
        } else {
            if (isChallengeOpen) {
                ChangeShowtype(ShowInType.Challenge);
            }
        }
    }

    public void Show() {
        NGUITools.SetActive(this.gameObject, true);
        // Both buttons start hidden and isChallengeOpen is reset, so UpdateState decides afresh
        // which one appears.
        NGUITools.SetActive(btnPlayVideo.gameObject, false);
        NGUITools.SetActive(btnPlayChallenge.gameObject, false);
        this.isChallengeOpen = false;

        // Registers GetRespones so the watch-video reply reaches this slot; Hide unregisters it.
        UI_Manage.Instance.RegisteredWatchVideoSuccess(new UI_Manage.WatchVideoSuccessResponseLisener(GetRespones));
        UpdateState();
        EnableButtons();
    }

    void ShowAnim(ShowInType showInType, bool isPlayAnim =true) {
        switch(showInType)
        {
            case ShowInType.Challenge:
                // The challenge sprite comes from UIAtlas15, which CheckIsChallengeStart requires
                // to be loaded before it reports the challenge as started.
                sChallengeBg.atlas               = UI_Manage.Instance.atlasManage.UIAtlas15;
			    sChallengeBg.spriteName          = sprite;
			    btnPlayChallenge.normalSprite    = sprite;
                NGUITools.SetActive(btnPlayVideo.gameObject, false);
                NGUITools.SetActive(btnPlayChallenge.gameObject, true);
                break;
            case ShowInType.Video:
                NGUITools.SetActive(btnPlayVideo.gameObject, true);
                NGUITools.SetActive(btnPlayChallenge.gameObject, false);
                break;
        }

        // When isPlayAnim is false the buttons swap without a slide-in; Update uses this when the
        // slot is already visible.
        if (isPlayAnim)
        {
            uiAnimationCtrl.Show(UIAnimationType.All);
        }
    }

    public void HideAnim() {
        uiAnimationCtrl.Hide();
    }

    public bool isShowing() {
        // The slot counts as showing when the animated object's local x is within 5 units of the
        // tween's target x. isHide makes the same test against the start x.
        if (Mathf.Abs(tweenPosition.to.x - uiAnimationCtrl.gameObject.transform.localPosition.x) <= 5) {
            return true;
        }
        else {
            return false;
        }
    }

    public bool isHide() {
        if (Mathf.Abs(tweenPosition.from.x - uiAnimationCtrl.gameObject.transform.localPosition.x) <= 5) {
            return true;
        }
        else {
            return false;
        }
    }

    /// <summary>
    /// Disables the video button, drops the reply listener and deactivates the object; GetRespones
    /// returns false while the object is inactive.
    /// </summary>
    public void Hide(object param = null) {
        DisableButtons();

        UI_Manage.Instance.UnregisteredWatchVideoSuccess(new UI_Manage.WatchVideoSuccessResponseLisener(GetRespones));
        NGUITools.SetActive(this.gameObject, false);
    }

    bool buttonEnable = true;
    public bool isBack = true;

    public void EnableButtons() {
        buttonEnable = true;
        btnPlayVideo.isEnabled = true;
    }

    public void DisableButtons() {
        buttonEnable = false;
        btnPlayVideo.isEnabled = false;
    }

    public void GetDaily()
    {
        PlayerData PlayerData = PlayerDataLoader.GetPlayerData();
        // Opens the daily bonus screen in FreeGift mode for the current player's id.
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_DailyBonus_Show, new DailyAndFreeGiftData(ShowDailyOrFreeGift.FreeGift, PlayerData.id));
    }

    /// <summary>
    /// 按钮点击回调
    /// </summary>
    /// <param name="button"></param>
    void ButtonOnClicked(GameObject button)
    {
        // When offline, the video button first shows the loading screen that loads the scene and
        // connects, with GameCtrl.AfterUILoading as the finish listener. When online it opens the
        // free-gift screen.
        if (button == btnPlayVideo.gameObject)
        {
            //点击播放音效
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);

            if (NetMgr.IsOfflineState())
            {
                UI_Manage.Instance.HandleMessage(
                    UI_Manage_Message.UMM_Loading_Show,
                    new UILoadingParam(
                        LoadingType.LoadingSceneAndConnect,
                        new UI_AnimationCtrl.AnimationInFinishListener(GameCtrl.AfterUILoading),
                        null
                        ));
            }
            else
            {
                GetDaily();
            }
        }
        else if (btnPlayChallenge.gameObject == button)
        {
            // A default UnLockGameMode is used when nothing is saved. The main menu is hidden in
            // both cases; if isChallengeShowAnim is false the challenge level list opens directly,
            // otherwise the game mode screen opens.
            UnLockGameMode unLockGameMode = new UnLockGameMode();
            if (!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLock()))
            {
                unLockGameMode = JsonMapper.ToObject<UnLockGameMode>(GameDataSave.ReadGameModeUnLock());
            }
            
            if (unLockGameMode.isChallengeShowAnim == false)
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Hide, null);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Show, new UIChallengeLevelRootParam(false,0));
            }
            else
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Hide, null);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Show, null);
            }
        }
    }

    public void PlayerVideoFinish(bool isFinished)
    {
        Debug.LogWarning("PlayerVideoFinish:::"+isFinished);
        if (isFinished)
        {
            // Only a completed video is reported. The resend entry added next stays queued until
            // GetRespones removes it.
            NetMgr.Instance.WatchVideoSuccessRequest();

            //添加重发包
            ReSendRequestData reSendRequestData = new ReSendRequestData(ReSendRequestType.WATCH_VIDEO_FREE_RESPONSE, 3.0f, 1);
            SendReQuestHandleCtrl.Instance.AddReSendRequestData(reSendRequestData);
        }
    }

    public bool GetRespones()
    {
        // Clears the previous reply first. While the object is inactive it returns false and
        // leaves the pending resend in place.
        WatchVideoSuccess = null;
		if (!gameObject.activeInHierarchy)
        {
            return false;
        }

        // The pending resend is dropped before the reply is inspected, so it is removed even when
        // no reply is stored.
        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.WATCH_VIDEO_FREE_RESPONSE);
        if (OnlineData.ccWatchVideoSuccessResponse != null)
        {
            WatchVideoSuccess = OnlineData.ccWatchVideoSuccessResponse;

            // Result 0 means success, and a tip with the chest reward appears only if the reply
            // carries one. Any other result shows the apology tip and slides the slot out.
            if (WatchVideoSuccess.Result == 0)
            {
                if (WatchVideoSuccess.HasChestReward)
                {
                    CCChestReward ccChestReward = WatchVideoSuccess.ChestReward;

                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.AdsReward, TipButtonType.Collect, TipsType.GetBuyReward, null));
                    UI_Manage.Instance.uiTipsCreator.ShowReward(new TipsGetBuyRewardData(true, 4, 
                                                                                                        ccChestReward.Gold, ccChestReward.Gold, false,
                                                                                                        ccChestReward, ChestKind.chest_challenge, null, null)
                                                                );
                }
            }
            else
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Ok, "Sorry, there aren't any videos available right now. Please try again later!", string.Empty));
                uiAnimationCtrl.Hide();
            }
        }
        return true;
    }

    void Update()
    {
        // Nothing changes while offline. Four cases follow: both faces apply, only the challenge
        // applies, only the video applies, or neither applies, in which case a still-visible slot
        // slides out.
        if (!NetMgr.IsOfflineState())
        {
            if (isShowPlayVideo() && isChallengeOpen)
            {
                // Fixed step per call rather than frame time, so the alternation timing follows
                // the frame count.
                time += 0.02f;

                if (m_tTimeRegulator.IsTimeEnd())
                {
                    UpdateTimeLeft();
                }

                // isBack makes the slide-out happen once per cycle; it is set again when the faces
                // swap.
                if (time > DurationTime && isBack)
                {
                    isBack = false;
                    uiAnimationCtrl.Hide();
                }
                // After the waiting period the other face slides in and the cycle restarts from
                // zero.
                if (time > DurationTime + WaitingTime)
                {
                    if (NowShowInType == ShowInType.Video)
                    {
                        ChangeShowtype(ShowInType.Challenge);
                    }
                    else if (NowShowInType == ShowInType.Challenge)
                    {
                        ChangeShowtype(ShowInType.Video);
                    }
                    time = 0f;
                    isBack = true;
                }
            }
            else if (!isShowPlayVideo() && isChallengeOpen)
            {
                if (m_tTimeRegulator.IsTimeEnd())
                {
                    UpdateTimeLeft();
                }
                // If the slot has slid fully out it is shown again with animation. If it is still
                // visible on the video face, the buttons swap without animation.
                if (isHide())
                {
                    ChangeShowtype(ShowInType.Challenge);
                }
                else 
                {
                    if (NowShowInType == ShowInType.Video)
                    {
                        ChangeShowtype(ShowInType.Challenge, false);
                    }
                }
            }
            else if (isShowPlayVideo() && !isChallengeOpen)
            {
                // Same as the challenge-only case with the two faces reversed.
                if (isHide())
                {
                    ChangeShowtype(ShowInType.Video);
                }
                else
                {
                    if (NowShowInType == ShowInType.Challenge)
                    {
                        ChangeShowtype(ShowInType.Video,false);
                    }
                }
            }
            else if (isShowing())
            {
                HideAnim();
            }
        }
    }

    void UpdateTimeLeft() 
    {
        PlayerData PlayerData = PlayerDataLoader.GetPlayerData();
		// Milliseconds left until the season end, by the server clock. Below zero the labels show
		// zeros, the challenge closes and the regulator stops, so Update no longer takes a
		// challenge branch.
		long time = PlayerData.challenge_data.this_season_end_time - TimeManager.GetServeTimeMil();
		if(time < 0)
        {
			lChallengeTime.text = "End in 00:00:00";
			lChallengeTimebg.text = "End in 00:00:00";
            isChallengeOpen = false;

            //关闭倒数
            m_tTimeRegulator.DisableRegulator();
            return;
        }

        // For example, 3,725,000 ms gives timeS 3725, hour 1, minute 2 and s 5, producing "End in
        // 1:02:05". Hours are not zero-padded and can exceed 24.
        long timeS = time / 1000;
        long hour = timeS / 3600;
        long minute = (timeS % 3600) / 60;
        long s = (timeS % 3600) % 60;

        string minuteString= minute.ToString();
        if (minute < 10) { minuteString = "0" + minuteString; }
        string sString = s.ToString();
        if (s < 10) { sString = "0" + sString; }

        lChallengeTime.text = "End in " + hour.ToString() + ":" + minuteString + ":" + sString;
        //开启倒数
        m_tTimeRegulator.ReEnableRegulator();

        lChallengeTimebg.text =lChallengeTime.text;
    }

    //Check leftTime
    public bool CheckIsChallengeStart ()
    {
        // Needs synced player data and a loaded UIAtlas15 before the unlock state is checked.
        PlayerData PlayerData = PlayerDataLoader.GetPlayerData();
        if (PlayerData == null || !PlayerData.data_sync)
        {
            return false;
        }

        if (null == UI_Manage.Instance.atlasManage.UIAtlas15)
        {
            return false;
        }

        //未解锁
        UnLockGameMode unLockGameMode = new UnLockGameMode();
        // The challenge counts as started only when the locally saved unlock record has
        // pla_unloc_challenge set, the server state does not lock it, and IsChallengeOpening
        // agrees.
        if (!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLock()))
        {
            unLockGameMode = JsonMapper.ToObject<UnLockGameMode>(GameDataSave.ReadGameModeUnLock());
        }
        if (unLockGameMode.pla_unloc_challenge == true
									&& PlayerData.game_mode_state.ser_locked_challenge == false
									&& IsChallengeOpening()
								)
        {
            return true;
        }
        return false;
    }

    //是否可以进入挑战系统
    public bool IsChallengeOpening()
    {
        // Once unlocked this season, the challenge stays open until the season end time; otherwise
        // it is open only from the start time up to, but not including, the end time. In both
        // cases 30 or more entries in pass_level_info close it.
        ChallengeData challengeData = PlayerDataLoader.GetPlayerData().challenge_data;
        long timeNow = TimeManager.GetServeTimeMil();

        //第一阶段己解锁
        if (challengeData.this_season_has_unlocked)
        {
            if (timeNow >= challengeData.this_season_end_time)
            {
				return false;
			}

            if (challengeData.pass_level_info.Count >= 30)
            {
                return false;
            }

            return true;
        }
        else
        {
            if (timeNow >= challengeData.this_season_start_time && timeNow < challengeData.this_season_end_time)
            {
                if (challengeData.pass_level_info.Count >= 30)
                {
                    return false;
                }

                return true;
            }
            else if (timeNow < challengeData.this_season_start_time)
            {
				return false;
			}
			else
			{
				return false;
			}
        }
    }

}
