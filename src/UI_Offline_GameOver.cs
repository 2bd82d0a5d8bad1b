/*
 * Runs the end-of-level screen for offline levels: it records the result, animates the earned
 * stars, asks for a level reward and routes the player onward. Show resets the widgets and calls
 * UpdateState, which updates the saved best score and pass flags when this round beats the stored
 * best, and sends them to the server when online. SetLevelMaterial then picks the success or
 * failure branch. On success, when connected and the level has a reward type, a reward request
 * goes out and a 3 second timer starts. GetRewardResond either opens the rewards panel or shows
 * Back/Next, and Update shows Back/Next if the timer ends with no reply.
 */
using UnityEngine;

public class UI_Offline_GameOver : MonoBehaviour
{
    public UITexture BG;
    public UILabel lGetScore;
    public UIButton btBack;
    public UIButton btRetry;
    public UIButton btNext;
    public UIButton btRplay;
    public ParticleSystem[] AnimaParticleSystem;
    public UI_AnimationCtrl[] uiAnimationCtrl;
    public UI_AnimationCtrl uiAnimationFailure;
    public UI_AnimationCtrl uiAnimationSuccess;
    public UI_AnimationCtrl uiAnimationCollect;
    public UI_AnimationCtrl uiAnimationBtn;
    public ParticleSystem WinParticile;
    public GameObject Success;
    public GameObject Failed;
    public UI_Offline_GameOverRewards Offline_GetRewards;
    public UISprite[] sStart;
    public UILabel[] lScores;

    /// <summary>
    /// Copied from GameCtrlData.levelID in Show and written back in WaitingToCloseWindow, so a
    /// retry replays the same level.
    /// </summary>
    public int levelID;
    /// <summary>
    /// Fetched in Show and read by the Retry check to see whether enough hearts remain.
    /// </summary>
    private LevelSingleHeartRealtimeData heartStoreDataLoader;
    /// <summary>
    /// Started in ShowSuccess when a reward request is sent. Update polls it and shows Back/Next
    /// itself once it expires.
    /// </summary>
    public FlexibleRealTimeRegulator m_tTimeRegulatorWaitRespones = new FlexibleRealTimeRegulator();
    /// <summary>
    /// Cleared in Show and set by GetRewardResond. While it is false, a timer expiry in Update
    /// shows Back/Next.
    /// </summary>
    private bool BackRewardRespones = false;

    #region Animation
    /// <summary>
    /// startNum counts the stars still to animate. moveindex is the star slot AnimationInListener
    /// is working on.
    /// </summary>
    private int startNum;
    private int moveindex;
    #endregion

    void Start()
    {
        // All four buttons share ButtonOnClicked, which tells them apart by comparing the clicked
        // game object.
        UIEventListener.Get(this.btBack.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(this.btRetry.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(this.btNext.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(this.btRplay.gameObject).onClick = ButtonOnClicked;
    }

    public void Show()
    {
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Pause_Hide, null);
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Hide, null);
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.DistTips, null);
        this.levelID = GameCtrlData.levelID;
        this.heartStoreDataLoader = LevelSingleHeartStoreDataLoader.GetLevelSingleHeartRealtimeData();

        // Stops the reward timer so a timeout left over from an earlier showing cannot reveal
        // Back/Next early.
        this.m_tTimeRegulatorWaitRespones.DisableRegulator();
        UI_Manage.Instance.ChangeBackGround(BG);
        NGUITools.SetActive(this.gameObject, true);
        // Every result widget starts hidden. SetLevelMaterial and the reward path reveal the ones
        // that apply.
        NGUITools.SetActive(this.Failed, false);
        NGUITools.SetActive(this.btBack.gameObject, false);
        NGUITools.SetActive(this.btNext.gameObject, false);
        NGUITools.SetActive(this.btRetry.gameObject, false);
        NGUITools.SetActive(this.Success, false);
        NGUITools.SetActive(this.Offline_GetRewards.gameObject, false);
        this.BackRewardRespones = false;
        EnableButtons();

        // Must run after levelID is set above, since every lookup inside it is keyed by that id.
        UpdateState();

        // These listeners are removed again in Hide. The reward and update callbacks return early
        // while this screen is not showing.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        UI_Manage.Instance.RegisteredSingleLevelReward(new UI_Manage.SingleLevelRewardLisener(GetRewardResond));
        UI_Manage.Instance.RegisteredSingleLevelUpdate(new UI_Manage.SingleLevelUpdateLisener(this.UpdatePlayerInfo));
    }

