/*
 * Drives the arena screen shown between matches of an arena run. It reads the player's arena
 * record and shows wins, losses and rewards, and it offers start, give up, exit or a chest claim.
 * Show registers the give-up, escape-key and player-update callbacks with UI_Manage, and Hide
 * removes them, so the two must stay paired. UpdateState rebuilds the whole view from PlayerData
 * each time it runs. It picks between a finished run, which shows the chest button, and an ongoing
 * one, which shows the entry fee and Start. The scene download state in isNeedDown links
 * UpdateState, the download tips callback and the Start button.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

/// <summary>
/// Single instance reached through MonoInstance&lt;UI_ArenaStart&gt;.instance, which
/// UI_ArenaStart_Creator fills in.
/// </summary>
public class UI_ArenaStart : MonoInstance<UI_ArenaStart>, UIBase
{
    //排位赛/冠军赛/获胜场显示
    public GameObject oClassicTitle;
    public GameObject oGrandTitle;
    /// <summary>
    /// Loss markers; the first lose_games of them are lit, capped at the array length.
    /// </summary>
    public GameObject[] oLose;
    //当前战利品
    public Transform tCurReward;
    public UILabel tCurGold;
    public UILabel tCurCard;
    //下一场战利品
    public GameObject oNextReward;
    public UILabel tNextGold;
    public UILabel tNextCard;
    //战斗记录
    public GameObject[] oProgress;
    public UILabel lProgress;
    //开始竞技
    public UIButton btGiveup;
    public UIButton btStart;
    /// <summary>
    /// Entry fee of the current level, set by UpdateState and compared with the player's gold when
    /// Start is clicked.
    /// </summary>
    private int EntryFee;
    public UILabel lEntryFee;
    //返回
    public UIButton btExit;
    //开启战利品宝箱
    public UIButton btChestReward;
    public UISprite sChestReward;
    
    //获胜场数
    public UISprite sWinBack;
    public GameObject oWinTen;
    public UISprite sWinTen_ten;
    public UISprite sWinTen_one;
    public GameObject oWinOne;
    public UISprite sWinOne_one;

    public UI_ArenaLevel_GiveUpTip uiArenaLevelGiveUpTip;


    public UI_Downloading_Tips uiDownloadingTips;
    /// <summary>
    /// Download state of the current level's scene. Downloading hides Start until ShowUnlock
    /// reports a new state, and NeedDownload makes a Start click open the download tips instead of
    /// matching.
    /// </summary>
    private SingleFileState isNeedDown;

    private string SceneName = string.Empty;


    public UI_AnimationCtrl uiChestAnimationCtrl;

    /// <summary>
    /// Makes the reset of localScale to one happen only on the first Show.
    /// </summary>
    private bool hasSetScale = false;

    /// <summary>
    /// Drives the repeating chest animation in Update; UpdateState restarts it with a three-second
    /// period whenever the run is over.
    /// </summary>
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();

    /// <summary>
    /// Mirrors the buttons' enabled state so the escape key is ignored while they are disabled.
    /// </summary>
    private bool buttonEnable = true;
    //------------------------------------------------------------
    /// <summary>
    /// 开始
    /// </summary>
    void Start()
    {
        //开始竞技
        UIEventListener.Get(btStart.gameObject).onClick = ButtonOnClicked;
        //退出
        UIEventListener.Get(btExit.gameObject).onClick = ButtonOnClicked;
        //放弃
        UIEventListener.Get(btGiveup.gameObject).onClick = ButtonOnClicked;
        //开启宝箱
        UIEventListener.Get(btChestReward.gameObject).onClick = ButtonOnClicked;
    }

    /// <summary>
    /// 显示
    /// </summary>
    public void Show(object param)
    {
        if (!hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(gameObject, true);
        // The give-up confirmation always starts closed, and GiveUpResponse is registered so it
        // runs when the server answers.
        NGUITools.SetActive(uiArenaLevelGiveUpTip.gameObject, false);
        UI_Manage.Instance.RegisteredArenaGiveUp(GiveUpResponse);
        uiDownloadingTips.Hide();
		UpdateState();
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background);
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.DownHomeButtons, new UIDownButtonParam(ButtonType.BtDownHome, ButtonCommonClicked));
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.TopMoneyWithPlayerInfo, new UITopMoneyParam(true, ButtonCommonClicked, true));
        // The previous Hide disabled the buttons, so every Show enables them again.
        EnableButtons();
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        UI_Manage.Instance.RegisteredUpdatePlayer(UpdatePlayerInfo);
    }

    /// <summary>
    /// 设置显示
    /// </summary>
    public void UpdateState()
    {
        // Without player data nothing is reset, so the screen keeps what it showed before.
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        if (playerData == null)
        {
            return;
        }
        ArenaData arenaData = playerData.arena_data;

        // Every optional element is switched off first, so each branch below only turns on what
        // its state needs. btStart stays off unless CheckIsDownloading turns it on for an ongoing
        // run.
        NGUITools.SetActive(oClassicTitle, false);
        NGUITools.SetActive(oGrandTitle, false);
        for (int i = 0; i < oLose.Length; i++)
        {
            NGUITools.SetActive(oLose[i], false);
        }
        for (int i = 0; i < oProgress.Length; i++)
        {
            NGUITools.SetActive(oProgress[i], false);
        }
        NGUITools.SetActive(oNextReward, false);
        NGUITools.SetActive(btStart.gameObject, false);
        NGUITools.SetActive(btChestReward.gameObject, false);



        //斗榜赛显示
        switch (arenaData.arena_type)
        {
            case ArenaType.Classic:
                NGUITools.SetActive(oClassicTitle, true);
                break;
            case ArenaType.Grand:
                NGUITools.SetActive(oGrandTitle, true);
                break;
        }
        //输  
        for (int i = 0; i < arenaData.lose_games && i < oLose.Length; i++)
        {
            NGUITools.SetActive(oLose[i], true);
        }

        //获胜场数
        int winGame = Mathf.Clamp(arenaData.win_games, 0, 12);
        if (winGame <= 3)
        {
            sWinBack.spriteName = UISpriteName.UIArenaWinBack[0];
        }
        else if (winGame <= 7)
        {
            sWinBack.spriteName = UISpriteName.UIArenaWinBack[1];
        }
        else if (winGame <= 11)
        {
            sWinBack.spriteName = UISpriteName.UIArenaWinBack[2];
        }
        else
        {
            sWinBack.spriteName = UISpriteName.UIArenaWinBack[3];
        }

        NGUITools.SetActive(oWinTen, false);
        NGUITools.SetActive(oWinOne, false);
        // Wins 0–9 use one digit. From 10 the tens sprite is always index 1 because the clamp caps
        // wins at 12, e.g. 12 wins shows index 1 then index 2.
        if (winGame < 10)
        {
            NGUITools.SetActive(oWinOne, true);
            sWinOne_one.spriteName = UISpriteName.UIArenaWinNum[winGame];
            sWinOne_one.MakePixelPerfect();
        }
        else
        {
            NGUITools.SetActive(oWinTen, true);
            sWinTen_ten.spriteName = UISpriteName.UIArenaWinNum[1];
            sWinTen_one.spriteName = UISpriteName.UIArenaWinNum[winGame % 10];
            sWinTen_one.MakePixelPerfect();
            sWinTen_ten.MakePixelPerfect();
        }

        for (int i = 0; i < arenaData.win_games && i < oProgress.Length; i++)
        {
            NGUITools.SetActive(oProgress[i], true);
        }
        // Uses the unclamped count, so the label reads e.g. "5/12".
        lProgress.text = arenaData.win_games.ToString() + "/12";

        bool showTodayReward = false;
        bool showReward = false;

        // The run is over at 12 wins or at 3 losses. Both flags are set together, so the chest
        // button and the hidden next reward follow from the same condition.
        if (arenaData.win_games >= 12)
        {
            showTodayReward = true;
            showReward = true;
        }
        if (arenaData.lose_games >= 3)
        {
            showTodayReward = true;
            showReward = true;
        }

        // Row index into the victory-chest table: the clamped win count, 0..12.
        int curGame = Mathf.Clamp(arenaData.win_games, 0, 12);

        if (showReward)
        {
            NGUITools.SetActive(btChestReward.gameObject, true);
            // Restarts the chest animation timer that Update polls.
            m_tTimeRegulator.ResetPeriodTime(3.0f);

            //战利品
            int chestID = 0;
            // Classic runs read chest_id_1 and Grand runs read chest_id_2 from the same row; any
            // other arena type leaves chestID at 0.
            switch (arenaData.arena_type)
            {
                case ArenaType.Classic:
                    chestID = ArenaVictoryChestLoader.GetArenaVictoryChestOriData(curGame).chest_id_1;
                    break;
                case ArenaType.Grand:
                    chestID = ArenaVictoryChestLoader.GetArenaVictoryChestOriData(curGame).chest_id_2;
                    break;
            }
            ChallengeChestOriData ccod = ChallengeChestLoader.GetChallengeChestOriData(chestID);
            sChestReward.spriteName = UISpriteName.GetChestBackBigIcon(ccod.chest_kind); 
        }
        else
        {
            // Arena levels are numbered per type: Classic uses the win count directly and Grand
            // adds 12, e.g. a Grand run with 5 wins plays level 17.
            int levelId = 0;
            switch (arenaData.arena_type)
            {
                case ArenaType.Classic:
                    levelId = curGame;
                    break;
                case ArenaType.Grand:
                    levelId = 12 + curGame;
                    break;
            }


            //入场费用
            EntryFee = LevelArenaLoader.GetLevelArenaOriData(levelId).join_bet;
            // Colors the fee label by comparing the fee with the player's gold.
            UISpriteName.SetMoneyColor(lEntryFee, EntryFee, playerData.gold);

            lEntryFee.text = EntryFee.ToString();

            // The scene's availability and name are stored for CheckIsDownloading and for the
            // Start click.
            isNeedDown = LoadSceneAssetCtrl.isSceneExisting(GameType.Arena, levelId);
            SceneName = LoadSceneAssetCtrl.GetSceneName(GameType.Arena, levelId);

            CheckIsDownloading(levelId);
        }

        // A finished run shows only the reward already earned, and oNextReward stays hidden.
        if (showTodayReward)
        {
            int chestID = 0;
            switch (arenaData.arena_type)
            {
                case ArenaType.Classic:
                    chestID = ArenaVictoryChestLoader.GetArenaVictoryChestOriData(curGame).chest_id_1;
                    break;
                case ArenaType.Grand:
                    chestID = ArenaVictoryChestLoader.GetArenaVictoryChestOriData(curGame).chest_id_2;
                    break;
            }
            ChallengeChestOriData ccod = ChallengeChestLoader.GetChallengeChestOriData(chestID);

            tCurGold.text = StringCtrl.NumberFormatToStringComma(ccod.gold);
            tCurCard.text = StringCtrl.NumberFormatToStringComma(ccod.sum_cards);
        }
        else
        {
            NGUITools.SetActive(oNextReward, true);

            // The next reward looks one win ahead, clamped to 12, e.g. 4 wins shows the row-4
            // chest as current and the row-5 chest as next.
            int nextGame = Mathf.Clamp(arenaData.win_games + 1, 0, 12);
            int chestID = 0;
            int nextChestID = 0;
            switch (arenaData.arena_type)
            {
                case ArenaType.Classic:
                    chestID = ArenaVictoryChestLoader.GetArenaVictoryChestOriData(curGame).chest_id_1;
                    nextChestID = ArenaVictoryChestLoader.GetArenaVictoryChestOriData(nextGame).chest_id_1;
                    break;
                case ArenaType.Grand:
                    chestID = ArenaVictoryChestLoader.GetArenaVictoryChestOriData(curGame).chest_id_2;
                    nextChestID = ArenaVictoryChestLoader.GetArenaVictoryChestOriData(nextGame).chest_id_2;
                    break;
            }
            ChallengeChestOriData ccod = ChallengeChestLoader.GetChallengeChestOriData(chestID);

            tCurGold.text = StringCtrl.NumberFormatToStringComma(ccod.gold);
            tCurCard.text = StringCtrl.NumberFormatToStringComma(ccod.sum_cards);

            ChallengeChestOriData ccod1 = ChallengeChestLoader.GetChallengeChestOriData(nextChestID);

            tNextGold.text = StringCtrl.NumberFormatToStringComma(ccod1.gold);
            tNextCard.text = StringCtrl.NumberFormatToStringComma(ccod1.sum_cards);
        }
    }

    public void CheckIsDownloading(int levelId)
    {
        // While the scene downloads, Start stays hidden and the download tips open with ShowUnlock
        // as callback. Every other state shows Start here, and the Start click then handles
        // NeedDownload.
        if (isNeedDown == SingleFileState.Downloading)
        {
            NGUITools.SetActive(btStart.gameObject, false);

            List<DownloadingTipsData> datas = new List<DownloadingTipsData>();
            datas.Add(new DownloadingTipsData(SceneName, isNeedDown, FileType.type_unity));
            uiDownloadingTips.Show(new TotalDownloadingTipsData(datas, ShowUnlock));
        }
        else
        {
            NGUITools.SetActive(btStart.gameObject, true);
        }
    }

    public void ShowUnlock(SingleFileState singleFileState)
    {
         // Callback from the download tips; any state other than Downloading brings the Start
         // button back.
         isNeedDown = singleFileState;
         if (isNeedDown != SingleFileState.Downloading)
			{
				NGUITools.SetActive(btStart.gameObject, true);
			}
    }
        /// <summary>
    /// 隐藏
    /// </summary>
    public void Hide(object param)
    {
        // The buttons are disabled first so escape and clicks do nothing once hiding begins; the
        // callbacks registered in Show are removed here.
        DisableButtons();
        UI_Manage.Instance.UnregisteredArenaGiveUp(GiveUpResponse);
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background);
        UI_Manage.Instance.UnregisteredUpdatePlayer(UpdatePlayerInfo);
    }

    /// <summary>
    /// 开启功能
    /// </summary>
    public void EnableButtons()
    {
        buttonEnable = true;
        btStart.isEnabled = true;
        btExit.isEnabled = true;
        btChestReward.isEnabled = true;
        btGiveup.isEnabled = true;
    }

    /// <summary>
    /// 关闭功能
    /// </summary>
    public void DisableButtons()
    {
        buttonEnable = false;
        btStart.isEnabled = false;
        btExit.isEnabled = false;
        btChestReward.isEnabled = false;
        btGiveup.isEnabled = false;
    }

    /// <summary>
    /// 退出键
    /// </summary>
    public void KeyEscapeClicked()
    {
        // Escape acts as the Exit button, but only while the screen is active and its buttons are
        // enabled.
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            ButtonOnClicked(btExit.gameObject);
        }
    }

    #region private func

    private void ButtonOnClicked(GameObject button)
    {
        // Every click plays the click sound before dispatch.
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1.0f);
        if (button == btStart.gameObject)
        {
            // A disconnected client only gets a three-second hint, and nothing else changes.
            if (!NetMgr.Instance.IsConnected())
            {
                // 本地已经断网, 给提示
                UI_Manage.Instance.uiCommon.uiWordsHints.Show(WordsHints.HintsType.connected_disable, 3.0f);
                return;
            }

            ArenaData arenaData = PlayerDataLoader.GetPlayerData().arena_data;
            int nowLevelID = 0;
            if (arenaData.arena_type == ArenaType.Grand)
            {
                // Same level numbering as UpdateState, but from the unclamped win count.
                nowLevelID = arenaData.win_games + 12;
            }
            else
            {
                nowLevelID = arenaData.win_games;
            }

            // Clicking Start on a scene that still needs downloading hides Start and opens the
            // download tips; ShowUnlock shows Start again when the state changes.
            if (isNeedDown == SingleFileState.NeedDownload)
            {
                NGUITools.SetActive(btStart.gameObject, false);

                List<DownloadingTipsData> datas = new List<DownloadingTipsData>();
                datas.Add(new DownloadingTipsData(SceneName, isNeedDown, FileType.type_unity));
                uiDownloadingTips.Show(new TotalDownloadingTipsData(datas, ShowUnlock));
                return;
            }
            else if (isNeedDown != default(SingleFileState) && isNeedDown != SingleFileState.Downloaded)
            {
                return;
            }

            // Too little gold opens a tip whose middle button leads to the gold shop, unless
            // UI_Loading_Connect.ignore_level_gold skips the check.
            if (PlayerDataLoader.GetPlayerData().gold < EntryFee && !UI_Loading_Connect.ignore_level_gold)
            {
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.ShopBuy_gold, TipButtonType.Shop, CommonTips.WordsGoShopBuy));
                UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(GoToShopBuyGold);
            }
            else
            {
                // Game type and level are written to GameCtrlData before the matching screen
                // opens, so the match uses this level.
                Hide(null);

                GameCtrlData.gameType = GameType.Arena;
                GameCtrlData.levelID = nowLevelID;
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ArenaStart_Hide);
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Matching_Show, new UIMatchParam());
            }
        }
        else if (button == btExit.gameObject)
        {
            Hide(null);

            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ArenaStart_Hide);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Show);
        }
        else if (button == btChestReward.gameObject)
        {
            // The chest ID is looked up the same way as in UpdateState, so the claimed chest
            // matches the one shown. The event is logged before the chest-open screen is
            // requested.
            ArenaData arenaData = PlayerDataLoader.GetPlayerData().arena_data;
            int winGame = Mathf.Clamp(arenaData.win_games, 0, 12);
            int chestID = 0;
            switch (arenaData.arena_type)
            {
                case ArenaType.Classic:
                    chestID = ArenaVictoryChestLoader.GetArenaVictoryChestOriData(winGame).chest_id_1;
                    break;
                case ArenaType.Grand:
                    chestID = ArenaVictoryChestLoader.GetArenaVictoryChestOriData(winGame).chest_id_2;
                    break;
            }
            Flurry.FlurryLog_Arena(Flurry.ArenaType_Win, PlayerDataLoader.GetPlayerData().arena_data.arena_type, winGame);//完成擂台赛
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenType.arena_settle, 4, chestID));
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ArenaStart_Hide);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Show);
        }
        else if (button == btGiveup.gameObject)
        {
            // Only opens the confirmation; the give-up result comes back through GiveUpResponse.
            uiArenaLevelGiveUpTip.Show(null);
        }
    }
    #endregion
    #region common button clicked
    void ButtonCommonClicked(ButtonType buttonType)
    {
        // The settings button works without leaving this screen. Currency and bottom-bar buttons
        // hide this screen first, then pass the button on.
        switch (buttonType)
        {
            case ButtonType.BtTopSetting:
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtTopDiamond:
            case ButtonType.BtTopGold:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ArenaStart_Hide);
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtDownStore:
            case ButtonType.BtDownEquip:
            case ButtonType.BtDownHome:
            case ButtonType.BtDownChat:
            case ButtonType.BtDownRank:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ArenaStart_Hide);
                UI_DownHomeButtons.CommonButtonResponse(buttonType);
                break;
        }
    }
    #endregion
    #region Function for outside

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

    public void OpenArenaChest()
    {
        if (!IsShowing())
            return;
    }

    /// <summary>
    /// Reads the stored server reply OnlineData.ccArenaGiveUpResponse. It returns false on every
    /// path, including when the screen is hidden or no reply is stored.
    /// </summary>
    public bool GiveUpResponse()
    {
        if (!IsShowing())
        {
            return false;
        }


        if (OnlineData.ccArenaGiveUpResponse == null)
            return false;

        com.simple.proto.CCArenaGiveUpResponse msg = OnlineData.ccArenaGiveUpResponse;
        // Reason 0 is success: claim any chest the server sent, return to the game-mode screen,
        // then apply the player data from the reply.
        if (msg.Reason == 0)
        {
            if (msg.HasChestReward)
            {
				ArenaData arenaData1 = PlayerDataLoader.GetPlayerData().arena_data;
                int winGame = Mathf.Clamp(arenaData1.win_games, 0, 12);
                int chestID = 0;
                switch (arenaData1.arena_type)
                {
                    case ArenaType.Classic:
                        chestID = ArenaVictoryChestLoader.GetArenaVictoryChestOriData(winGame).chest_id_1;
                        break;
                    case ArenaType.Grand:
                        chestID = ArenaVictoryChestLoader.GetArenaVictoryChestOriData(winGame).chest_id_2;
                        break;
                }
                Flurry.FlurryLog_Arena(Flurry.ArenaType_Win, PlayerDataLoader.GetPlayerData().arena_data.arena_type, winGame);//完成擂台赛

                // Unlike the chest button, this passes the server's ChestReward to the chest-open
                // screen.
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.arena_settle, msg.ChestReward, 4, chestID));
            }
            uiArenaLevelGiveUpTip.Hide();
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ArenaStart_Hide);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Show);

            if (msg.HasPlayer)
            {
                // Player data is updated after the screen switch has been requested.
                PlayerDataLoader.GetPlayerData().Update(msg.Player, false, true);
            }
        }
        else
        {
            uiArenaLevelGiveUpTip.Hide();
            // A nonzero reason is cast to HandleArenaGiveUpError.ResponseType to pick the error
            // text.
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, HandleArenaGiveUpError.GetTips((HandleArenaGiveUpError.ResponseType)msg.Reason)));
        }

        return false;
    }

    public void UpdatePlayerInfo(bool updateMoney)
    {
        // Runs only while visible. It refreshes the top bar and rebuilds the whole state, so the
        // fee color follows the new gold.
        if (!IsShowing())
        {
            return;
        }

        UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);
        UpdateState();
    }

    public void GoToShopBuyGold()
    {
        // Hides this screen directly before opening the gold shop.
        Hide(null);
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show, new UIShopParam(ShopBuyType.Gold));
    }

    #endregion


    /// <summary>
    ///  开始播放动画
    /// </summary>
    void Update()
    {
        // Every three seconds the chest animation plays again while its object is active. Once the
        // object is inactive, the regulator is disabled and the loop stops until UpdateState
        // restarts it.
        if(m_tTimeRegulator.IsTimeEnd())
        {
            m_tTimeRegulator.ResetPeriodTime(3.0f);

			if (uiChestAnimationCtrl.gameObject.activeInHierarchy)
            {
			    uiChestAnimationCtrl.Show(UIAnimationType.All, null);
            }
			else
			{
				m_tTimeRegulator.DisableRegulator();
			}
        }
    }


}
