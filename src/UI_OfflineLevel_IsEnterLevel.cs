/*
 * Runs the offline-mode stage entry popup. Show fills the labels, star sprites and optional reward
 * panel from the level data, animates the panel in and registers an escape handler that Hide
 * removes. Pressing enter checks the unlock rules and the heart balance. On success it deducts
 * hearts and plays a heart-flight animation; MyEnd then opens the loading screen, and
 * WaitingToCloseWindow closes the UI and fills the shared GameCtrlData before starting the fight.
 * If hearts are short it opens the heart store instead, while CheckIsDownloading and ShowUnlock
 * hide the enter button during a scene download and bring it back afterwards.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_OfflineLevel_IsEnterLevel : MonoBehaviour
{
	public UI_AnimationCtrl uiAnimationCtrl;
	public UIButton btBack;
	public UILabel lLevelNum;
	public UILabel lLevelbg;
	public UILabel lTitle;
	public UILabel lTitleNum;
	/// <summary>
	/// Each star sprite's first child carries a UILabel; indices 0, 1 and 2 receive the bronze,
	/// silver and gold score thresholds.
	/// </summary>
	public UISprite[] sStart;//star
	public UILabel lPayHeartNum;

	public UIButton btEnterLevel;
	private int levelID;
	public int LevelID {
		get{return levelID;}
		set{levelID=value;}
	}

	public UISprite sS_Board;
	public GameObject objPrize;
	public UILabel lPeizeNum;
	public UISprite sPeizeIcon;
	public Transform tPrizeBG;

	public GameObject MoveHeartParent;
	public UI_AnimationCtrl MoveHeartParentAnim;
	public UI_AnimationCtrl MoveHeartIconParentAnim;
	public UI_AnimationCtrl MoveHeartIconAnim;
	public UISprite Heart;
	public UI_Downloading_Tips uiDownloadingTips;
	/// <summary>
	/// Download state of this level's scene asset: set by UpdateState, replaced by ShowUnlock and
	/// read by CheckIsDownloading.
	/// </summary>
	private SingleFileState isNeedDown;
	public TweenTransform animTran;
	/// <summary>
	/// The board uses the taller height only when the reward panel is visible.
	/// </summary>
	int maxHeight = 870;
	int minHeight = 742;

	string SceneName = string.Empty;

	/// <summary>
	/// Lets the escape key act as back only while true.
	/// </summary>
	bool buttonEnable = true;
	void Start()
	{
		UIEventListener.Get(btEnterLevel.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
	}

	private bool hasSetScale;
	public void Show(object param)
	{
		// The scale is forced to one only on the first Show.
		if(!hasSetScale)
		{
			gameObject.transform.localScale = Vector3.one;
			hasSetScale = true;
		}

		NGUITools.SetActive(Heart.gameObject, false);
		uiDownloadingTips.Hide();
		EnableButtons();
		UpdateState();
		NGUITools.SetActive(gameObject, true);
		NGUITools.SetActive(btEnterLevel.gameObject, true);
		uiAnimationCtrl.Show(UIAnimationType.All, null);
		// Hide pops this same delegate, so every Show is meant to be matched by a Hide.
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    public void UpdateState()
	{
		// LevelID is zero-based, so ID 0 displays "Stage 1".
		lLevelNum.text = "Stage " + (LevelID + 1);
		lLevelbg.text = lLevelNum.text;
		lTitle.text = SingleLevelTips.SingleLevelEnter;
		lPayHeartNum.text = "x" + LevelSingleHeartStoreDataLoader.EnterLenelDeleteHeart;
        LevelSingleOriData levelSingleOriData = LevelSingleLoader.GetLevelSingleOriData(LevelID);
        SceneName = LoadSceneAssetCtrl.GetSceneName(GameType.OfflineMode, levelID, false);
		// Computing the state here does not change the enter button; that happens only when
		// CheckIsDownloading is called.
		isNeedDown = LoadSceneAssetCtrl.isSceneExisting(GameType.OfflineMode, LevelID, false);
		// Only ArrowLimit and TimeLimit write lTitleNum; any other type leaves the text from the
		// previously shown level.
		switch ((LevelSingleType)levelSingleOriData.level_type_id)
		{
			case LevelSingleType.ArrowLimit:
				lTitleNum.text = levelSingleOriData.level_para + "  arrows.";
				break;
			case LevelSingleType.TimeLimit:
				lTitleNum.text = levelSingleOriData.level_para +"  times.";
				break;
		}
		
		SetLevelMaterial(LevelSingleLoader.CompareRealTimeDataAndOriData(LevelID));
		// Entries beyond index 2 keep whatever score text they already had.
		for (int i = 0; i < sStart.Length; i++) {
			if(i==0){
				sStart[i].transform.GetChild(0).GetComponent<UILabel>().text = levelSingleOriData.bronze_score+" score";
			}else if(i==1){
				sStart[i].transform.GetChild(0).GetComponent<UILabel>().text = levelSingleOriData.silver_score+" score";
			}else if(i==2){
				sStart[i].transform.GetChild(0).GetComponent<UILabel>().text = levelSingleOriData.gold_score+" score";
			}
		}

        // The reward panel appears only when the level has a reward type, the reward is still
        // unclaimed and the client is online.
        if (levelSingleOriData.reward_type != 0 && !LevelSingleLoader.GetLevelSingleRealtimeData(levelID).isGetRewards && !NetMgr.IsOfflineState())
        {
			NGUITools.SetActive(objPrize, true);
			sS_Board.height = maxHeight;
			ShowPrize();
			// With the 870 board the prize background sits at y = -435 + 265 = -170.
			tPrizeBG.localPosition = new Vector3(tPrizeBG.localPosition.x, -(sS_Board.height / 2)+265, tPrizeBG.localPosition.z);
		}
		else
		{
			NGUITools.SetActive(objPrize, false);
			sS_Board.height = minHeight;
		}
    }

	/// <summary>
	/// Turns the pass result into a count of lit stars and lights the first stars up to that count.
	/// For example, TwoStarts gives 2, so indices 0 and 1 get PassStar and index 2 gets the
	/// unpassed sprite.
	/// </summary>
	public void SetLevelMaterial(LevelPassStart levelPassStart)
	{
		if (sStart != null)
		{
			int starLevelVisible = 0;
			switch (levelPassStart)
			{
				case LevelPassStart.AStart:
					starLevelVisible = 1;
					break;

				case LevelPassStart.TwoStarts:
					starLevelVisible = 2;
					break;

				case LevelPassStart.ThreeStarts:
					starLevelVisible = 3;
					break;

				// A count of -1, like the default 0 for unlisted values, leaves every star
				// unpassed in the loop below.
				case LevelPassStart.NotPass:
					starLevelVisible = -1;
					for (int i = 0; i < sStart.Length; i++)
					{
						sStart[i].spriteName = UISpriteName.LevelChoose_NotPassStar;
					}
					break;
			}
			for (int i = 0; i < sStart.Length; i++)
			{
				if (i < starLevelVisible)
				{
					sStart[i].spriteName = UISpriteName.PassStar;
				
				}
				else
				{
					sStart[i].spriteName = UISpriteName.LevelChoose_NotPassStar;
				}
			}
		}
	}


	private void ShowPrize()
	{
		// This is the default count; the Card and Chest cases overwrite it.
		lPeizeNum.text = "X " + StringCtrl.NumberFormatToStringComma(LevelSingleLoader.GetLevelSingleOriData(levelID).reward_count);

        // The icon is shared by every reward type and the Arrows case tilts it by -80 degrees, so
        // the rotation is reset first.
        sPeizeIcon.transform.localRotation = Quaternion.identity;

        switch (LevelSingleLoader.GetLevelSingleOriData(levelID).reward_type)
        {
			case (int)RewardType.Gold:
				sPeizeIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
				sPeizeIcon.spriteName = UISpriteName.UIGold;
				UISpriteName.SetIconBestPixel(sPeizeIcon, 60);
				break;
			case (int)RewardType.Diamond:
				sPeizeIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
				sPeizeIcon.spriteName = UISpriteName.UIDiamond;
				UISpriteName.SetIconBestPixel(sPeizeIcon, 60);
				break;
			case (int)RewardType.ArenaTicketLow:
				sPeizeIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
				sPeizeIcon.spriteName = UISpriteName.Tickets[0];
				UISpriteName.SetIconBestPixel(sPeizeIcon, 80);
				break;
			case (int)RewardType.ArenaTicketHigh:
				sPeizeIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
				sPeizeIcon.spriteName = UISpriteName.Tickets[1];
				UISpriteName.SetIconBestPixel(sPeizeIcon, 80);
				break;
			case (int)RewardType.Arrows:
				sPeizeIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
				// A start_id of -1 means no arrow entry; the atlas is then UIAtlas8 while the
				// sprite name from the previous display is kept.
				if (EquipLoader.GetEquipStatistics(LevelSingleLoader.GetLevelSingleOriData(levelID).reward_number).start_id != -1)
				{
					EquipArrowsOriData equipArrows = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(LevelSingleLoader.GetLevelSingleOriData(levelID).reward_number).start_id);
					sPeizeIcon.atlas = UISpriteName.GetEquipArrowUIAtlas(equipArrows.model_index);
					sPeizeIcon.spriteName = UISpriteName.GetEquipArrowUISpriteName(equipArrows.model_index);
					UISpriteName.SetIconBestPixel(sPeizeIcon, 82);
                    sPeizeIcon.transform.localRotation = Quaternion.Euler(0, 0, -80);
                }
				break;
			case (int)RewardType.Card:
				sPeizeIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;
				// card_kind 1 to 4 maps to Cards[0] to Cards[3]; other values keep the previous
				// sprite name.
				switch (CardGroupLoader.GetCardGroupOriData(LevelSingleLoader.GetLevelSingleOriData(levelID).reward_number).card_kind)
				{
					case 1:
						sPeizeIcon.spriteName = UISpriteName.Cards[0];
						break;
					case 2:
						sPeizeIcon.spriteName = UISpriteName.Cards[1];
						break;
					case 3:
						sPeizeIcon.spriteName = UISpriteName.Cards[2];
						break;
					case 4:
						sPeizeIcon.spriteName = UISpriteName.Cards[3];
						break;
				}
				lPeizeNum.text = "X " + StringCtrl.NumberFormatToStringComma(CardGroupLoader.GetCardGroupOriData(LevelSingleLoader.GetLevelSingleOriData(levelID).reward_number).sum_cards);
				UISpriteName.SetIconBestPixel(sPeizeIcon, 70);
				break;
			case (int)RewardType.Chest:
                sPeizeIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
                int temp = ChallengeChestLoader.GetChallengeChestOriData(LevelSingleLoader.GetLevelSingleOriData(levelID).reward_number).chest_kind;
                sPeizeIcon.spriteName = UISpriteName.GetChestBackBigIcon(temp);
                // A chest reward always shows a count of 1, whatever reward_count holds.
                lPeizeNum.text = "X " + 1;
                UISpriteName.SetIconBestPixel(sPeizeIcon, 110);
                break;
			default:
				break;

		}
	}

	public void Hide()
	{
        DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(gameObject, false);
	}

	public void EnableButtons()
	{
		buttonEnable = true;
		btBack.isEnabled = true;
		btEnterLevel.isEnabled = true;
	}

	public void DisableButtons()
	{
		buttonEnable = false;
		btBack.isEnabled = false;
		btEnterLevel.isEnabled = true;
	}

	/// <summary>
	/// Escape acts as the back button only while the popup is active and buttonEnable is true.
	/// </summary>
	public void KeyEscapeClicked() {
        if (gameObject.activeInHierarchy && buttonEnable) {
            ButtonOnClicked(btBack.gameObject);
        }
	}

	private float lastClickUpgrade = 0;
	private void ButtonOnClicked(GameObject button)
	{
		// Both button checks run on every call, each against its own GameObject.
		if (button == btBack.gameObject) {
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1f, 1f, false);
			Hide();
		}

		if (button == btEnterLevel.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
			// The click sound plays before this one-second debounce. A click at 10.4 s after one
			// accepted at 10.0 s gives 0.4 < 1 and is ignored.
			if (TimeManager.realtimeSinceStartup - lastClickUpgrade < 1)
				return;
			else
				lastClickUpgrade = TimeManager.realtimeSinceStartup;
			//判断关卡是否解锁
			if (UI_Loading_Connect.unlock_offline || LevelSingleLoader.IsLevelUnlock(levelID) && LevelSingleHeartStoreDataLoader.GetLevelSingleHeartRealtimeData().heart_count - LevelSingleHeartStoreDataLoader.EnterLenelDeleteHeart >= 0)
			{
				// Reached when unlock_offline is set, or when the level is unlocked and
				// heart_count minus the cost is at least zero (&& binds tighter than ||); 5 hearts
				// with a cost of 1 gives 4 and passes. Even then, a level whose star_limit isn't
				// met shows a locked tip unless unlock_offline is set.
				if (!LevelSingleLoader.IsLevelStarUnlock(levelID) && !UI_Loading_Connect.unlock_offline)
				{
					LevelSingleOriData levelSingleOriData = LevelSingleLoader.GetLevelSingleOriData(levelID);
					string tips = SingleLevelTips.SingleLevelUnLock1 + levelSingleOriData.star_limit + SingleLevelTips.SingleLevelUnLock2 + (levelID + 1).ToString() + ".";
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.StageLocked, TipButtonType.Ok, tips));
				}
				else
				{
					// Hearts are deducted as a negative delta before the animation starts, and the
					// chooser's heart display is refreshed right after.
					LevelSingleHeartStoreDataLoader.SetLevelSingleHeartRealtimeData(-LevelSingleHeartStoreDataLoader.EnterLenelDeleteHeart);

					MonoInstance<UI_OfflineLevel>.instance.uiOfflineLevelChoose.UpdateTimeAndHeart();

					// Marks the level screen as animating until MyEnd clears it.
					MonoInstance<UI_OfflineLevel>.instance.SetAnimPlaying(true);

					// The flying heart starts from the tween's from transform; the parent
					// animation reveals the Heart sprite, and the icon animation ends in MyEnd.
					MoveHeartParent.transform.position = animTran.from.position;
					MoveHeartParent.SetActive(true);
					MoveHeartParentAnim.Show(UIAnimationType.All, setHeratActive);
					MoveHeartIconParentAnim.Show(UIAnimationType.All, null);
					MoveHeartIconAnim.Show(UIAnimationType.All,MyEnd);
                }
			}
			//不解锁打开体力直购界面
			else if (LevelSingleHeartStoreDataLoader.GetLevelSingleHeartRealtimeData().heart_count - LevelSingleHeartStoreDataLoader.EnterLenelDeleteHeart < 0)
			{
				// Reached only when hearts are short. A locked level with enough hearts matches
				// neither branch, so the click does nothing.
				MonoInstance<UI_OfflineLevel>.instance.uiOfflineHeartStore.Show(null);
				Hide();
			}
		}
	}

	/// <summary>
	/// Hides the enter button while the scene is still downloading and shows the download tips,
	/// which report back through ShowUnlock.
	/// </summary>
	public void CheckIsDownloading()
	{
		if (isNeedDown == SingleFileState.Downloading)
		{
			NGUITools.SetActive(btEnterLevel.gameObject, false);

			List<DownloadingTipsData> downloadingTipsDatas = new List<DownloadingTipsData>();
			downloadingTipsDatas.Add(new DownloadingTipsData(SceneName, isNeedDown, FileType.type_unity, 0, 0));
			// ShowUnlock is the callback that receives the updated file state.
			uiDownloadingTips.Show(new TotalDownloadingTipsData(downloadingTipsDatas, ShowUnlock));
		}
		else
		{
			NGUITools.SetActive(btEnterLevel.gameObject, true);
		}
	}

	public void ShowUnlock(SingleFileState singleFileState)
	{
		isNeedDown = singleFileState;
		// Any state other than Downloading brings the enter button back.
		if (isNeedDown != SingleFileState.Downloading)
		{
			NGUITools.SetActive(btEnterLevel.gameObject, true);
		}
	}

	public void setHeratActive()
	{
		NGUITools.SetActive(Heart.gameObject, true);
	}

	public void MyEnd()
	{
		// Clears the animating flag set before the heart flight, then opens the scene-only loading
		// screen, which calls WaitingToCloseWindow.
		MoveHeartParent.SetActive(false);
		MonoInstance<UI_OfflineLevel>.instance.SetAnimPlaying(false);

		UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Loading_Show,
			 new UILoadingParam(LoadingType.LoadingSceneOnly,WaitingToCloseWindow));
	}

	public void WaitingToCloseWindow()
	{
		Hide();

		UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TopMoneyWithPlayerInfo);
		UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.DownHomeButtons);
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OfflineLevel_Hide, null);
        
		// These shared fields select offline mode, this level and the middle stand position, and
		// are set before GoToFighting is called.
		GameCtrlData.gameType = GameType.OfflineMode;
		GameCtrlData.pvpType = PvpType.Offline;
		GameCtrlData.levelID = levelID;
		GameCtrlData.playerStandPart = PlayerStandPart.Middle;
		GameCtrl.GoToFighting();
	}
}