    private void UpdateState()
    {
        lGetScore.text = OfflineData.GetSumScore().ToString();

        LevelSingleOriData levelSingleOriDataLoader = LevelSingleLoader.GetLevelSingleOriData(levelID);
        LevelSingleRealtimeData levelSingleRealtimeDataLoader = LevelSingleLoader.GetLevelSingleRealtimeData(levelID);
        // buyCount is cleared at every game over, whatever the score.
        levelSingleRealtimeDataLoader.buyCount = 0;//重置buy次数

        int nowScore = OfflineData.GetSumScore();
        //只判断和相比最大分数大的时候，才更新分数
        if (nowScore > levelSingleRealtimeDataLoader.maxScore)
        {
            levelSingleRealtimeDataLoader.maxScore = nowScore;//设置最大分数
            // Passing needs the new best to reach bronze_score. For example, with bronze 1000 a
            // new best of 1200 passes, while 900 still updates maxScore but skips everything
            // below.
            if (levelSingleRealtimeDataLoader.maxScore >= levelSingleOriDataLoader.bronze_score)//该局游戏通关
            {
                // Heart recovery runs only on the first pass of a level. It passes
                // +EnterLenelDeleteHeart, the opposite sign of the deduction Retry makes.
                if (!levelSingleRealtimeDataLoader.isPassed)
                {
                    levelSingleRealtimeDataLoader.isPassed = true;//设置通关标志
                    levelSingleRealtimeDataLoader.isFirstPass = true;//设置首次通关标志
                    UI_Manage.Instance.uiOfflineLevelCreator.uiHeartRecove();
                    LevelSingleHeartStoreDataLoader.SetLevelSingleHeartRealtimeData(LevelSingleHeartStoreDataLoader.EnterLenelDeleteHeart);
                }
                else
                {
                    levelSingleRealtimeDataLoader.isFirstPass = false;
                }

                SingleData singleData = PlayerDataLoader.GetPlayerData().single_data;
                if (singleData.level_infos.Count == 0)//单机第一关才会进入
                {
                    SingleLevel levelInfo = new SingleLevel();
                    levelInfo.id = levelID;
                    levelInfo.sum_scores = levelSingleRealtimeDataLoader.maxScore;
                    singleData.level_infos.Add(levelInfo);
                }
                else//单机非第一关
                {
                    // Linear search by id: a matching entry gets the new best, and if no entry
                    // matches, the last iteration appends one. For example, with ids [1,2] and
                    // levelID 3, the loop adds an entry at i == 1, then reaches that new entry at
                    // i == 2 and stops there.
                    for (int i = 0; i < singleData.level_infos.Count; i++)
                    {
                        if (singleData.level_infos[i].id == levelID)//该关卡原来已通关，获得最大分数
                        {
                            singleData.level_infos[i].id = levelID;
                            singleData.level_infos[i].sum_scores = levelSingleRealtimeDataLoader.maxScore;
                            break;
                        }
                        else
                        {
                            if (i == singleData.level_infos.Count - 1)//该关卡之前未通关，本地存储没有记录，根据服务器返回的存储存入,判断是否是最后一个数据
                            {
                                SingleLevel levelInfo = new SingleLevel();
                                levelInfo.id = levelID;
                                levelInfo.sum_scores = levelSingleRealtimeDataLoader.maxScore;
                                singleData.level_infos.Add(levelInfo);
                            }
                        }
                    }
                }
                // The server update goes out only outside offline state. UpdatePlayerInfo,
                // registered in Show as the update listener, logs the outcome.
                if (!NetMgr.IsOfflineState())
                {
                    NetMgr.Instance.SingleLevelUpdateRequest(singleData);//一旦本地存储之后，发送请求，将数据存到服务器
                }
            }
        }

        //目标等级图标
        LevelPassStart levelPassStart = LevelSingleLoader.CompareRealTimeDataAndOriData(levelID, OfflineData.GetSumScore());
        // The rating uses this round's summed score rather than the stored maxScore.
        SetLevelMaterial(levelPassStart);

        //目标等级分数
        for (int i = 0; i < sStart.Length; i++)
        {
            if (i == 0)
            {
                this.lScores[0].text = levelSingleOriDataLoader.bronze_score + " score";
            }
            else if (i == 1)
            {
                this.lScores[1].text = levelSingleOriDataLoader.silver_score + " score";
            }
            else if (i == 2)
            {
                this.lScores[2].text = levelSingleOriDataLoader.gold_score + " score";
            }
     
        }

    }

