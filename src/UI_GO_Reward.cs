/*
 * Drives the post-match reward panel: Show resets it, and once coinAddState is set to
 * WaitingStart, Update runs a per-frame state machine. That machine plays the money animation,
 * counts the pooled reward down to zero and the two players' rewards up from zero, shows any
 * chest, then opens the exit, rematch and play-again choices. Rematch choices live in
 * myRematchState and oppRematchState (-1 until the reward count ends, then 0 undecided, 1 rematch,
 * 2 left). The registered server callbacks and SetRematchState update them from OnlineData, and a
 * robot opponent's reply is delayed by the m_tTimeForShowAI timer. m_tTimeForwait spaces the
 * animation phases, m_tTimeForPlayAgain swaps rematch for play-again after waittingRewmatch
 * seconds, and time drives the visible rematch countdown. Button clicks send room requests and
 * load the UI scene, after league-rank and limited-time sale checks that store rank data locally
 * and may open popups.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using LitJson;

/// <summary>
/// Most methods read uiParam, uiGameOver and playerData, which only Show assigns, so Show must run
/// before the rest of the panel is used.
/// </summary>
public class UI_GO_Reward : MonoBehaviour
{
	public UIButton btRematch;
	public UILabel lbtRematchName;
	public UIButton btPlayAgain;
	public UILabel lbtPlayAgainName;
	public UIButton btExit;

	/// <summary>
	/// sSumReward is where the flying coins start, and sMyReward or sOppReward is where they land,
	/// as chosen in MoneyShowFinish.
	/// </summary>
	public UISprite sSumReward;
	public UISprite sMyReward;
	public UISprite sOppReward;
	
	/// <summary>
	/// lRematchTime shows the rematch countdown; lGoldNotEnough replaces it when the player's gold
	/// is below the 1v1 bet for the match.
	/// </summary>
	public UILabel lRematchTime;
	public UILabel lGoldNotEnough;
	/// <summary>
	/// lSumRewardbg is written together with lSumReward everywhere, so both always show the same
	/// number.
	/// </summary>
	public UILabel lSumReward;
	public UILabel lSumRewardbg;
	public UILabel lMyReward;
	public UILabel lOppReward;
	
	public GameObject oChest;
	public UISprite sChestBig;
	public GameObject oSumMoney;
	public GameObject oMoney;

	/// <summary>
	/// All eight animation controllers are rewound by RecoverAllAni on each Show.
	/// </summary>
	public UI_AnimationCtrl ExitBtnShow;
	public UI_AnimationCtrl PlayerAgainBtnShow;
	public UI_AnimationCtrl RematchBtnShow;
	public UI_AnimationCtrl RematchBtnHide;
	public UI_AnimationCtrl ChestShow;
	public UI_AnimationCtrl ChestFullShow;
	public UI_AnimationCtrl MoneyShow;
	public UI_AnimationCtrl MoneyHide;
	/// <summary>
	/// Hidden in Show and shown from SetExitActive.
	/// </summary>
	public UI_Gameover_tenChest uiGameoverTenChest;

	/// <summary>
	/// 再来一局的计时
	/// </summary>
	FlexibleRealTimeRegulator m_tTimeForPlayAgain = new FlexibleRealTimeRegulator();
	/// <summary>
	/// 播放时候的间隔
	/// </summary>
	FlexibleRealTimeRegulator m_tTimeForwait = new FlexibleRealTimeRegulator();
	/// <summary>
	/// ai展示语言时候的间隔
	/// </summary>
	FlexibleRealTimeRegulator m_tTimeForShowAI = new FlexibleRealTimeRegulator();
	/// <summary>
	/// 等待再来一局的时间
	/// </summary>
	float waittingRewmatch = 10.0f;
	/// <summary>
	/// 计时器
	/// </summary>
	float time = 0;
	/// <summary>
	/// 点击重新开始的状态
	/// </summary>
	bool clickedRematch;
	/// <summary>
	/// Mirrors EnableButtons and DisableButtons and gates the Escape key; setButtonState does not
	/// change it.
	/// </summary>
	bool buttonEnable = true;
	/// <summary>
	/// 自己的重来状态
	/// </summary>
	int myRematchState = -1;
	/// <summary>
	/// 对方的重来状态
	/// </summary>
	int oppRematchState = -1;
	/// <summary>
	/// 是否正在展示断线后剩余的时间
	/// </summary>
	bool isShowRematchTime = false;
	/// <summary>
	/// Used when no saved JSON exists; otherwise it is replaced by the parsed copy.
	/// </summary>
	UnLockGameMode unLockGameMode = new UnLockGameMode();
	UnLockGameModeLevel unLockGameModeLevel = new UnLockGameModeLevel();

    /// <summary>
    /// Show sets Null, and nothing in this class sets WaitingStart. Once it is set, the flow runs
    /// WaitingStart, MoneyAnim, MoneyShow, PlayAdd, Adding, AddEnd, AnimEnd, ShowRematch, Finished,
    /// LoadUI. Animation callbacks, PlayerSumDel, PlayerAdd and ShowGameExit make some of these
    /// moves.
    /// </summary>
    public CoinAddState coinAddState;

	/// <summary>
	/// playeradd使用的参数
	/// </summary>
    float t = 0;
	/// <summary>
	/// Copied from uiParam in Show; the labels animate between 0 and these totals.
	/// </summary>
	int sumRewardNums = 0;
	int myRewardNums = 0;
	int oppRewardNums = 0;

	UI_GameOver uiGameOver;
	UIGameOverParam uiParam;
	PlayerData playerData;

	/// <summary>
	/// The phase switch runs before the timer checks. So in the frame m_tTimeForShowAI ends,
	/// ShowRematch first moves to Finished, and then the lower block disables the timer and calls
	/// ShowAIWord.
	/// </summary>
	void Update()
	{
		switch (coinAddState)
		{
		case CoinAddState.Null:
			break;
		// The state changes before updateReward, so this branch runs only once; MoneyAnim then
		// idles until MoneyShow's callback.
		case CoinAddState.WaitingStart:
			ChangeCoinAddState(CoinAddState.MoneyAnim);
			updateReward();
			break;
		case CoinAddState.MoneyAnim:
			break;
		// PlayerSumDel runs every frame and leaves this state itself once its count reaches zero.
		case CoinAddState.MoneyShow:
			PlayerSumDel();
			break;
		case CoinAddState.PlayAdd:
			// The wait was set by PlayerSumDel when the pool reached zero.
			if (m_tTimeForwait.IsTimeEnd())
			{
				PlayerAdd();
			}
			break;
		case CoinAddState.Adding:
			break;
		// Reached only from ShowGameExit, with a zero wait. The next wait is 1.2 s before the
		// rematch states are read, or none for a given-up or GuideVS match. CheckLimitedTimeBuy
		// casts the argument 5 to a LimitedTimeBuyCtrl.PackageType.
		case CoinAddState.AddEnd:
			if (m_tTimeForwait.IsTimeEnd())
			{
				ChangeCoinAddState(CoinAddState.AnimEnd);
				if (!uiParam.IsGiveUp && GameCtrlData.gameType != GameType.GuideVS)
					m_tTimeForwait.ResetPeriodTime(1.2f);
				else
					m_tTimeForwait.ResetPeriodTime(0.0f);
				//检查是否有限时大礼
				CheckLimitedTimeBuy(5);
			}
			break;
		case CoinAddState.ShowChest:
			break;
		case CoinAddState.ShowChesting:
			break;
		case CoinAddState.AnimEnd:
			if (m_tTimeForwait.IsTimeEnd())
			{
				SetRematchState();
				ChangeCoinAddState(CoinAddState.ShowRematch);
			}
			break;
		case CoinAddState.ShowRematch:
			// Finished waits for the robot reply timer if one is running; otherwise it is entered
			// at once.
			if (m_tTimeForShowAI.isEnable())
			{
				if (m_tTimeForShowAI.IsTimeEnd())
				{
					ChangeCoinAddState(CoinAddState.Finished);
				}
			}
			else
			{
				ChangeCoinAddState(CoinAddState.Finished);
			}
			break;
		// Rematch is polled every frame here. It acts only once both sides hold state 1, and then
		// switches to LoadUI so it fires once.
		case CoinAddState.Finished:
			Rematch();
			break;
		case CoinAddState.LoadUI:
			break;
		default:
			break;
		}

		// The play-again timer is disabled as soon as it fires, so this block runs once per
		// ResetPeriodTime. Nothing happens if both sides already chose rematch. If the player
		// clicked rematch, WaitingToShowPlayAgain holds the play-again button three more seconds;
		// otherwise it appears now.
		if (m_tTimeForPlayAgain.IsTimeEnd())
		{
			m_tTimeForPlayAgain.DisableRegulator();

			if (oppRematchState == 1 && myRematchState == 1)
			{

			}
			else
			{
				if (clickedRematch)
				{
					if (IfPlayAgainModeRight())
					{
						StartCoroutine(WaitingToShowPlayAgain());
					}
				}
				else
				{
					if (IfPlayAgainModeRight())
					{
						SetPlayAgainActive(true);
					}
				}
			}
		}

		// The robot opponent's choice is shown only when this random delay expires, and the timer
		// is disabled so it fires once per start.
		if (m_tTimeForShowAI.IsTimeEnd())
		{
			m_tTimeForShowAI.DisableRegulator();
			ShowAIWord();
		}

		// Countdown example: with time at 3.4 the label reads floor(10 − 3.4) = 6. After ten
		// seconds the label hides. The rematch button is withdrawn only if play-again mode is
		// unavailable; otherwise the m_tTimeForPlayAgain block swaps it for play-again.
		if (isShowRematchTime)
		{
			time += Time.deltaTime;
			if (time >= 10.0f)
			{
				isShowRematchTime = false;
				time = 0;
				NGUITools.SetActive(lRematchTime.gameObject, false);
				if (!IfPlayAgainModeRight())
				{
					SetRematchActive(false);
				}
			}
			else {
				lRematchTime.text = Mathf.FloorToInt(waittingRewmatch - time).ToString();
			}
		}

	}

	/// <summary>
	/// Counts both player labels up over about one second of frames using the shared t. Lerp clamps
	/// t to 0–1, so with myRewardNums 500 and t 0.3 the label reads 150. The final frame writes the
	/// exact totals, resets t, and hands off to ShowGameExit, which picks the next state.
	/// </summary>
	public void PlayerAdd() 
	{
		t += Time.deltaTime;
		float tmpMy = Mathf.Lerp(0, 1, t);
		long iMy = (long)(tmpMy * myRewardNums);

		float tmpOpp = Mathf.Lerp(0, 1, t);
		long iOpp = (long)(tmpOpp * oppRewardNums);

		lMyReward.text = StringCtrl.NumberFormatToStringComma(iMy);
		lOppReward.text = StringCtrl.NumberFormatToStringComma(iOpp);

		if (t >= 1.0f)
		{
			lMyReward.text = StringCtrl.NumberFormatToStringComma(myRewardNums);
			lOppReward.text = StringCtrl.NumberFormatToStringComma(oppRewardNums);
			t = 0;
			// Set before ShowGameExit, which overwrites it with AddEnd except in Arena; there it
			// stays Adding and Update does nothing more.
			ChangeCoinAddState(CoinAddState.Adding);
			ShowGameExit();
			MoneyHideFinish();
		}
	}

	/// <summary>
	/// Counts the pooled reward down at 0.8 of real time, so the count takes 1.25 s. With
	/// sumRewardNums 1000 and t 0.5, both labels read 500.
	/// </summary>
	public void PlayerSumDel()
	{
		t += Time.deltaTime * 0.8f;
		float tmp = Mathf.Lerp(1, 0, t);
        long i = (long)(tmp * sumRewardNums);
        
        lSumReward.text = StringCtrl.NumberFormatToStringComma(i);
        lSumRewardbg.text = StringCtrl.NumberFormatToStringComma(i);

        if (t >= 1.0f)
		{
			lSumReward.text = "0";
			lSumRewardbg.text = "0";
			t = 0;
			// Resets t so PlayerAdd starts from zero. The wait before counting up is the two
			// Coin_MoveTimeCtrl times for index 0 added together, less one second. The chest step
			// runs while the money hides.
			ChangeCoinAddState(CoinAddState.PlayAdd);

			m_tTimeForwait.ResetPeriodTime(Coin_MoveTimeCtrl.instance.GetMoveFirstTime(0) + Coin_MoveTimeCtrl.instance.GetMoveToTime(0) - 1.0f);
			MoneyHide.Show();
			UpdeteChestReward(uiParam);
		}
	}

    public void ChangeCoinAddState(CoinAddState _coinAddState) 
    {
		coinAddState = _coinAddState;
    }

	/// <summary>
	/// MoneyShow's completion callback, MoneyShowFinish, moves the state to MoneyShow and launches
	/// the flying coins.
	/// </summary>
	void updateReward()
	{
		NGUITools.SetActive(oMoney, true);
		NGUITools.SetActive(oSumMoney, true);
		UI_Manage.Instance.uiGetAchievementTipsCreator.SetUIShowAnim(true);
		MoneyShow.Show(UIAnimationType.All, MoneyShowFinish);
	}
	
	/// <summary>
	/// Resets the panel for a new result: timers disabled, rematch states back to -1, animations
	/// rewound, reward objects and buttons hidden, totals copied from the parameter, and the three
	/// server callbacks registered. The state is left at Null, so nothing animates until
	/// coinAddState becomes WaitingStart.
	/// </summary>
	public void Show(UI_GameOver _uiGO, UIGameOverParam _uiParam)
	{
		clickedRematch = false;

		OnlineData.ClearMatch();
		UI_Manage.Instance.SetMatchWaitting(true);
		m_tTimeForPlayAgain.DisableRegulator();
		m_tTimeForwait.DisableRegulator();

		myRematchState = -1;
		oppRematchState = -1;

		uiGameOver = _uiGO;
		uiParam = _uiParam;
		LoadSceneAssetCtrl.isLoadScene2 = false;

		MusicCtrl.Instance.BGMusciSoundPlay(SceneType.UI);
		
		NGUITools.SetActive(gameObject, true);
		RecoverAllAni();

		t = 0;
        time = 0;
        NGUITools.SetActive(oChest, false);

		NGUITools.SetActive(ChestShow.gameObject, false);
		NGUITools.SetActive(ChestFullShow.gameObject, false);
		NGUITools.SetActive(btExit.gameObject, false);
		
		NGUITools.SetActive(oSumMoney, false);
		NGUITools.SetActive(oMoney, false);
		NGUITools.SetActive(lRematchTime.gameObject, false);
		NGUITools.SetActive(lGoldNotEnough.gameObject, false);

		// Both buttons start white and enabled but hidden; SetRematchActive and
		// RematchBtnHideFinish may grey them for lack of gold.
		setButtonState(btRematch, lbtRematchName, true);
		setButtonState(btPlayAgain, lbtPlayAgainName, true);
		uiGameoverTenChest.Hide();
		
		NGUITools.SetActive(btRematch.gameObject, false);
        NGUITools.SetActive(btPlayAgain.gameObject, false);

        isShowRematchTime = false;

        ChangeCoinAddState(CoinAddState.Null);

		playerData = PlayerDataLoader.GetPlayerData();

		// Stops any WaitingToShowPlayAgain or WaitingToRestartGame left running from an earlier
		// showing.
		StopAllCoroutines(); 
		UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background, null);
		// Paired with the three unregistrations in Hide.
		UI_Manage.Instance.RegisteredLeaveRoom(LeaveRoomResponse);
        UI_Manage.Instance.RegisteredRoomRematch(RoomRematchResponse);
        UI_Manage.Instance.RegisteredPlayAgain(PlayAgainResponse);


        sumRewardNums = uiParam.CoinRewardSum;
        myRewardNums = uiParam.CoinRewardMy;
        oppRewardNums = uiParam.CoinRewardOpp;

        lSumReward.text = StringCtrl.NumberFormatToStringComma(sumRewardNums);
        lSumRewardbg.text = StringCtrl.NumberFormatToStringComma(sumRewardNums);

        // The player labels start at 0 while the sum shows the full pool; PlayerSumDel and
        // PlayerAdd then move the amount across.
        lMyReward.text = "0";
		lOppReward.text = "0";

		EnableButtons();
        myRematchState = -1;
        oppRematchState = -1;

		_uiGO.PlayerTrophy();
	}

    /// <summary>
    /// With a reward chest, looks up its kind in the loader that matches chest_kind, shows the big
    /// icon and plays ChestShow. A single-card reward logs an error and returns after oChest is
    /// already active, with no icon or animation. An unlisted kind keeps ChestKind at 0.
    /// </summary>
    void UpdeteChestReward(UIGameOverParam gameOverParam)
    {
		if(gameOverParam.HasRewardChest)
		{
			NGUITools.SetActive(oChest,true);
			int ChestKind = 0;
			switch((global::ChestKind)gameOverParam.chest_kind)
			{
			case global::ChestKind.chest_challenge:
				ChestKind = ChallengeChestLoader.GetChallengeChestOriData(gameOverParam.chest_id).chest_kind;
				break;
			case global::ChestKind.chest_classic:
				ChestKind = ClassicChestLoader.GetClassicChestOriData(gameOverParam.chest_id).chest_kind;
				break;
			case global::ChestKind.chest_guide:
				ChestKind = GuideChestLoader.GetGuideChestOriData(gameOverParam.chest_id).chest_kind;
				break;
			case global::ChestKind.chest_league:
				ChestKind = LeagueChestLoader.GetLeagueChestOriData(gameOverParam.chest_id).chest_kind;
				break;
			case global::ChestKind.chest_single_card:
				Debug.LogError("this is card,not chest!!!");
				return;
			default:
				break;
			}
			Flurry.FlurryLog_Chest(Flurry.ChestEventType_Get,ChestKind);
			sChestBig.spriteName = UISpriteName.GetChestBackBigIcon(ChestKind);
			sChestBig.MakePixelPerfect();
			NGUITools.SetActive(ChestShow.gameObject, true);
			ChestShow.Show(UIAnimationType.All, ShowChestFinish);

			MusicCtrl.Instance.PlayEffectSound(soundEffect.matching_chest, 1.0f, 1.0f, false);
		}
        else
        {
			// Without a reward chest, the full-chest animation plays only for result 1 in Bingo,
			// ChongCi or Classic, and only when all four classic chest slots are taken. Every
			// other case hides oChest.
			if(uiParam.GameResult == 1)
			{
				if(GameCtrlData.gameType == GameType.Bingo||GameCtrlData.gameType == GameType.ChongCi||
				   GameCtrlData.gameType == GameType.Classic)
				{
					if(playerData.chest_classic_data.has_chest_1&&
					   playerData.chest_classic_data.has_chest_2&&
					   playerData.chest_classic_data.has_chest_3&&
					   playerData.chest_classic_data.has_chest_4)
					{
						NGUITools.SetActive(oChest,true);
						NGUITools.SetActive(ChestFullShow.gameObject, true);
						ChestFullShow.Show(UIAnimationType.All, ShowChestFinish);
					}
					else{
						ShowChestFinish();
						NGUITools.SetActive(oChest,false);
					}
				}
				else{
					ShowChestFinish();
					NGUITools.SetActive(oChest,false);
				}
			}
			else{
				ShowChestFinish();
				NGUITools.SetActive(oChest,false);
			}
		}
	}

    public void ShowChestFinish() 
    {  
    }
    
    /// <summary>
    /// Undoes Show: disables input, hides the shared background and the lower player-info window,
    /// unregisters the three callbacks Show registered, and deactivates the panel.
    /// </summary>
    public void Hide(object param)
    {
        DisableButtons();
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background, null);
        uiGameOver.uiCommon.Hide(GOcommonWindows.PlayerInfoDown, null);
		UI_Manage.Instance.UnregisteredLeaveRoom(LeaveRoomResponse);
        UI_Manage.Instance.UnregisteredRoomRematch(RoomRematchResponse);
		UI_Manage.Instance.UnregisteredPlayAgain(PlayAgainResponse);
		NGUITools.SetActive(gameObject, false);
    }
    
    /// <summary>
    /// All three buttons share ButtonOnClicked, which tells them apart by GameObject.
    /// </summary>
    void Start()
    {
		UIEventListener.Get(btRematch.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btPlayAgain.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btExit.gameObject).onClick = ButtonOnClicked;
	}
    
    public void EnableButtons()
    {
        buttonEnable = true;
        btRematch.isEnabled = true;
        btPlayAgain.isEnabled = true;
        btExit.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btRematch.isEnabled = false;
        btPlayAgain.isEnabled = false;
        btExit.isEnabled = false;
    }

	/// <summary>
	/// Escape acts as the exit button only while that button is shown and DisableButtons has not
	/// run.
	/// </summary>
	public void KeyEscapeClicked()
	{
		if(btExit.gameObject.activeInHierarchy&&buttonEnable)
		{
			ButtonOnClicked(btExit.gameObject);
		}
	}

    /// <summary>
    /// Exit leaves the room and moves on. Rematch asks the server and greys its button. Play-again
    /// stores the league rank, then either sends a play-again request or leaves.
    /// </summary>
    void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1.0f, false);
        
        if (button == btExit.gameObject)
        {
            //这里对战结束
			NetMgr.Instance.PvpLeaveRoomRequest();

			// A reward record is stored only for result 1 with both the coin and trophy rewards
			// above zero; for example, a win with 0 trophies stores nothing.
			bool rewardLegal = true;
			if(uiParam.GameResult != 1)
			{
				rewardLegal = false;
			}

			if(uiParam.CoinRewardMy<=0)
			{
				rewardLegal = false;
			}

			if(uiParam.TrophyRewardMy<=0)
			{
				rewardLegal = false;
			}

			if(rewardLegal)
			{
				UI_GameOverRewardData.GetgameOverRewardData = new GameOverRewardData(
					uiParam.GameResult == 1,
					uiParam.TrophyRewardMy,
					uiParam.CoinRewardMy);
			}

			// Disabled before the scene change, so further clicks and Escape do nothing while the
			// next screen loads.
			DisableButtons();


			//这里的判断逻辑是这样的，我们主要出现问题的是1v1的情况下 排名对话框没有跳出，
			//出现了和看广告冲突的现象，所以我们改成先显示排名对话框，再显示广告对话框的行为
			if (CheckLeagueRankResponseShow())
			{
				// When the promotion popup was shown, only the game-over hide message is sent and
				// no scene is loaded here.
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameOver_Hide, null);
			}
			else
			{
				GameCtrl.LoadUIScene(EnterUIState.from_game_over_normal);
			}
			
        }
        else if (button == btRematch.gameObject)
        {
            // clickedRematch later makes the play-again timer wait three extra seconds. It also
            // lets the play-again button send PvpPlayAgainRequest instead of leaving.
            clickedRematch = true;
            NetMgr.Instance.RematchRequest();
			uiGameOver.uiCommon.uiPlayerInfo.ShowWords(true, RematchWords.MyWantRematch);
			setButtonState(btRematch, lbtRematchName, false);
		}
		else if (button == btPlayAgain.gameObject)
		{
			//这里的判断逻辑是这样的，我们主要出现问题的是1v1的情况下 排名对话框没有跳出，
			//出现了和看广告冲突的现象，所以我们改成先显示排名对话框，再显示广告对话框的行为
			SetLeagueRankResponseShow();

			// If both sides already agreed to rematch, play-again is withdrawn with a hint instead
			// of leaving.
			if(oppRematchState == 1 && myRematchState == 1)
			{
				SetPlayAgainActive(false);
				UI_Manage.Instance.uiCommon.uiWordsHints.Show(WordsHints.HintsType.player_again_error_rematch_success, 3.0f);
			}
			else
			{
				// After the player asked for a rematch and neither side has left, the request goes
				// to the server, and PlayAgainResponse loads the scene on success. Otherwise the
				// room is left and the scene loads at once.
				if(clickedRematch && oppRematchState != 2 && myRematchState != 2)
				{
					NetMgr.Instance.PvpPlayAgainRequest();
				}
				else
				{
					NetMgr.Instance.PvpLeaveRoomRequest();
					DisableButtons();
					GameCtrl.LoadUIScene(EnterUIState.from_game_over_play_again);
				}
				setButtonState(btPlayAgain, lbtPlayAgainName, false);
			}
		}
	}


    /// <summary>
    /// Arena shows only the exit button and leaves the state at Adding, which ends the flow. Other
    /// modes set both rematch states to 0 so later steps start from undecided. They show the
    /// rematch button unless the match was given up or is GuideVS, and move to AddEnd with no wait.
    /// </summary>
    public void ShowGameExit()
    {
		GameType tmpGameType = GameCtrlData.gameType;
		switch (tmpGameType)
		{
		case GameType.Arena:
			SetExitActive(true);
			NGUITools.SetActive(btRematch.gameObject, false);
			break;
		default:
			SetExitActive(true);
			myRematchState = 0;
			oppRematchState = 0;
			if (!uiParam.IsGiveUp && GameCtrlData.gameType != GameType.GuideVS)
			{
				SetRematchActive(true);
				ChangeCoinAddState(CoinAddState.AddEnd);
				m_tTimeForwait.ResetPeriodTime(0.0f);
			}
			else
			{
				//放不等待直接退出
				ChangeCoinAddState(CoinAddState.AddEnd);
				m_tTimeForwait.ResetPeriodTime(0.0f);
			}
			break;
		}
    }

	#region 重来逻辑

	/// <summary>
	/// Takes the latest server data: a stored leave-room message sets both sides to 2 and wins over
	/// a rematch message. With neither message, the 0 values from ShowGameExit remain. The player's
	/// own state is shown through ShowMyWord before the opponent's.
	/// </summary>
	void SetRematchState()
	{
		if (OnlineData.ccLeaveRoom != null)
		{
			myRematchState = 2;
			oppRematchState = 2;
		}
		else if (OnlineData.ccRematchRoom != null)
		{
			myRematchState = OnlineData.ccRematchRoom.MyRematchState;
			oppRematchState = OnlineData.ccRematchRoom.OppRematchState;
		}
		ShowMyWord();
		switch (oppRematchState)
		{
			//未选择
			case 0:
				break;
			//重来
			case 1:
				// A robot's rematch wish shows after a random 1–6 s, or 1–2 s if the player
				// already chose rematch; ShowAIWord displays it when the timer ends. A human
				// opponent's words show at once.
				if (OnlineData.oppPLayer != null && OnlineData.oppPLayer.IsRobot)
				{
					if (!m_tTimeForShowAI.isEnable())
					{
						if (myRematchState != 1)
						{
							float time = UnityEngine.Random.Range(1.0f, 6.0f);
							m_tTimeForShowAI.ResetPeriodTime(time);
						}
						else
						{
							float time = UnityEngine.Random.Range(1.0f, 2.0f);
							m_tTimeForShowAI.ResetPeriodTime(time);
						}
					}
				}
				else
				{
					uiGameOver.uiCommon.uiPlayerInfo.ShowWords(false, RematchWords.OppWantPlay);
				}
				break;
			//退出
			case 2:
				// A robot's departure is delayed 1–2 s and then handled by ShowAIWord, which
				// offers play-again the same way as the human branch below.
				if (OnlineData.oppPLayer != null && OnlineData.oppPLayer.IsRobot)
				{
					float time = UnityEngine.Random.Range(1.0f, 2.0f);
					m_tTimeForShowAI.ResetPeriodTime(time);
				}
				else
				{
					if (IfPlayAgainModeRight())
					{
						SetPlayAgainActive(true);
					}
					else {
						SetRematchActive(false);
					}
					uiGameOver.uiCommon.uiPlayerInfo.ShowWords(false, RematchWords.IsNotInRoom);
				}
				break;
		}
	}

	/// <summary>
	/// Waits a random 1.2–2 s before loading the rematch scene, and disables the AI timer first.
	/// </summary>
	IEnumerator WaitingToRestartGame()
	{
		float time = UnityEngine.Random.Range(1.2f, 2.0f);
		yield return new WaitForSeconds(time);
		m_tTimeForShowAI.DisableRegulator();
		GameCtrl.LoadUIScene(EnterUIState.from_game_over_rematch);
	}

	/// <summary>
	/// Play-again is offered only in Classic, ChongCi or Bingo, never in friend matches, and not
	/// once both sides hold rematch state 1.
	/// </summary>
	bool IfPlayAgainModeRight()
	{
		if (GameCtrlData.gameType != GameType.Classic &&
			GameCtrlData.gameType != GameType.ChongCi &&
			GameCtrlData.gameType != GameType.Bingo)
		{
			return false;
		}
		if (UIMatchParam.matchType == MatchType.match_friend)
		{
			return false;
		}
		if (myRematchState == 1 && oppRematchState == 1)
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// Started when the play-again timer ends after the player clicked rematch; if no rematch is
	/// agreed within three more seconds, play-again is shown.
	/// </summary>
	IEnumerator WaitingToShowPlayAgain()
	{
		yield return new WaitForSeconds(3.0f);
		if (myRematchState == 1 && oppRematchState == 1)
		{

		}
		else
		{
			SetPlayAgainActive(true);
		}
	}

    /// <summary>
    /// Showing play-again first plays the rematch hide animation if that button is visible, and
    /// RematchBtnHideFinish then swaps in the play-again button. It also clears the player's words
    /// and shows the opponent as not in the room. Passing false only hides the play-again button.
    /// </summary>
    void SetPlayAgainActive(bool active)
    {
        if (active)
        {
			if (btRematch.gameObject.activeInHierarchy == true)
			{
				RematchBtnHide.Show(UIAnimationType.All, RematchBtnHideFinish);
			}
			else
			{
				RematchBtnHideFinish();
			}
        }
        else
        {
            NGUITools.SetActive(btPlayAgain.gameObject, false);
        }

		if (active)
		{
			uiGameOver.uiCommon.uiPlayerInfo.HideWords(true);
			uiGameOver.uiCommon.uiPlayerInfo.ShowWords(false, RematchWords.IsNotInRoom);
		}
        
    }

    /// <summary>
    /// Greys the play-again button when gold is below the 1v1 bet for this match type, game type
    /// and level; for example, 300 gold against a 500 bet shows the gold warning. The show
    /// animation plays only if the button was not already visible.
    /// </summary>
    public void RematchBtnHideFinish()
    {
		if(playerData.gold >= UI_Level1v1_CommonItem.GetCommon1V1BetGold(UIMatchParam.matchType,uiParam.gameType,uiParam.levelId))
		{
			NGUITools.SetActive(lGoldNotEnough.gameObject, false);
			NGUITools.SetActive(lRematchTime.gameObject, false);
		}
		else
		{
			NGUITools.SetActive(lRematchTime.gameObject, false);
			NGUITools.SetActive(lGoldNotEnough.gameObject, true);
			setButtonState(btPlayAgain, lbtPlayAgainName, false);
		}

		NGUITools.SetActive(btRematch.gameObject, false);
		

		if(!btPlayAgain.gameObject.activeInHierarchy)
		{
			NGUITools.SetActive(btPlayAgain.gameObject, true);
			PlayerAgainBtnShow.Show();
		}
    }

	/// <summary>
	/// Callback of the rematch hide animation when no play-again button follows; clears both labels
	/// along with the button.
	/// </summary>
	public void RematchBtnOnlyHideFinish()
	{
		NGUITools.SetActive(lRematchTime.gameObject, false);
		NGUITools.SetActive(lGoldNotEnough.gameObject, false);
		NGUITools.SetActive(btRematch.gameObject, false);
	}

    /// <summary>
    /// Acts only when visibility actually changes. On show, enough gold starts the visible
    /// countdown; otherwise the button is greyed with the gold warning. Either way the 10 s
    /// play-again timer starts if play-again mode is allowed. Hiding plays the hide animation,
    /// which ends in RematchBtnOnlyHideFinish.
    /// </summary>
    void SetRematchActive(bool active)
    {
        if (active)
        {
            if (btRematch.gameObject.activeInHierarchy == false)
            {
				if(playerData.gold >= UI_Level1v1_CommonItem.GetCommon1V1BetGold(UIMatchParam.matchType,uiParam.gameType,uiParam.levelId))
				{
					NGUITools.SetActive(lGoldNotEnough.gameObject, false);
					NGUITools.SetActive(lRematchTime.gameObject, true);
					isShowRematchTime = true;
					time = 0;
				}
				else
				{
					NGUITools.SetActive(lRematchTime.gameObject, false);
					NGUITools.SetActive(lGoldNotEnough.gameObject, true);
					setButtonState(btRematch, lbtRematchName, false);

				}
			
				

				if (IfPlayAgainModeRight())
				{
					m_tTimeForPlayAgain.ResetPeriodTime(waittingRewmatch);
				}
				else
				{
					m_tTimeForPlayAgain.DisableRegulator();
				}
                NGUITools.SetActive(btRematch.gameObject, true);
                RematchBtnShow.Show();
            }
        }
        else if (btRematch.gameObject.activeInHierarchy == true)
        {
            RematchBtnHide.Show(UIAnimationType.All, RematchBtnOnlyHideFinish);
        }
    }

	/// <summary>
	/// isShow false disables and greys both the button and its label; true makes them white and
	/// enabled again. buttonEnable is left unchanged.
	/// </summary>
	public void setButtonState(UIButton Button,UILabel ButtonName,bool isShow)
	{
		if(isShow==false)
		{
			Button.isEnabled = false;
			Button.defaultColor = Color.gray;
			ButtonName.color = Color.gray;
		}else{
			Button.isEnabled = true;
			Button.defaultColor = Color.white;
			ButtonName.color = Color.white;
		}

	}

    /// <summary>
    /// Shows the exit button. After result 1 it first checks for a mode-unlock popup. For matches
    /// not given up and not GuideVS, it also shows the ten-chest panel with the result.
    /// </summary>
    void SetExitActive(bool active)
    {
        if (active)
        {
            NGUITools.SetActive(btExit.gameObject, true);

            if (uiParam.GameResult == 1)
            {
                CheskIsUnlockGameMode();
            }
            
            ExitBtnShow.Show();
			if(!uiParam.IsGiveUp && GameCtrlData.gameType != GameType.GuideVS)
			{
				uiGameoverTenChest.Show(new GameoverTenChestData(uiParam.GameResult)); 
			}
        }
        else
        {
            NGUITools.SetActive(btExit.gameObject, false);
        }
        
    }

	/// <summary>
	/// Results 1 and 2 fly coins from the pool to the player's reward sprite, and result 3 to the
	/// opponent's. Any other result skips the coins, but the state still moves to MoneyShow, so the
	/// count-down runs.
	/// </summary>
	public void MoneyShowFinish()
	{
		ChangeCoinAddState(CoinAddState.MoneyShow);
		switch (uiParam.GameResult)
		{
			case 1:
				OpenCoinGemAnim(ChestRewardType.Gold,myRewardNums,sMyReward.transform);
				break;
			case 2:
				OpenCoinGemAnim(ChestRewardType.Gold,myRewardNums,sMyReward.transform);
				break;
			case 3:
				OpenCoinGemAnim(ChestRewardType.Gold,oppRewardNums,sOppReward.transform);
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// Hides only the pool group; oMoney stays visible with the final player totals.
	/// </summary>
	public void MoneyHideFinish()
	{
        NGUITools.SetActive(oSumMoney, false);
	}

	#endregion

	#region 动画

	/// <summary>
	/// Resets all eight animations in the same three steps; Show calls it before anything plays.
	/// </summary>
	void RecoverAllAni()
	{
		ExitBtnShow.setAniSample(0);
        PlayerAgainBtnShow.setAniSample(0);
        RematchBtnShow.setAniSample(0);
        RematchBtnHide.setAniSample(0);
        ChestShow.setAniSample(0);
        MoneyShow.setAniSample(0);
        MoneyHide.setAniSample(0);
        ChestFullShow.setAniSample(0);


        ExitBtnShow.ResetAniToBegin();
        PlayerAgainBtnShow.ResetAniToBegin();
        RematchBtnShow.ResetAniToBegin();
        RematchBtnHide.ResetAniToBegin();
        ChestShow.ResetAniToBegin();
        MoneyShow.ResetAniToBegin();
        MoneyHide.ResetAniToBegin();
        ChestFullShow.ResetAniToBegin();

        ExitBtnShow.ClearAnimData();
        PlayerAgainBtnShow.ClearAnimData();
        RematchBtnShow.ClearAnimData();
        RematchBtnHide.ClearAnimData();
        ChestShow.ClearAnimData();
        MoneyShow.ClearAnimData();
        MoneyHide.ClearAnimData();
        ChestFullShow.ClearAnimData();
        
	}


	/// <summary>
	/// 打开飞钻石金币动画
	/// </summary>
	public void OpenCoinGemAnim(ChestRewardType rewardType,int ShowObjCount,Transform end)
	{	
		// The flight path has a fixed start at the pool sprite, a middle point picked within a box
		// above and in front of the start, and a fixed end at end. Both ends are converted through
		// GetWorldPosByUI3DCamera.
		CoinGem coinAndGemSet = new CoinGem();
		coinAndGemSet.MoveCount = 2;
		coinAndGemSet.showAnimType = rewardType;
		coinAndGemSet.callCoinGemMoveAnimFrom = CallCoinGemMoveAnimFrom.OtherUIParam;//宝箱打开界面特殊参数赋值
		coinAndGemSet.SetCoinGemNum(ShowObjCount);

		//飞向我的收益窗口
		Vector3 end3 = coinAndGemSet.GetWorldPosByUI3DCamera(new Vector3(end.position.x,end.position.y,end.position.z));
		coinAndGemSet.MovePosition = new List<Dictionary<movePositionValue , MovePositionValue>>();
		Vector3 start3 = coinAndGemSet.GetWorldPosByUI3DCamera(sSumReward.transform.position);
		end3 = new Vector3(end3.x,end3.y,end3.z);
		coinAndGemSet.MovePosition.Add(coinAndGemSet.SetCoinGemValue(movePositionValue.FixedValues , new MovePositionValue(start3)));
		coinAndGemSet.MovePosition.Add(coinAndGemSet.SetCoinGemValue(movePositionValue.RangeValue , new MovePositionValue( 
			new Vector3(start3.x-Coin_MoveTimeCtrl.instance.MoveX,start3.y+Coin_MoveTimeCtrl.instance.minY/2,start3.z-Coin_MoveTimeCtrl.instance.MoveZ) , 
			new Vector3(start3.x+Coin_MoveTimeCtrl.instance.MoveX,start3.y+Coin_MoveTimeCtrl.instance.maxY*2/3,start3.z-Coin_MoveTimeCtrl.instance.MoveZ*2))));
		coinAndGemSet.MovePosition.Add(coinAndGemSet.SetCoinGemValue(movePositionValue.FixedValues , new MovePositionValue(end3)));

		// Example: with minY 1 and maxY 6, the center sits 1 + (6 − 1) × 3/5 = 4 above start3.
		coinAndGemSet.RangePositionCenter = new Vector3(start3.x,start3.y+Coin_MoveTimeCtrl.instance.minY+(Coin_MoveTimeCtrl.instance.maxY-Coin_MoveTimeCtrl.instance.minY)*3/5,start3.z);
		//全程选择
		coinAndGemSet.MoveScale = new List<Dictionary<movePositionValue , MovePositionValue>>();
		// Three fixed scale keys, start, middle and end, all taken from Coin_MoveTimeCtrl.
		coinAndGemSet.MoveScale.Add(coinAndGemSet.SetCoinGemValue(movePositionValue.FixedValues , new MovePositionValue(Vector3.one * Coin_MoveTimeCtrl.instance.StartScale)));
		coinAndGemSet.MoveScale.Add(coinAndGemSet.SetCoinGemValue(movePositionValue.FixedValues , new MovePositionValue(Vector3.one * Coin_MoveTimeCtrl.instance.MiddleScale)));
		coinAndGemSet.MoveScale.Add(coinAndGemSet.SetCoinGemValue(movePositionValue.FixedValues , new MovePositionValue(Vector3.one * Coin_MoveTimeCtrl.instance.EndScale)));
		

		coinAndGemSet.MoveRotation = new List<Dictionary<movePositionValue , MovePositionValue>>();
		coinAndGemSet.MoveRotation.Add(coinAndGemSet.SetCoinGemValue(movePositionValue.FixedValues , new MovePositionValue(Vector3.zero)));
		// Mid-flight the rotation takes a random value of up to ±720 on each axis, then ends at
		// the gem or gold end rotation.
		coinAndGemSet.MoveRotation.Add(coinAndGemSet.SetCoinGemValue(movePositionValue.RangeValue , new MovePositionValue(new Vector3(-720f,-720f,-720f),new Vector3(720f,720f,720f))));
		if(rewardType == ChestRewardType.Gem)
		{
			coinAndGemSet.MoveRotation.Add(coinAndGemSet.SetCoinGemValue(movePositionValue.FixedValues , new MovePositionValue(Coin_MoveTimeCtrl.instance.DiamEndRotation)));
		}else{
			coinAndGemSet.MoveRotation.Add(coinAndGemSet.SetCoinGemValue(movePositionValue.FixedValues , new MovePositionValue(Coin_MoveTimeCtrl.instance.GoldEndRotation)));
		}

		List<ChestOpen_CoinGemMoveAnim> tmpChestOpenCoinGemMoveAnim = coinAndGemSet.GetShowAnimList();
		// The animations are copied into a new list before being passed on; a null result from
		// GetShowAnimList gives an empty list.
		List<ChestOpen_CoinGemMoveAnim> _coinAndGemMoveAnim = new List<ChestOpen_CoinGemMoveAnim>();
		_coinAndGemMoveAnim.Clear();
		if(tmpChestOpenCoinGemMoveAnim!=null){
			for(int i=0;i<tmpChestOpenCoinGemMoveAnim.Count;i++)
			{
				_coinAndGemMoveAnim.Add(tmpChestOpenCoinGemMoveAnim[i]);
			}
		}
		
		CoinAndGemSetMoveValue.OpenCoinGemAnim(coinAndGemSet,_coinAndGemMoveAnim);
    

	}

	#endregion

	#region Response

	/// <summary>
	/// Ignored while the panel is inactive or before the flow reaches Finished; SetRematchState
	/// reads ccLeaveRoom for the earlier case. If the opponent left, the words shown depend on the
	/// player's own choice; if the player left, their words are cleared. Both states then become 2,
	/// and play-again is offered where allowed.
	/// </summary>
	public void LeaveRoomResponse()
	{
		if (!gameObject.activeInHierarchy)
		{
			return;
		}
		if (OnlineData.ccLeaveRoom != null && coinAddState == CoinAddState.Finished)
		{
			if (OnlineData.ccLeaveRoom.UserId != PlayerDataLoader.GetPlayerData().id)
			{
				switch (myRematchState)
				{
					case 0:
						if (OnlineData.oppPLayer != null && OnlineData.oppPLayer.IsRobot)
						{
							if (!m_tTimeForShowAI.isEnable())
							{
								// Inside case 0 myRematchState is 0, so the 1–6 s robot delay
								// applies here.
								if (myRematchState != 1)
								{
									float time = UnityEngine.Random.Range(1.0f, 6.0f);
									m_tTimeForShowAI.ResetPeriodTime(time);
								}
								else
								{
									float time = UnityEngine.Random.Range(1.0f, 2.0f);
									m_tTimeForShowAI.ResetPeriodTime(time);
								}
							}
						}
						else
						{
							uiGameOver.uiCommon.uiPlayerInfo.ShowWords(false, RematchWords.IsNotInRoom);
						}
						break;

					case 1:
						uiGameOver.uiCommon.uiPlayerInfo.ShowWords(false, RematchWords.RejectRematch);
						break;

					case 2:
						break;
				}

			}
			else
			{
				uiGameOver.uiCommon.uiPlayerInfo.HideWords(true);
			}
            

            myRematchState = 2;
            oppRematchState = 2;

			if (IfPlayAgainModeRight())
			{
				SetPlayAgainActive(true);
			}
			else
			{
				SetRematchActive(false);
			}
		}
	}

	/// <summary>
	/// Reacts only to values that differ from the stored ones, so a repeated response with
	/// unchanged states shows nothing new. Unlike the other responses, it checks neither the
	/// panel's activity nor the current phase.
	/// </summary>
	public void RoomRematchResponse()
	{
		if (OnlineData.ccRematchRoom != null)
		{
			int tmpMyRematchState = OnlineData.ccRematchRoom.MyRematchState;
			int tmpOppRematchState = OnlineData.ccRematchRoom.OppRematchState;
			#region My

			if (OnlineData.ccRematchRoom.MyRematchState != myRematchState)
			{
				myRematchState = OnlineData.ccRematchRoom.MyRematchState;
				switch (myRematchState)
				{
					//0未选择
					case 0:
						uiGameOver.uiCommon.uiPlayerInfo.HideWords(true);
						break;
					//1重来
					case 1:
						// The player chose rematch: the button goes, their words show, and a robot
						// answers after 1–2 s unless its timer is already running.
						SetRematchActive(false);
						uiGameOver.uiCommon.uiPlayerInfo.ShowWords(true, RematchWords.MyWantRematch);
						//如果对手是AI
						if (OnlineData.oppPLayer != null && OnlineData.oppPLayer.IsRobot && !m_tTimeForShowAI.isEnable())
						{
							float time = UnityEngine.Random.Range(1.0f, 2.0f);
							m_tTimeForShowAI.ResetPeriodTime(time);
						}
						break;
					//2退出
					case 2:
						uiGameOver.uiCommon.uiPlayerInfo.HideWords(true);
						if (IfPlayAgainModeRight())
						{
							SetPlayAgainActive(true);
						}
						else
						{
							SetRematchActive(false);
						}
						break;
				}
			}

			#endregion

			#region Opp

			if (OnlineData.ccRematchRoom.OppRematchState != oppRematchState)
			{
				oppRematchState = OnlineData.ccRematchRoom.OppRematchState;
                
				switch (oppRematchState)
				{
					//0未选择
					case 0:
						uiGameOver.uiCommon.uiPlayerInfo.HideWords(false);
						break;
					//1重来
					case 1:
						if (OnlineData.oppPLayer != null && OnlineData.oppPLayer.IsRobot)
						{
							if (!m_tTimeForShowAI.isEnable())
							{
								if (myRematchState != 1)
								{
									float time = UnityEngine.Random.Range(1.0f, 6.0f);
									m_tTimeForShowAI.ResetPeriodTime(time);
								}
								else
								{
									float time = UnityEngine.Random.Range(1.0f, 2.0f);
									m_tTimeForShowAI.ResetPeriodTime(time);
								}
							}
						}
						else
						{
							uiGameOver.uiCommon.uiPlayerInfo.ShowWords(false, RematchWords.OppWantPlay);
						}
						break;
					//2退出
					case 2:
						//如果对手是AI
						if (OnlineData.oppPLayer != null && OnlineData.oppPLayer.IsRobot)
						{
							// A robot's departure is announced after 2–3 s, unless a reply is
							// already pending on the timer.
							if (!m_tTimeForShowAI.isEnable())
							{
								float time = UnityEngine.Random.Range(2.0f, 3.0f);
								m_tTimeForShowAI.ResetPeriodTime(time);
							}
						}
						else
						{
							uiGameOver.uiCommon.uiPlayerInfo.ShowWords(false, RematchWords.IsNotInRoom);
							if (IfPlayAgainModeRight())
							{
								SetPlayAgainActive(true);
							}
							else
							{
								SetRematchActive(false);
							}
						}
						break;
				}
			}

			#endregion
		}
	}

	/// <summary>
	/// Once both states are 1, disables every button and hides exit and play-again. It then
	/// restarts the named coroutine, so only one delayed load is pending.
	/// </summary>
	public void Rematch()
	{
		if (oppRematchState == 1 && myRematchState == 1)
		{
			DisableButtons();
			SetExitActive(false);
			SetPlayAgainActive(false);
			ChangeCoinAddState(CoinAddState.LoadUI);
			StopCoroutine("WaitingToRestartGame");
			StartCoroutine("WaitingToRestartGame");
		}

	}

	/// <summary>
	/// Called from Update when the robot timer ends. Shows the opponent's state at that moment, and
	/// for state 2 offers play-again or hides rematch.
	/// </summary>
	public void ShowAIWord()
	{
		#region Opp
		switch (oppRematchState)
		{
			//0未选择
			case 0:
				uiGameOver.uiCommon.uiPlayerInfo.HideWords(false);
				break;
			//1重来
			case 1:
				uiGameOver.uiCommon.uiPlayerInfo.ShowWords(false, RematchWords.OppWantPlay);
				break;
			//2退出
			case 2:
				uiGameOver.uiCommon.uiPlayerInfo.ShowWords(false, RematchWords.IsNotInRoom);
				if (IfPlayAgainModeRight())
				{
					SetPlayAgainActive(true);
				}
				else
				{
					SetRematchActive(false);
				}
				break;
		}
		#endregion
	}

	//展示的语言需要修改的地方
	public void ShowMyWord()
	{
		#region My

		// State 0 shows the rematch button with its countdown. State 1 hides it and shows the
		// player's rematch words. State 2 offers play-again or hides rematch, and clears the
		// words.
		switch (myRematchState)
		{
			//0未选择
			case 0:
				SetRematchActive(true);
				break;
			//1重来
			case 1:
				SetRematchActive(false);
				uiGameOver.uiCommon.uiPlayerInfo.ShowWords(true, RematchWords.MyWantRematch);
				break;
			//2退出
			case 2:
				if (IfPlayAgainModeRight())
				{
					SetPlayAgainActive(true);
				}
				else
				{
					SetRematchActive(false);
				}
				uiGameOver.uiCommon.uiPlayerInfo.HideWords(true);
				break;
		}
		#endregion
	}

	/// <summary>
	/// Loads the play-again scene only for a successful ccPlayAgain while the panel is active; a
	/// failed answer leaves the play-again button greyed from the click.
	/// </summary>
	public void PlayAgainResponse()
	{
		if (!gameObject.activeInHierarchy)
		{
			return;
		}
		//如果请求结果为null直接返回
		if (OnlineData.ccPlayAgain == null)
		{
			return;
		}
		if (OnlineData.ccPlayAgain.IsSuccess)
		{
			DisableButtons();
			GameCtrl.LoadUIScene(EnterUIState.from_game_over_play_again);
		}
	}

	#endregion

	#region 解锁对局模式弹窗

	/// <summary>
	/// 解锁对局模式弹窗
	/// </summary>
	public void CheskIsUnlockGameMode()
	{
		// When nothing is saved, the unLockGameMode from an earlier call, or the default instance,
		// is used.
		if (!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLock()))
		{
			unLockGameMode = (UnLockGameMode)JsonMapper.ToObject<UnLockGameMode>(GameDataSave.ReadGameModeUnLock());
		}

		// At most one unlock popup opens, checked in the order ChongCi, Bingo, Arena, Challenge;
		// each needs both its unlock flag and its tip flag.
		if (unLockGameMode.pla_unloc_rush && unLockGameMode.show_unlock_rush_tips)
		{
			//冲刺
			UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.GameOverTips, new GameOverShowTip(GameType.ChongCi , GameOverShowTipWindows.GameModeUnlock));
		}
		else if (unLockGameMode.pla_unloc_bingo && unLockGameMode.show_unlock_bingo_tips)
		{
			//集换
			UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.GameOverTips, new GameOverShowTip(GameType.Bingo , GameOverShowTipWindows.GameModeUnlock));
		}
		else if (unLockGameMode.pla_unloc_arena && unLockGameMode.show_unlock_arena_tips)
		{
			//华山
			UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.GameOverTips, new GameOverShowTip(GameType.Arena , GameOverShowTipWindows.GameModeUnlock));
		}
		else if (unLockGameMode.pla_unloc_challenge && unLockGameMode.show_unlock_challenge_tips)
		{
			//挑战
			UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.GameOverTips, new GameOverShowTip(GameType.Challenge , GameOverShowTipWindows.GameModeUnlock));
		}
	}
    #endregion

    #region 购买装备提示弹窗
	/// <summary>
	/// 购买装备提示弹窗
	/// </summary>
    public void CheskIsShopEquipTips()
    {
        // The failure equipment tip opens only when isCheckEquip passes and the saved level record
        // does not have isHaveShowFailureEquip set.
        if(isCheckEquip())
        {
            if (!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLockLevel()))
            {
                unLockGameModeLevel = (UnLockGameModeLevel)JsonMapper.ToObject<UnLockGameModeLevel>(GameDataSave.ReadGameModeUnLockLevel());
            }

            if(!unLockGameModeLevel.isHaveShowFailureEquip)
            {
                UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.GameOverTips, new GameOverShowTip(GameCtrlData.gameType , GameOverShowTipWindows.Failure_EquipTips));
            }

        }
    }
    #endregion

    #region 大哥级本地检查弓弩解锁

    /// <summary>
    /// Returns true only when bow 1002 is owned with at least one card, is still at its starting
    /// level, and has level data, and the owned cards and gold both cover its unlock cost. For
    /// example, 10 cards against an unlock cost of 20 returns false.
    /// </summary>
    public bool isCheckEquip()
    {
		if (UI_Loading_Connect.ignore_guide)
		{
			return false;
		}
        if (uiParam.gameType == GameType.GuideVS)
        {
            return false;
        }
        PlayerData tmpPlayerData = PlayerDataLoader.GetPlayerData();
        EquipOthers tmpEquipOthers = tmpPlayerData.equip_data.GetEquipOthersItem(EquipType.bow, 1002);
        //如果没有解锁该弓弩
        if (tmpEquipOthers == null || tmpEquipOthers.owned_card <= 0)
        {
            return false;
        }
        //如果不是初始等级
        EquipStatistics equipStatistics = EquipLoader.GetEquipStatistics(1002);
        if (tmpEquipOthers.level != equipStatistics.start_id)
        {
            return false;
        }


        EquipBowsOriData tmpEquipBowsOriData = EquipBowsLoader.GetEquipBowsOriData(1002, tmpEquipOthers.level);
        if (tmpEquipBowsOriData == null)
        {
            return false;
        }
        if (tmpEquipBowsOriData.unlock_cost_card > tmpEquipOthers.owned_card || tmpEquipBowsOriData.unlock_cost_gold > tmpPlayerData.gold)
        {
            return false;
        }

        return true;
        
    }

    #endregion
    #region 段位变化表现

    /// <summary>
    /// Works out the player's league rank, saves it with its direction of change, and opens the
    /// promotion popup, returning true only then. It returns false for offline play, GuideVS, a
    /// missing or failed rank response, and modes other than Classic, ChongCi and Bingo.
    /// </summary>
    public bool CheckLeagueRankResponseShow()
    {
		if (NetMgr.IsOfflineState())
		{
			return false;
		}
        if (uiParam.gameType == GameType.GuideVS)
        {
            return false;
        }
        if (OnlineData.ccLeagueRankResponse == null)
        {
            return false;
        }
        if (!OnlineData.ccLeagueRankResponse.IsGetSuccess)
        {
            return false;
        }

        switch (uiParam.gameType)
        {
            case GameType.Classic:
            case GameType.ChongCi:
            case GameType.Bingo:
                break;
            default:
                //当前模式不显示排名弹出界面
                return false;
        }


        //调用对应模块数据
        PlayerData tmpPlayerData = PlayerDataLoader.GetPlayerData();
        // 101 means not listed; position i in ItemsList gives rank i + 1, so the fifth entry is
        // rank 5.
        int UserLeagueRank = 101;
        for (int i = 0; i < OnlineData.ccLeagueRankResponse.ItemsCount; i++)
        {
            if (tmpPlayerData.id == OnlineData.ccLeagueRankResponse.ItemsList[i].Uid)
            {
                UserLeagueRank = i + 1;
                break;
            }
        }


        LeagueRankData tmpLRD = new LeagueRankData();
        tmpLRD.LeagueId = tmpPlayerData.league_data.league_id;

        #region  读取上次处理储存的数据并作比较处理

        //读取存储数据
        if (GameDataSave.ReadLeagueRankData() != null && !string.IsNullOrEmpty(GameDataSave.ReadLeagueRankData()))
        {
            // The direction compares against the stored LastRank; for example, stored 8 and now 5
            // gives Up. Without a stored record, league_data.last_rank is the baseline.
            tmpLRD = (LeagueRankData)JsonMapper.ToObject<LeagueRankData>(GameDataSave.ReadLeagueRankData());
            if (UserLeagueRank < tmpLRD.LastRank)
            {
                tmpLRD.rankType = RankType.Up;
            }
            else if (UserLeagueRank == tmpLRD.LastRank)
            {
                tmpLRD.rankType = RankType.NoChange;
            }
            else if (UserLeagueRank > tmpLRD.LastRank)
            {
                tmpLRD.rankType = RankType.Down;
            }
            tmpLRD.hadShowRank = false;
        }
        else
        {
            if (UserLeagueRank < tmpPlayerData.league_data.last_rank)
            {
                tmpLRD.rankType = RankType.Up;
            }
            else if (UserLeagueRank == tmpPlayerData.league_data.last_rank)
            {
                tmpLRD.rankType = RankType.NoChange;
            }
            else if (UserLeagueRank > tmpPlayerData.league_data.last_rank)
            {
                tmpLRD.rankType = RankType.Down;
            }
            tmpLRD.hadShowRank = false;
        }

        // The current rank overwrites LastRank, so a later call of this method or
        // SetLeagueRankResponseShow with the same response sees NoChange.
        tmpLRD.LastRank = UserLeagueRank;
        //写入存储数据
        string tmpStringLastRank = JsonMapper.ToJson(tmpLRD);
        GameDataSave.SaveLeagueRankData(tmpStringLastRank);

        //工作人员修改数据后直接不显示弹出界面
        if (tmpPlayerData.league_data.last_rank > 100)
        {
            return false;
        }

        //排名没有变化不显示界面
        if (tmpLRD.rankType == RankType.NoChange)
        {
            return false;
        }

        #endregion


        // 只显示升级界面
        if (UserLeagueRank < tmpPlayerData.league_data.last_rank)
        {
            // The popup depends on league_data.last_rank, not the stored record: last_rank 12 and
            // rank 5 opens it. A rank of 101 never can, because last_rank above 100 has already
            // returned false.
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_RankLeaguePopup_Show, new UIRankLeaguePopupParam(RankLeaguePopupWindows.Rank_Promotion));
			return true;
        }

		return false;

	}

	/// <summary>
	/// Runs the same checks and rank bookkeeping as CheckLeagueRankResponseShow but opens no popup
	/// and returns false on every path; the play-again handler calls it to store the rank.
	/// </summary>
	public bool SetLeagueRankResponseShow()
	{
		if (NetMgr.IsOfflineState())
		{
			return false;
		}
		if (uiParam.gameType == GameType.GuideVS)
		{
			return false;
		}
		if (OnlineData.ccLeagueRankResponse == null)
		{
			return false;
		}
		if (!OnlineData.ccLeagueRankResponse.IsGetSuccess)
		{
			return false;
		}

		switch (uiParam.gameType)
		{
			case GameType.Classic:
			case GameType.ChongCi:
			case GameType.Bingo:
				break;
			default:
				//当前模式不显示排名弹出界面
				return false;
		}


		//调用对应模块数据
		PlayerData tmpPlayerData = PlayerDataLoader.GetPlayerData();
		int UserLeagueRank = 101;
		for (int i = 0; i < OnlineData.ccLeagueRankResponse.ItemsCount; i++)
		{
			if (tmpPlayerData.id == OnlineData.ccLeagueRankResponse.ItemsList[i].Uid)
			{
				UserLeagueRank = i + 1;
				break;
			}
		}


		LeagueRankData tmpLRD = new LeagueRankData();
		tmpLRD.LeagueId = tmpPlayerData.league_data.league_id;
		#region  读取上次处理储存的数据并作比较处理

		//读取存储数据
		if (GameDataSave.ReadLeagueRankData() != null && !string.IsNullOrEmpty(GameDataSave.ReadLeagueRankData()))
		{
			tmpLRD = (LeagueRankData)JsonMapper.ToObject<LeagueRankData>(GameDataSave.ReadLeagueRankData());
			if (UserLeagueRank < tmpLRD.LastRank)
			{
				tmpLRD.rankType = RankType.Up;
			}
			else if (UserLeagueRank == tmpLRD.LastRank)
			{
				tmpLRD.rankType = RankType.NoChange;
			}
			else if (UserLeagueRank > tmpLRD.LastRank)
			{
				tmpLRD.rankType = RankType.Down;
			}
			tmpLRD.hadShowRank = false;
		}
		else
		{
			if (UserLeagueRank < tmpPlayerData.league_data.last_rank)
			{
				tmpLRD.rankType = RankType.Up;
			}
			else if (UserLeagueRank == tmpPlayerData.league_data.last_rank)
			{
				tmpLRD.rankType = RankType.NoChange;
			}
			else if (UserLeagueRank > tmpPlayerData.league_data.last_rank)
			{
				tmpLRD.rankType = RankType.Down;
			}
			tmpLRD.hadShowRank = false;
		}

		tmpLRD.LastRank = UserLeagueRank;
		//写入存储数据
		string tmpStringLastRank = JsonMapper.ToJson(tmpLRD);
		GameDataSave.SaveLeagueRankData(tmpStringLastRank);
		#endregion

		


		return false;
	}

    #endregion
    #region 限时活动
	/// <summary>
	/// 检查限时活动，节点为点击退出按钮及结算打开时
	/// </summary>
	/// <returns><c>true</c>, if limited time buy was checked, <c>false</c> otherwise.</returns>
	public bool CheckLimitedTimeBuy(int CheckIndex = -1)
	{
		// With a CheckIndex, an unshown package of that type opens only if its pack_unloc_ids
		// contain the league index for the player's segment; the server is then told it was shown
		// and true is returned. Otherwise, for result 3, ShowNewPlayer may open the new-player
		// package, and the method returns false.
		PlayerData tmpPlayerData = PlayerDataLoader.GetPlayerData();

        if (NetMgr.IsOfflineState())
        {
            return false;
        }

        //引导关不检查
		if (uiParam.gameType == GameType.GuideVS)
		{
			return false;
		}

		//检查的是否有新的推荐显示
		CheckoutHasLimeitedBuyTime tmpCheckoutRecoTime = tmpPlayerData.limited_time_buy.GetUnShowLimitedTimeBuyItem();

		if (CheckIndex != -1)
		{
			if (tmpCheckoutRecoTime.isHasUnShowLimeitedBuyTime)
			{

				int target_pos_id = 0;
				//获取指定位置的礼包是否在此关卡位置出现
				LimitedTimeBuyCtrl.PackageType tmpStype = (LimitedTimeBuyCtrl.PackageType)CheckIndex;
				if (tmpCheckoutRecoTime.limitedTimeBuyItem.ContainsKey(tmpStype))
				{
					//判断该位置是否有新的推荐显示
					int tmpLeagueIndex = LimitedTimeBuyLoader.GetLimitedTimeBuysLeagueIndex(tmpPlayerData.league_data.segment);

					if (tmpCheckoutRecoTime.limitedTimeBuyItem[tmpStype].pack_unloc_ids.Contains(tmpLeagueIndex))
					{
						target_pos_id = tmpLeagueIndex;



						//修改UnShowtime状态
						NetMgr.Instance.limitedTimeBuyRequest(LimitedTimeBuyCtrl.HandleType.HasShowPackage, tmpStype);


						//显示游戏结束弹出的礼物包

						SaleTypeItem OnSingleSaleItem = new SaleTypeItem(target_pos_id,
							tmpCheckoutRecoTime.limitedTimeBuyItem[tmpStype], tmpStype);

                        
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_SingleSale_Show,
														new OnSaleShowData(OnSingleSaleItem, WhichCallFrom.GameOver));

                        // isOnlyRefreshTime true makes ShowNewPlayer return before opening a
                        // window, so this path shows a single sale popup.
                        ShowNewPlayer(true);
						return true;

					}
			
				}

                if(uiParam.GameResult == 3)
                {
                    ShowNewPlayer();
                }

			}
			else
			{
				if(uiParam.GameResult == 3)
                {
                    ShowNewPlayer();
                }
			}
		}
		else
		{
			// Without a CheckIndex the method returns true unless an unshown package exists whose
			// ID list is null. It also returns false for an Arena package when arena_high_card is
			// above zero or the list lacks ID 14.
			if (tmpCheckoutRecoTime.isHasUnShowLimeitedBuyTime)
			{
				#region 指定礼包的显示条件
				int target_pos_id = 0;
                List<int> UnShowPackageIDs = tmpCheckoutRecoTime.UnShowPackageIDs;

                if (UnShowPackageIDs == null)
                {
                    return false;
                }
                else
                {
                    //检查是否满足竞技场礼包的显示条件
                    switch (tmpCheckoutRecoTime.packageType)
                    {
                        case LimitedTimeBuyCtrl.PackageType.Arena:
                            if (tmpPlayerData.arena_high_card > 0)
                            {
                                return false;
                            }
                            else
                            {
                                if (UnShowPackageIDs.Contains(14))
                                {
                                    target_pos_id = UnShowPackageIDs.IndexOf(14);
                                }
                                else
                                {
                                    return false;
                                }

                            }

                            break;
                        default:

                            break;
                    }
                }

                
				#endregion
			}

            return true;

		}

        return false;

	}

	/// <summary>
	/// 每隔10场游戏或者以下情况，显示新人礼包：
	/// 1.1v1赢了用户，尝试显示新人礼包
	/// </summary>
	public bool ShowNewPlayer(bool isOnlyRefreshTime = false)
	{
		// Picks the first NewPlayerLimitedID value, in Enum.GetValues order, that
		// LimitedTimeBuyLoader allows and pack_unloc_ids contain, then opens it as a game-over
		// sale. Returns false when none qualifies or when isOnlyRefreshTime is set.
		LimitedTimeBuyCtrl.PackageType tmpStype = LimitedTimeBuyCtrl.PackageType.NewPlayer;

		CheckoutHasLimeitedBuyTime tmpCheckoutRecoTime = playerData.limited_time_buy.GetShowAgainLimitedTimeBuyItem(tmpStype);

		int target_pos_id = -1;

		if (tmpCheckoutRecoTime.limitedTimeBuyItem.ContainsKey(tmpStype))
		{
            bool tmpIsHaveNewPlayerPackage = false;
			foreach (int items in (Enum.GetValues(typeof(NewPlayerLimitedID))))
			{
				if (!LimitedTimeBuyLoader.isShowNewPlayerLimited((NewPlayerLimitedID)items))
				{
					continue;
				}

				if (tmpCheckoutRecoTime.limitedTimeBuyItem[tmpStype].pack_unloc_ids.Contains(items))
				{
					tmpIsHaveNewPlayerPackage = true;
					target_pos_id = (items);
					break;

				}
			}

            if(!tmpIsHaveNewPlayerPackage)
            {
                //没有对应的新人礼包
                return false;
            }

            if (isOnlyRefreshTime)
            {
                return false;
            }

            SaleTypeItem OnSingleSaleItem = new SaleTypeItem(target_pos_id,
                                           tmpCheckoutRecoTime.limitedTimeBuyItem[tmpStype], tmpStype);

            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_SingleSale_Show,
                                        new OnSaleShowData(OnSingleSaleItem, WhichCallFrom.GameOver));
            return true;
            
			
		}

		return false;
	}
	#endregion
}