    #region Animation
    /// <summary>
    /// When the level is passed, every star is first reset to the empty sprite. Then, for each
    /// earned star (1 to 3), an animation object is tweened to that star's position with particles,
    /// and each one calls AnimationendListener when it finishes. Otherwise ShowFailed runs.
    /// </summary>
    public void SetLevelMaterial(LevelPassStart levelPassStart)
    {
        if (levelPassStart != LevelPassStart.NotPass)
        {
            ShowSuccess();
            // uiAnimationCtrl and AnimaParticleSystem are indexed in step with sStart, so each
            // needs at least as many entries.
            if (sStart != null)
            {
                for (int i = 0; i < sStart.Length; i++)
                {
                    NGUITools.SetActive(this.uiAnimationCtrl[i].gameObject, false);
                    NGUITools.SetActive(this.sStart[i].gameObject, true);
                    this.sStart[i].spriteName = UISpriteName.GameOver_NotPassStar;
                }
                switch (levelPassStart)
                {
                    case LevelPassStart.AStart:
                        this.startNum = 1;
                        break;
                    case LevelPassStart.TwoStarts:
                        this.startNum = 2;
                        break;
                    case LevelPassStart.ThreeStarts:
                        this.startNum = 3;
                        break;
                    case LevelPassStart.NotPass:
                        this.startNum = -1;
                        break;
                }
                // All earned stars animate together. For example, TwoStarts starts slots 0 and 1
                // at the same time.
                for (int i = 0; i < startNum; i++)
                {
                    NGUITools.SetActive(this.uiAnimationCtrl[i].gameObject, true);
                    this.uiAnimationCtrl[i].GetComponent<TweenPosition>().to = this.sStart[i].transform.localPosition;
                    this.AnimaParticleSystem[i].Play();
                    this.uiAnimationCtrl[i].Show(UIAnimationType.All, AnimationendListener, null);
                }
            }
        }
        else
        {
            ShowFailed();
        }
    }
    /// <summary>
    /// Plays one star sound for each finished star animation.
    /// </summary>
    public void AnimationendListener()
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.game_star, 1, 1);
    }
    /// <summary>
    /// Chained alternative to the loop above. It hides the current star slot, counts startNum down
    /// and, while stars remain, animates the next slot with itself as the completion callback. The
    /// Clamp keeps moveindex inside sStart, so with 3 slots it never goes past 2.
    /// </summary>
    public void AnimationInListener()
    {
        NGUITools.SetActive(this.sStart[moveindex].gameObject, false);
        this.startNum--;
        this.moveindex++;
        if (this.startNum > 0)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.game_star, 1, 1);
            this.moveindex = Mathf.Clamp(moveindex, 0, this.sStart.Length - 1);
            NGUITools.SetActive(this.uiAnimationCtrl[moveindex].gameObject, true);
            this.uiAnimationCtrl[moveindex].GetComponent<TweenPosition>().to = this.sStart[moveindex].transform.localPosition;
            this.uiAnimationCtrl[moveindex].Show(UIAnimationType.All, AnimationInListener, null);
        }
    }
    #endregion

    /// <summary>
    /// On failure the screen shows empty stars plus Back and Retry. Next stays hidden, as set in
    /// Show.
    /// </summary>
    public void ShowFailed()
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.result_lose, 1, 1);
        for (int i = 0; i < sStart.Length; i++)
        {
            NGUITools.SetActive(this.uiAnimationCtrl[i].gameObject, false);
            NGUITools.SetActive(this.sStart[i].gameObject, true);
            this.sStart[i].spriteName = UISpriteName.GameOver_NotPassStar;
        }
        Flurry.FlurryLog_Single(Flurry.SingleType_Lose, levelID);//打点log
        NGUITools.SetActive(this.Failed, true);
        NGUITools.SetActive(this.btBack.gameObject, true);
        NGUITools.SetActive(this.btRetry.gameObject, true);
        this.uiAnimationBtn.Show(UIAnimationType.All, null, null);
        this.uiAnimationFailure.Show(UIAnimationType.All, null, null);
    }

    public void ShowSuccess()
    {
        NGUITools.SetActive(this.Success, true);
        Flurry.FlurryLog_Single(Flurry.SingleType_Win, levelID);//打点log
        MusicCtrl.Instance.PlayEffectSound(soundEffect.result_win, 1, 1);
        this.uiAnimationSuccess.Show(UIAnimationType.All, null, null);
        PlayEffect();
        // The reward request needs a connection, a reward type other than Null and non-offline
        // state; otherwise Back/Next appear at once. The request is also queued with the resend
        // helper, and the 3 second timer limits how long Update waits.
        if ((int)NetConnectMgr.GetConnectState() == (int)ConnectState.SUCCESS && LevelSingleLoader.GetLevelSingleOriData(levelID).reward_type != (int)RewardType.Null && !NetMgr.IsOfflineState())
        {
            NetMgr.Instance.SingleGetRewardsRequest(levelID);
            SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.SINGLE_LEVEL_REWARD_RESPONSE, 2f, 1, null));
            this.m_tTimeRegulatorWaitRespones.ReEnableRegulator();
            this.m_tTimeRegulatorWaitRespones.ResetPeriodTime(3f);
        }
        else
        {
            this.ShowNext(true);
        }
    }

    /// <summary>
    /// Shows or hides Back and Next together. The rewards panel passes false while a Card or Chest
    /// is waiting to be collected.
    /// </summary>
    public void ShowNext(bool isShow = true)
    {
        NGUITools.SetActive(this.btBack.gameObject, isShow);
        NGUITools.SetActive(this.btNext.gameObject, isShow);

        if (isShow)
        {
            this.uiAnimationBtn.Show(UIAnimationType.All, null, null);
        }
    }

    public void PlayEffect()
    {
        this.WinParticile.Play();
    }

    public void Hide()
    {
        // The counters are zeroed so the next star sequence starts again from slot 0.
        DisableButtons();
        //初始化数据
        this.startNum = 0;
        this.moveindex = 0;
        UI_Manage.Instance.UnregisteredSingleLevelReward(new UI_Manage.SingleLevelRewardLisener(GetRewardResond));
        UI_Manage.Instance.UnregisteredSingleLevelUpdate(new UI_Manage.SingleLevelUpdateLisener(this.UpdatePlayerInfo));
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(this.gameObject, false);
    }

    /// <summary>
    /// Only Back is toggled. buttonEnable is also the gate KeyEscapeClicked checks.
    /// </summary>
    private bool buttonEnable = true;
    public void EnableButtons()
    {
        this.buttonEnable = true;
        this.btBack.isEnabled = true;
    }

    public void DisableButtons()
    {
        this.buttonEnable = false;
        this.btBack.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
        if (this.gameObject.activeInHierarchy && this.buttonEnable)
        {
        }
    }

    void Update()
    {
        // Polls the reward timer every frame. Disabling it first means the timeout branch runs
        // only once.
        if (this.m_tTimeRegulatorWaitRespones.IsTimeEnd())
        {
            this.m_tTimeRegulatorWaitRespones.DisableRegulator();
            if (!this.BackRewardRespones)
            {
                this.ShowNext(true);
            }
        }
    }

    /// <summary>
    /// Back and Next load a UI scene and hide this screen. Retry spends hearts and restarts the
    /// level, and Rplay runs Show again.
    /// </summary>
    void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1);
        if (button == this.btBack.gameObject)
        {
            GameCtrl.SetGameStates(GameStates.LoadingScene);
			GameCtrl.LoadUIScene(EnterUIState.game_over_offline_menu);			
            //返回关卡场景
            this.Hide();
        }
        if (button == this.btNext.gameObject)
        {
            GameCtrl.SetGameStates(GameStates.LoadingScene);
			GameCtrl.LoadUIScene(EnterUIState.game_over_offline_next_level);
            //下一关
            this.Hide();
        }
        if (button == this.btRetry.gameObject)
        {
            // Retry is allowed when the unlock flag is set, or when the hearts cover the entry
            // cost and the level is unlocked. For example, 3 hearts against a cost of 1 leaves 2
            // >= 0, so the level restarts; otherwise the heart store scene opens.
            if (UI_Loading_Connect.unlock_offline || ((this.heartStoreDataLoader.heart_count - LevelSingleHeartStoreDataLoader.EnterLenelDeleteHeart >= 0) && LevelSingleLoader.IsLevelUnlock(levelID)))
            {
                // Hearts are deducted before the restart by passing the negated entry cost.
                LevelSingleHeartStoreDataLoader.SetLevelSingleHeartRealtimeData(-LevelSingleHeartStoreDataLoader.EnterLenelDeleteHeart);
                WaitingToCloseWindow();
            }
            else
            {
                GameCtrl.SetGameStates(GameStates.LoadingScene);
			    GameCtrl.LoadUIScene(EnterUIState.game_over_offline_heartStore);				
            }
        }
        if (button == this.btRplay.gameObject)
        {
            this.Show();
        }
    }


    /// <summary>
    /// Fills GameCtrlData with offline mode, this level and the middle stand part before
    /// GoToFighting, so the new fight replays this level.
    /// </summary>
    public void WaitingToCloseWindow()
    {
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TopMoneyWithPlayerInfo, null);
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.DownHomeButtons, null);

        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OfflineLevel_Hide, null);
        GameCtrlData.gameType = GameType.OfflineMode;
        GameCtrlData.pvpType = PvpType.Offline;
        GameCtrlData.levelID = this.levelID;
        GameCtrlData.playerStandPart = PlayerStandPart.Middle;
        GameCtrl.GoToFighting();
    }

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

    public void GetRewardResond()
    {
        // Set before the visibility check, so even a reply that arrives while hidden stops
        // Update's timeout fallback.
        this.BackRewardRespones = true;
        if (!IsShowing())
        {
            return;
        }

        // Removes the pending resend entry queued in ShowSuccess.
        SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.SINGLE_LEVEL_REWARD_RESPONSE);

        // With no reward, Back/Next appear straight away. With a reward, the rewards panel decides
        // whether they show now or after Collect.
        if (!OnlineData.ccSingleLevelRewardResponse.HasReward)
        {
            this.ShowNext(true);
        }
        else
        {
            Offline_GetRewards.Show(OnlineData.ccSingleLevelRewardResponse.RewardType, this.levelID);
            this.uiAnimationCollect.Show(UIAnimationType.All, null, null);

            PlayerData playerData = PlayerDataLoader.GetPlayerData();
            Debug.Log("single level rewards has get!");
        }
    }

    /// <summary>
    /// Only logs the passed-level count after the server's update reply and changes no state.
    /// </summary>
    public void UpdatePlayerInfo()
    {
        if (!IsShowing())
        {
            return;
        }

        PlayerData playerData = PlayerDataLoader.GetPlayerData();

        if (OnlineData.ccSingleLevelUpdateResponse.HasPlayer)
        {
            Debug.Log("Update SingleLevel Data Success!Now total Pass Level are:  " + playerData.single_data.level_infos.Count);
        }
        else
        {
            Debug.Log("Update SingleLevel Data Faialed!Now total Pass Level are:  " + playerData.single_data.level_infos.Count);
        }
    }
}
