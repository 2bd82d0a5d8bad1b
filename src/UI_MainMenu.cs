/*
 * Drives the main menu screen. Show resets the panel, opens the shared background and button
 * windows, and registers player-update, chest-timer, name and Escape callbacks with UI_Manage;
 * Hide disables the buttons and removes those same callbacks. When online, Show runs
 * CheckPopupWindow, which tries these in order and stops at the first that returns true: chest
 * tutorial, equip tutorial, league reward, challenge reward, limited-time offer, rate prompt, rank
 * promotion. If none returns true it queues downloads, sets the daily and achievement badges, and
 * shows missions, the finger hint and the offer button. Show must set uiMainMenuParam before the
 * rank check reads it.
 */
using UnityEngine;
using System.Collections.Generic;
using com.simple.proto;
using LitJson;
using DG.Tweening;
using AssetUpdate;

/// <summary>
/// Singleton panel driven through UIBase; Show expects its param to be a UIMainMenuParam and casts
/// it directly.
/// </summary>
public class UI_MainMenu : MonoInstance<UI_MainMenu>, UIBase {
	public UIButton btPlay;
	public UI_MainMenu_PlayerInfo uiPlayerinfo;	
	public UI_MainMenu_ChestList uiChestList;
	public UI_MainMenu_MissonAndMiniGames uiMissonAndMiniGames;
	public UI_MainMenu_Onsale uiMainMenuOnsale;
	public UI_MainMenu_Video uiMainMenuVideo;	
	public UI_MainMenu_Wifi uiMainMenu_Wifi;
	public UI_AnimationCtrl uiAnimationCtrl;
	public UI_Finger_Click uiFingerClick;
	/// <summary>
	/// Set to true once CheckLimitedTimeBuy opens an offer. While it is true, offer selection is
	/// skipped. It goes back to false when that method finds no offer window open, and also in
	/// Start.
	/// </summary>
	bool HasShowOnsale = false;
	/// <summary>
	/// Tracks EnableButtons/DisableButtons so KeyEscapeClicked can ignore Back while the menu is
	/// disabled.
	/// </summary>
	private bool buttonEnable = true;
	/// <summary>
	/// Makes the scale reset in Show happen only on the first Show.
	/// </summary>
	private bool hasSetScale = false;
	/// <summary>
	/// Stored by Show; CheckLeagueRankResponseShow reads isFromGameFinish and gameType from it.
	/// </summary>
	private UIMainMenuParam uiMainMenuParam;
    /// <summary>
    /// The menu's own panel. Its depth plus one is used for the tutorial overlay, and it is marked
    /// dirty whenever a child panel is added or removed.
    /// </summary>
    public UIPanel uiPanel;
    /// <summary>
    /// Gets its own UIPanel above the tutorial overlay while offline, so it draws over the darkened
    /// screen.
    /// </summary>
    public GameObject oOfflinePanel;
    /// <summary>
    /// Wraps the first chest slot; ShowChest lifts it above the tutorial overlay in the same way.
    /// </summary>
    public GameObject oChestOnePanel;
    /// <summary>
    /// World position the tutorial finger points at.
    /// </summary>
    public Transform tFingerPos;
	/// <summary>
	/// Cleared on every Show, so the rank-promotion check does its work at most once per Show.
	/// </summary>
	private bool hasShowRankPrompt = false;

	/// <summary>
	/// Wires the Play button and clears the offer flag once, when the component starts.
	/// </summary>
	void Start () {
		Platform.Instance().HideFakeLoading();			
		
		UIEventListener.Get(btPlay.gameObject).onClick  = ButtonOnClicked;
		HasShowOnsale = false;
    }
		
	/// <summary>
	/// Order matters here: windows and callbacks are set up first, then the offline panel, and
	/// popups are checked last, so any popup opens over a fully built menu.
	/// </summary>
	public void Show(object param)
	{
		hasShowRankPrompt = false;
		uiMainMenuParam = (UIMainMenuParam)param;
		if(hasSetScale == false)
		{
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}
        MusicCtrl.Instance.StopAllLoopEffectSound();
        NGUITools.SetActive (gameObject, true);

        // The finger hint starts hidden; ShowHand may turn it back on near the end of
        // CheckPopupWindow.
        NGUITools.SetActive(uiFingerClick.gameObject, false);

        // Clears every new-tip badge; SetDailyNewTips and CheckAchievement set the relevant ones
        // again later in the popup chain.
        uiPlayerinfo.ShowNewTips(NewTipsType.All, false);
		uiMissonAndMiniGames.ShowNewTips (NewTipsType.All, false);

		UI_Manage.Instance.uiCommon.ShowWindow (UICommonWindow.Background, null);

		UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.DownHomeButtons, new UIDownButtonParam(ButtonType.BtDownHome, ButtonCommonClicked));
		UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.TopMoneyWithPlayerInfo, new UITopMoneyParam(false, ButtonCommonClicked, true));
		UI_Manage.Instance.uiCommon.uiDownHomeButtons.PlayButtonAnimCtrl(ButtonType.BtDownHome,true);

        uiChestList.Show ();

		EnableButtons ();

		// Hide unregisters these same method groups, so every Show needs a matching Hide.
		UI_Manage.Instance.RegisteredUpdatePlayer (UpdatePlayerInfo);
		UI_Manage.Instance.RegisteredChestBuyTime (ChestBuyTimeResponse);
		UI_Manage.Instance.RegisteredUpdatePlayerName (ResPonse);
        UI_Manage.Instance.PushInputEscapeLisener (KeyEscapeClicked);

        SetUIOfflinePanel();
		ShowAnimFinish();
        // Offline, only the Wi-Fi indicator appears: no purchase certification and no popups.
        if (!NetMgr.IsOfflineState())
        {
            DealMgr.CheckHasPurchaseNeedCertify();
            uiMainMenu_Wifi.Hide();
            CheckPopupWindow();
        }
        else
        {
            uiMainMenu_Wifi.Show();
        }
		uiAnimationCtrl.Show(UIAnimationType.All);
	}
	/// <summary>
	/// Offline, a full-screen tutorial overlay is shown and a UIPanel is added to the offline panel
	/// at one depth above the overlay level. Turning the object off and on makes its widgets bind
	/// to that new panel. Online, the added panel is destroyed so its widgets fall back to the menu
	/// panel.
	/// </summary>
	private void SetUIOfflinePanel()
	{
        UIPanel uiPanel = oOfflinePanel.GetComponent<UIPanel>();
        if (NetMgr.IsOfflineState())
        {
            UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.TutorialPanel, new UITutorialPanelParam(TutorialBlackType.FullScreen, 20));
            if (uiPanel == null)
            {
                uiPanel = oOfflinePanel.AddComponent<UIPanel>();
            }
            uiPanel.depth = UI_TutorialPanel.TutorialPanelLevel + 1;
            NGUITools.SetActiveSelf(uiPanel.gameObject, false);
            NGUITools.SetActiveSelf(uiPanel.gameObject, true);
            uiPanel.SetDirty();
            this.uiPanel.SetDirty();
        }
        else
        {
            if (uiPanel != null)
            {
                Destroy(uiPanel);
            }
            this.uiPanel.SetDirty();
        }
	}
    /// <summary>
    /// Returns early if the overlay is already up, so repeated CheckTutorial calls do not reopen
    /// it. It then places the overlay one depth above the menu panel, lifts the first chest slot
    /// and points the finger at tFingerPos.
    /// </summary>
    private void SetTutorialPanel()
    {
		if(UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing())
			return;
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.TutorialPanel, new UITutorialPanelParam(TutorialBlackType.FullScreen, this.uiPanel.depth+1));
		// Both branches lift the chest; only a locked first slot also logs the guide event.
		if(uiChestList.uiChestLists[0].uiLocked.IsShowing())
		{
			Flurry.FlurryLog_Guide("5", false);
			ShowChest();
		}
		else
		{
			ShowChest();
		}
        UI_Manage.Instance.uiCommon.uiTutorialPanel.ShowFingerClick(tFingerPos.position, UI_TutorialPanel.TutorialPanelLevel + 2);
    }

    /// <summary>
    /// Same lifting technique as SetUIOfflinePanel, applied to the first chest slot. The slot's
    /// locked view is then switched to its tutorial state.
    /// </summary>
    public void ShowChest()
    {
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        UIPanel uiPanel = oChestOnePanel.GetComponent<UIPanel>();
        if (uiPanel == null)
        {
            uiPanel = oChestOnePanel.AddComponent<UIPanel>();
        }
        uiPanel.depth = UI_TutorialPanel.TutorialPanelLevel + 1;
        NGUITools.SetActiveSelf(uiPanel.gameObject, false);
        NGUITools.SetActiveSelf(uiPanel.gameObject, true);
        uiChestList.uiChestLists[0].uiLocked.ShowItemTutorial();
        uiPanel.SetDirty();
        this.uiPanel.SetDirty();
    }
    /// <summary>
    /// Undoes ShowChest and SetTutorialPanel: removes the added panel, rebuilds the menu panel and
    /// closes the overlay.
    /// </summary>
    private void HideTutorial()
    {
        UIPanel uiPanel = oChestOnePanel.GetComponent<UIPanel>();
        if (uiPanel != null)
        {
            Destroy(uiPanel);
        }
        this.uiPanel.SetDirty();
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel);
    }

    /// <summary>
    /// Counts games across all three modes. For example, 1 classic + 0 + 0 = 1 shows the finger,
    /// but 1 + 1 + 0 = 2 does not.
    /// </summary>
    public void ShowHand ()
	{
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		if (playerData.classic_data.sum_games + playerData.rush_data.sum_games + playerData.bingo_data.sum_games < 2) 
		{
            uiFingerClick.Show();
        }
	}

	/// <summary>
	/// CheckTutorial reshows the overlay itself when its conditions still hold, so only the false
	/// case needs handling here.
	/// </summary>
	public void UpdateTutorial()
	{
		if(CheckTutorial())
		{
			//还有，什么都不用做
		}
		else
		{
			HideTutorial();
		}
	}

	/// <summary>
	/// The video entry is always shown; the offer button appears only if at least one limited-time
	/// pack exists.
	/// </summary>
	public void PlayerInim()
	{
		uiMainMenuVideo.Show();
		
		if(isShowLimitTimeBuyBtn())
		{
			uiMainMenuOnsale.Show();
		}
		else
		{
			uiMainMenuOnsale.Hide();
		}
	}

	public void ShowAnimFinish()
	{
		uiPlayerinfo.Show();
	}

	/// <summary>
	/// Buttons are disabled first, so Escape and clicks are ignored while the callbacks are removed
	/// and the panel is deactivated.
	/// </summary>
	public void Hide (object param)
	{
		DisableButtons ();

		uiPlayerinfo.Hide ();
		uiMissonAndMiniGames.Hide ();

		UI_Manage.Instance.UnregisteredUpdatePlayer (UpdatePlayerInfo);
		UI_Manage.Instance.UnregisteredChestBuyTime (ChestBuyTimeResponse);
		UI_Manage.Instance.UnregisteredUpdatePlayerName (ResPonse);
		UI_Manage.Instance.PopInputEscapeLisener (KeyEscapeClicked);

		NGUITools.SetActive (gameObject, false);
		uiMainMenuVideo.Hide();
		UI_Manage.Instance.uiCommon.HideWindow (UICommonWindow.Background);
		UI_Manage.Instance.uiCommon.HideWindow (UICommonWindow.TutorialPanel);
	}

	public void EnableButtons()
	{
		buttonEnable = true;
		btPlay.isEnabled = true;
		uiChestList.EnableButtons ();	
	}

	public void DisableButtons()
	{
		buttonEnable = false;
		btPlay.isEnabled = false;
		uiChestList.DisableButtons ();	
	}


	/// <summary>
	/// Back is handled only while the menu is active and its buttons are enabled.
	/// </summary>
	public void KeyEscapeClicked ()
	{
		if (gameObject.activeInHierarchy && buttonEnable) {			
			GameCtrl.ClickedButtonBack ();
		}
	}	

	void ButtonOnClicked(GameObject button)
	{
		if (button == btPlay.gameObject) 
		{
			MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click, 1, 1, false);
			// The menu is hidden (releasing its callbacks and Escape listener) before the
			// game-mode screen is requested.
			UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_MainMenu_Hide, null);
			UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_GameMode_Show, null);
		} 		
	}

    void ButtonCommonClicked(ButtonType buttonType)
	{
		// Settings opens without hiding the menu. Currency and bottom-bar buttons hide it first.
		// Home does nothing because the menu is already shown.
		switch (buttonType) {		
			case ButtonType.BtTopSetting:				
				UI_TopMoneyButtons.CommonButtonResponse (buttonType);
				break;
			case ButtonType.BtTopDiamond:
			case ButtonType.BtTopGold:
				UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_MainMenu_Hide, null);
				UI_TopMoneyButtons.CommonButtonResponse (buttonType);
				break;
			case ButtonType.BtDownStore:
			case ButtonType.BtDownEquip:
			case ButtonType.BtDownChat:
			case ButtonType.BtDownRank:
				UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_MainMenu_Hide, null);
				UI_DownHomeButtons.CommonButtonResponse (buttonType);
				break;
			case ButtonType.BtDownHome:
				break;
		}
	}

	public bool IsShowing ()
	{
		return gameObject.activeInHierarchy;
	}

	/// <summary>
	/// Returns immediately while hidden. With isChestEquip true, only the equip tutorial is tried;
	/// if it does not apply, the full chain runs again with the default false.
	/// </summary>
	public void CheckPopupWindow(bool isChestEquip = false)
	{
		if (!IsShowing()) 
		{
			return;
		}

		if(isChestEquip)
		{
			if(isCheckEquip())
			{
				UI_Manage.Instance.uiCommon.ShowEquipTutorial();
			}
			else
			{
				CheckPopupWindow();
			}
			return;
		}

		// A true result means CheckTutorial has already opened the chest tutorial.
		if(CheckTutorial())
			return;
        // The chest tutorial no longer applies, so its overlay and lifted chest panel are cleared
        // before the other popups.
        HideTutorial();

		// When true, isCheckEquip has already opened the overlay; the equip guide is added on top
		// of it.
		if(isCheckEquip())
		{
			UI_Manage.Instance.uiCommon.ShowEquipTutorial();
			return;
		}
		
		//弹出联盟排位赛
		if(CheckLeagueSegment())
			return;
        
		//弹出挑战赛
		if(CheckChallengeReward())
			return;
		
		if(CheckLimitedTimeBuy())
			return;
		if(CheckIsShowRate())
	        return;
		if(CheckLeagueRankResponseShow())
			return;
		// None of the steps from here stop the chain; they all run in sequence.
		CheckDownLoadAsset();

		CheckDailyBonus ();

        uiMissonAndMiniGames.Show ();
		
		CheckAchievement ();
		ShowHand ();
		PlayerInim ();
	}

    /// <summary>
    /// Has a side effect: a true result also opens the tutorial through SetTutorialPanel. It is
    /// true only when guides are not ignored and chest slot 1 holds kind 1 with id 1. For example,
    /// the same slot with kind 2 returns false.
    /// </summary>
    public bool CheckTutorial()
    {        
        if (UI_Loading_Connect.ignore_guide)
        {
            return false;
        }
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        if (!playerData.chest_classic_data.has_chest_1)
        {
            return false;
        }
        if (playerData.chest_classic_data.data_chest_1.chest_kind != 1 || 
            playerData.chest_classic_data.data_chest_1.chest_id != 1)
        {
            return false;
        }
        SetTutorialPanel();
        return true;
    }

	/// <summary>
	/// Has a side effect: a true result also opens the tutorial overlay. Bow 1002 must be owned
	/// with cards, have data for its level, and be affordable in both cards and gold. For example,
	/// 10 cards and 200 gold against costs of 5 cards and 100 gold at level 1 gives true; with 50
	/// gold it gives false.
	/// </summary>
	public bool isCheckEquip()
	{
        if (UI_Loading_Connect.ignore_guide)
        {
            return false;
        }
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
		EquipOthers equipOthers1 = playerData.equip_data.GetEquipOthersItem(EquipType.bow,1002);
		
		if(equipOthers1 == null)
		{
			return false;
		}
		
		if(equipOthers1.owned_card <= 0)
		{
			return false;
		}
		
		EquipBowsOriData equipBowsOriData = EquipBowsLoader.GetEquipBowsOriData(1002,equipOthers1.level);
		
		if(equipBowsOriData == null)
		{
			return false;
		}
		
		if(equipBowsOriData.unlock_cost_card > equipOthers1.owned_card || equipBowsOriData.unlock_cost_gold > playerData.gold)
		{
			return false;
		}
		
		int level =  equipOthers1.level;
		
		if(level < 2)
		{
            UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.TutorialPanel, new UITutorialPanelParam(TutorialBlackType.FullScreen, this.uiPanel.depth + 1));
            return true;
		}
		return false;
	}
	public bool CheckLeagueSegment()
	{
		PlayerData playerData=PlayerDataLoader.GetPlayerData();
		//1)首先验证数据是否同步完成。
		if (playerData ==null || !playerData.data_sync)
		{
			return false;
		}
		
		// Skipped while the league popup is already showing, so a repeat check cannot stack a
		// second copy.
		if (playerData.league_data.last_season_has_reward && !UI_Manage.Instance.uiRankLeaguePopupCreator.IsShowing())
		{
			UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_RankLeaguePopup_Show, new UIRankLeaguePopupParam (RankLeaguePopupWindows.Reward_WeekResult));
			return true;
		}
		return false;
	}

	public bool CheckChallengeReward()
	{
		PlayerData playerData=PlayerDataLoader.GetPlayerData();
		//1)首先验证数据是否同步完成。
		if (playerData ==null || !playerData.data_sync)
		{
			return false;

		}
		// The challenge popup opens when there is a last-season reward or a pending rank display.
		if(!UI_Manage.Instance.uiRankChallengePopupCreator.IsShowing ())
		{
				if(playerData.challenge_data.last_season_has_reward || playerData.challenge_data.showld_show_chal_rank)
				{
                                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_RankChallengePopup_Show,new UIRankChallengePopupParam(RankChallengePopupWindows.WeekResult));          
                                        // Only the rank-display flag is cleared here, so that
                                        // reason triggers the popup just once.
                                        playerData.challenge_data.showld_show_chal_rank = false;                                                                                                                   
					return true;
				}
		}

		return false;
	}

	public bool CheckIsShowRate()
	{
		PlayerData playerData=PlayerDataLoader.GetPlayerData();
		// Requires a win in the last game, no saved or server-side record of a prior prompt, and
		// at least two wins in total. For example, 1 classic win plus 1 rush win qualifies.
		if (UI_GO_Common_Player.isLastGameWin 
			&&!GameDataSave.ReadPlayerRate()
			&& (!playerData.has_shown_rate)
			&&(playerData.classic_data.win_games + playerData.rush_data.win_games 
			+ playerData.bingo_data.win_games >= 2))
		{
			// The prompt is recorded in three places (server request, in-memory player data and
			// local save), so later checks all see it as shown.
			NetMgr.Instance.HasShowRateRequest();
			playerData.SetHasShowRate(true);
			GameDataSave.SavePlayerRate(true);
			
			UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_Rate_Show, null);
			return true;
		}
		return false;
	}
	/// <summary>
	/// A true result blocks the rest of the popup chain. It is true when the shop-buy tip is
	/// showing, when an offer is opened here, or when an offer window is still open. Offline state
	/// and other open windows return false, letting the chain continue.
	/// </summary>
	public bool CheckLimitedTimeBuy()
	{
		PlayerData playerData = PlayerDataLoader.GetPlayerData ();

		if (NetMgr.IsOfflineState ()) 
		{			
			return false;
		}

		if(UI_Manage.Instance.uiQuestCreator.IsShowing())
		{			
			return false;
		}

		if(UI_Manage.Instance.uiPlayerInfoCreator.IsShowing())
		{			
			return false;
		}

		if(UI_Manage.Instance.uiAchievementCreator.IsShowing())
		{			
			return false;
		}

		if(UI_Manage.Instance.uiDailyBonusCreator.IsShowing())
		{			
			return false;
		}

		if(UI_Manage.Instance.uiDailyBonusCreator.IsShowing())
		{			
			return false;
		}

		if(UI_Manage.Instance.uiTipsCreator.isShowShopBuy())
		{			
			return true;
		}
		
		// At least one finished game is needed before any offer is considered.
		if(playerData.classic_data.sum_games+playerData.rush_data.sum_games+playerData.bingo_data.sum_games < 1)
		{
			return false;
		}
		
		CheckoutHasLimeitedBuyTime checkoutHasLimeitedBuyTime = playerData.limited_time_buy.GetUnShowLimitedTimeBuyItem ();

		if (!HasShowOnsale) 
		{
			int pack_id = -1;
			List<int> canShowIds = checkoutHasLimeitedBuyTime.UnShowPackageIDs;
			// Nothing is selected when no unshown package ids exist.
			if(canShowIds == null || canShowIds.Count <= 0)
			{
				return false;
			}
			
			
			// Logs a trigger event for each id of every package type not yet marked as shown,
			// before any choice is made.
			List<LimitedTimeBuyCtrl.PackageType> allKeys = new List<LimitedTimeBuyCtrl.PackageType>(checkoutHasLimeitedBuyTime.limitedTimeBuyItem.Keys);
			for(int i = 0 ; i < allKeys.Count; i++)
			{
				if(!checkoutHasLimeitedBuyTime.limitedTimeBuyItem[allKeys[i]].pack_unloc_has_show)
				{
					List<int> ids = checkoutHasLimeitedBuyTime.limitedTimeBuyItem[allKeys[i]].pack_unloc_ids;
					for (int j = 0; j < ids.Count; j ++) 
					{
						//iap1 iap2
						Flurry.FlurryLog_StoreAB (Flurry.StoreType_Offer_Trigger,ShopBuyType.MoneyBuyLimitedTimePackage,ids[j],string.Empty);
						//lsd3 lsd4
						Flurry.FlurryLog_Store(Flurry.StoreType_Offer_Trigger,ShopBuyType.MoneyBuyLimitedTimePackage,ids[j],string.Empty);
					}
				}
			}
			
			// A pending unshown package type wins. Otherwise, on the first start of the day, the
			// first dictionary key is used. Otherwise no new offer is chosen.
			LimitedTimeBuyCtrl.PackageType packageType = LimitedTimeBuyCtrl.PackageType.NewPlayer;
			if(checkoutHasLimeitedBuyTime.isHasUnShowLimeitedBuyTime)
			{
				packageType = checkoutHasLimeitedBuyTime.packageType;
			}
			else
			{
				if(GameDataSave.isOneDayFirstTimeStartGame)
				{
					List<LimitedTimeBuyCtrl.PackageType> tempKeys = new List<LimitedTimeBuyCtrl.PackageType>(checkoutHasLimeitedBuyTime.limitedTimeBuyItem.Keys);
					packageType = tempKeys[0];
				}
				else
				{
					if(UI_Manage.Instance.uiOnSaleCreator.IsShowing())
					{			
						return true;
					}
					return false;
				}
			}
			switch (packageType) 
			{
				// Arena offers apply only while arena_high_card is zero or less, and only if id 14
				// is in the unlocked list.
				case LimitedTimeBuyCtrl.PackageType.Arena:
					if(playerData.arena_high_card > 0)
					{
						return false;
					}
					
					if(checkoutHasLimeitedBuyTime.limitedTimeBuyItem[packageType].pack_unloc_ids.Contains(14))
					{
						pack_id = 14;
					}
					break;
				case LimitedTimeBuyCtrl.PackageType.Challenge:
					// Prefers the id matching the current challenge group, else the first id. For
					// example, ids [3,5] with index 5 picks 5; with index 7 it picks 3; an empty
					// list leaves -1.
					ChallengeGroup challengeGroup=playerData.GetCurChallengeGroup();
					int index = LimitedTimeBuyLoader.GetLimitedTimeBuysChallengeIndex(challengeGroup);
					if(checkoutHasLimeitedBuyTime.limitedTimeBuyItem[packageType].pack_unloc_ids.Contains(index))
					{
						pack_id = index;
					}
					else if(checkoutHasLimeitedBuyTime.limitedTimeBuyItem[packageType].pack_unloc_ids.Count > 0) 
					{
						pack_id = checkoutHasLimeitedBuyTime.limitedTimeBuyItem[packageType].pack_unloc_ids[0];
					}
				
					break;
				case LimitedTimeBuyCtrl.PackageType.ContinueLose:
					// Same preference rule as Challenge, keyed by the league segment instead.
					int leagueIndex = LimitedTimeBuyLoader.GetLimitedTimeBuysLeagueIndex(playerData.league_data.segment);
					if(checkoutHasLimeitedBuyTime.limitedTimeBuyItem[packageType].pack_unloc_ids.Contains(leagueIndex))
					{
						pack_id = leagueIndex;
					}
					else if(checkoutHasLimeitedBuyTime.limitedTimeBuyItem[packageType].pack_unloc_ids.Count > 0) 
						{
					         pack_id = checkoutHasLimeitedBuyTime.limitedTimeBuyItem[packageType].pack_unloc_ids[0];
						}
					break;
				case LimitedTimeBuyCtrl.PackageType.NewPlayer:
				case LimitedTimeBuyCtrl.PackageType.LevelUnlock:
				case LimitedTimeBuyCtrl.PackageType.EquipPack:
				case LimitedTimeBuyCtrl.PackageType.Equip2Pack:
					// For these types, an id is chosen only when the list holds more than one
					// entry.
					if (checkoutHasLimeitedBuyTime.limitedTimeBuyItem [packageType].pack_unloc_ids.Count > 1)
					{
						pack_id = checkoutHasLimeitedBuyTime.limitedTimeBuyItem[packageType].pack_unloc_ids[0];
					}
					break;
			}
			
			
			
			// Reaching here with -1 means no matching id was found, so nothing opens.
			if(pack_id < 0)
			{
				return false;
			}
			
			if(checkoutHasLimeitedBuyTime.isHasUnShowLimeitedBuyTime)
			{
				if(checkoutHasLimeitedBuyTime.limitedTimeBuyItem.ContainsKey(packageType))
				{
					// Tells the server the package was shown and marks it locally before hiding
					// the menu and opening the offer.
					GameDataSave.isOneDayFirstTimeStartGame =false;

					NetMgr.Instance.limitedTimeBuyRequest(LimitedTimeBuyCtrl.HandleType.HasShowPackage,packageType);
					PlayerDataLoader.GetPlayerData().SetHasShownLTB();
				
					HasShowOnsale = true;
					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Hide);
					SaleTypeItem saleTypeItem = new SaleTypeItem(pack_id,checkoutHasLimeitedBuyTime.limitedTimeBuyItem[packageType],packageType);

					UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OnSale_Show,new OnSaleShowData(saleTypeItem,WhichCallFrom.MainMenu));
					return true;
				} 
			}
			else
			{
				if(GameDataSave.isOneDayFirstTimeStartGame)
				{
					// The day flag is cleared before the key check, so only one daily attempt is
					// made even if the key is missing.
					GameDataSave.isOneDayFirstTimeStartGame = false;
					if (checkoutHasLimeitedBuyTime.limitedTimeBuyItem.ContainsKey (packageType)) 
					{
						HasShowOnsale = true;
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Hide);
						SaleTypeItem saleTypeItem = new SaleTypeItem(pack_id,checkoutHasLimeitedBuyTime.limitedTimeBuyItem[packageType],packageType);
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_OnSale_Show,new OnSaleShowData(saleTypeItem,WhichCallFrom.MainMenu));
						return true;
					}
				} 
			}
		}

		// Reached when no new offer was opened. While an offer window stays open this keeps
		// returning true; once it is closed, HasShowOnsale is reset so a later call can pick the
		// next offer.
		if(UI_Manage.Instance.uiOnSaleCreator.IsShowing())
		{			
			return true;
		}

		HasShowOnsale = false;
		return false;
	}
	
	/// <summary>
	/// Returns false until player data has synced. After that it is true if any of the six pack
	/// groups reports a package.
	/// </summary>
	public bool isShowLimitTimeBuyBtn()
	{
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		//检停玩家数据是否同步，如果没有做数据不同步处理，则打印playerData为空，或playerData.limitedTimeBuyPackage中物品为空。
		if (playerData==null || !playerData.data_sync)
		{
			return false;
		}
		//判断各个LimitedTimeBuy是否存在，满足条件则return true；
		if(playerData.limited_time_buy.arena_pack.HasPackage ()) 
		{
			return true;
		}
		if(playerData.limited_time_buy.challenge_pack.HasPackage ()) 
		{
			return true;
		}
		
		//胜利失败节食，连胜
		if(playerData.limited_time_buy.continue_loses_pack.HasPackage ()) 
		{
			return true;
		}
		if(playerData.limited_time_buy.level_unloc_pack.HasPackage ()) 
		{
			return true;
		}
		if(playerData.limited_time_buy.new_player_pack.HasPackage ()) 
		{
			return true;
		}
		if(playerData.limited_time_buy.equip_pack.HasPackage ()) 
		{
			return true;
		}
		return false;
	}



    /// <summary>
    /// Counts up to three reasons for the daily badge: a full day has passed since the last bonus,
    /// the loop-video timer has expired, or the watched count has reached COUNT_VIDEO_TIMES - 1
    /// without a claimed reward.
    /// </summary>
    public void SetDailyNewTips()
    {
        SevenDailyBonus daily_data = PlayerDataLoader.GetPlayerData().seven_daily_bonus;
        int showNum = 0;
        if (TimeManager.GetServeTimeMil() - daily_data.last_bonus_day_start_time_mil >= GameParam.oneDayTimeMil)
        {
            showNum++;
        }
        VideoFreeNewData videoFreeNewData = PlayerDataLoader.GetPlayerData().video_free_new_data;
        // Converts the duration from minutes to milliseconds. For example, 30 minutes is 1,800,000
        // ms after loop_upd_start_time_mil; a negative remainder means that time has passed.
        if ((GameParam.LOOP_VIDEO_DUR_TIME_MINU * 60 * 1000 + videoFreeNewData.loop_upd_start_time_mil - TimeManager.GetServeTimeMil()) < 0)
        {
            showNum++;
        }
        // Clamping keeps counts above the limit from going past COUNT_VIDEO_TIMES in the
        // comparison.
        int videoShowTimes = Mathf.Min(videoFreeNewData.count_watched_video_count, GameParam.COUNT_VIDEO_TIMES);
        if (videoShowTimes >= GameParam.COUNT_VIDEO_TIMES - 1 && !videoFreeNewData.count_has_rewarded)
        {
            showNum++;  
        }
        if (showNum > 0)
        {
            uiPlayerinfo.ShowNewTips(NewTipsType.Daily, true, showNum);
        }
        else
        {
            uiPlayerinfo.ShowNewTips(NewTipsType.Daily, false);
        }
    }

    /// <summary>
    /// Does nothing until data has synced and while offline. Otherwise it queues priority-1 assets,
    /// then the equipment files.
    /// </summary>
    public void CheckDownLoadAsset()
    {
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
        //1)首先验证数据是否同步完成。
        if (playerData == null || !playerData.data_sync)
        {
            return;
        }

        if (NetMgr.IsOfflineState())
        {
            return;
        }
        ResourcesCtr.DownloadAssetPriority(DlPriority.dl_priority_1);

        Check_IsNeedDownload_Equip();
    }

    /// <summary>
    /// A null or empty list queues nothing. Only entries marked NeedDownload are requested.
    /// </summary>
    public void Check_IsNeedDownload_Equip()
    {
        List<DownloadingTipsData> downloadingTipsData = new List<DownloadingTipsData>();

        downloadingTipsData = LoadEquipCtrl.Check_IsNeedDownload_equip();

        if (downloadingTipsData != null && downloadingTipsData.Count > 0)
        {
            for (int i = 0; i < downloadingTipsData.Count; i++)
            {
                if (downloadingTipsData[i].isNeedDown == SingleFileState.NeedDownload)
                {
                    ResourcesCtr.DownloadAssetSingle(downloadingTipsData[i].DownloadObjName, downloadingTipsData[i].fileType);
                }
            }
        }
    }

    public void CheckDailyBonus()
    {        
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        //1)首先验证数据是否同步完成。
        if (playerData == null || !playerData.data_sync)
        {
            return;
        }

        SevenDailyBonus daily_data = PlayerDataLoader.GetPlayerData().seven_daily_bonus;
        // The badge is refreshed before deciding whether to open the bonus window.
        SetDailyNewTips();
        // Auto-opens the bonus only after at least one game, once a full day has elapsed, and only
        // if it has not been auto-opened before.
        if (playerData.classic_data.sum_games + playerData.rush_data.sum_games + playerData.bingo_data.sum_games >= 1
            && TimeManager.GetServeTimeMil() - daily_data.last_bonus_day_start_time_mil >= GameParam.oneDayTimeMil
            && !GameDataSave.isFirstOpenDailyBonus)
        {
            GameDataSave.isFirstOpenDailyBonus = true;
            uiPlayerinfo.GetDaily();
        }
        else if (!UI_Manage.Instance.uiDailyBonusCreator.IsShowing())
        {
            uiChestList.PlayerAnim(ChestListType.CheckChest);

			//每天第一次进入游戏，看是否有挑战赛
			if(!GameDataSave.ReadShowChallengeTips())
			{
				// The challenge-start tip is shown once, recorded by the saved flag. When it
				// appears, the account-link tip waits for a later call.
				if(uiMainMenuVideo.CheckIsChallengeStart())
				{
					GameDataSave.SaveShowChallengeTips(true);
					UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.ChallengeStartTips, null);
				}
				else
				{
					CheckLingkAccount();
				}
			}
			else
			{
				CheckLingkAccount();
			}
        }
    }

    /// <summary>
    /// Returns early if any of Facebook, mail or phone is already bound.
    /// </summary>
    public void CheckLingkAccount()
    {
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        //1)首先验证数据是否同步完成。
        if (playerData == null || !playerData.data_sync)
        {
            return;
        }
        Account account = PlayerDataLoader.GetAccountData();
        if ( Account.IsFinishBind(account.social_facebook_id) ||
           Account.IsFinishBind(account.mail_addr) || 
           Account.IsFinishBind(account.phone_no))
        {
            return;
        }
        FacebookLinkTipsTime facebookLinkTipsTime = new FacebookLinkTipsTime();
        // An empty saved value leaves the defaults in place; otherwise the stored JSON state is
        // restored.
        if (!string.IsNullOrEmpty(GameDataSave.ReadFacebookLinkTips()))
        {
            facebookLinkTipsTime = JsonMapper.ToObject<FacebookLinkTipsTime>(GameDataSave.ReadFacebookLinkTips());
            
        }
        
        if(facebookLinkTipsTime.isNotShowAgain)
        {
            return;
        }
        // Shows on login day 2 and again on day 7, each once. For example, with loginDays 2 and
        // loginDaysShowTips 0 it shows and stores 2; at day 7, 2 < 7, so it shows again.
        if (facebookLinkTipsTime.loginDays == 2 || facebookLinkTipsTime.loginDays == 7)
        {
            if (facebookLinkTipsTime.loginDaysShowTips < facebookLinkTipsTime.loginDays)
            {
                if (facebookLinkTipsTime.isFirstPayShowTips)
                {
                    facebookLinkTipsTime.isFirstPayShowTips = false;
                }
                facebookLinkTipsTime.loginDaysShowTips = facebookLinkTipsTime.loginDays;
                
                UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.FacebookLinkTips);
                System.String tempData = JsonMapper.ToJson(facebookLinkTipsTime);
                GameDataSave.SaveFacebookLinkTips(tempData);
            }
        }
        else if (facebookLinkTipsTime.isFirstPayShowTips)
        {
            facebookLinkTipsTime.isFirstPayShowTips = false;
            UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.FacebookLinkTips);
            System.String tempData = JsonMapper.ToJson(facebookLinkTipsTime);
            GameDataSave.SaveFacebookLinkTips(tempData);
        }
    }
    
	/// <summary>
	/// Skipped until data has synced. It then counts rewards ready to claim and sets the
	/// achievement badge to that count.
	/// </summary>
	public void CheckAchievement()
	{
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        //1)首先验证数据是否同步完成。
        if (playerData == null || !playerData.data_sync)
        {
            return;
        }
        AchievementData achievementData = PlayerDataLoader.GetPlayerData().achievement_data;
		List<AchievementSubItem> achievementSubItems = new List<AchievementSubItem>();
		int achievementNum = 0;
		AchievementListOriData achievementListOriData = null;
		
		// Walks the four categories in a fixed order: match, cup, rich, challenge.
		for(int i = 0 ; i < 4 ; i++)
		{
			if(i == 0)
			{
				achievementSubItems = achievementData.match_data.ach_sub_items;
			}
			else if(i == 1)
			{
				achievementSubItems = achievementData.cup_data.ach_sub_items;
			}
			else if(i == 2)
			{
				achievementSubItems = achievementData.rich_data.ach_sub_items;
			}
			else if(i == 3)
			{
				achievementSubItems = achievementData.challenge_data.ach_sub_items;
			}
			
			for(int j = 0; j < achievementSubItems.Count; j ++)
			{
				// Looks at the next level, capped at the maximum. For example, reward level 2 with
				// max 5 checks level 3's target; a value of 100 against a count of 80 adds one. At
				// level 5 the cap holds and reward_level < max fails, so nothing is added.
				int showAchievementLevel = achievementSubItems[j].achi_reward_level+1;
				int smallTypeMaxLevel = AchievementListLoader.GetSmallTypeMaxLevel(achievementSubItems[j].achi_sub_type);
				showAchievementLevel = Mathf.Clamp(showAchievementLevel, 0, smallTypeMaxLevel);
				
				achievementListOriData = AchievementListLoader.GetAchievementListOriData(achievementSubItems[j].achi_sub_type, showAchievementLevel);
				if(achievementListOriData != null)
				{
					if(achievementSubItems[j].achi_value >= achievementListOriData.count && achievementSubItems[j].achi_reward_level < smallTypeMaxLevel)
					{
						 achievementNum ++;
					}
				}
			}
		}

		// One more is added when total points reach the threshold of the next point reward.
		AchievementPointRewardOriData achievementPointRewardOriData = AchievementPointRewardLoader.GetAchievementPointRewardOriData(achievementData.reward_points);
		int totalAchievementPoints = achievementData.points_count;
		int achievementPointNum = achievementPointRewardOriData.achievement_point;

		if(totalAchievementPoints >= achievementPointNum)
		{
			 achievementNum ++;
		}
		
		if(achievementNum > 0)
		{
			uiPlayerinfo.ShowNewTips(NewTipsType.Achievement, true, achievementNum);
		}
		else
		{
			uiPlayerinfo.ShowNewTips(NewTipsType.Achievement, false, achievementNum);
		}
	}

	/// <summary>
	/// Runs only while the menu is showing. It refreshes money, chests and player info first.
	/// </summary>
	public void UpdatePlayerInfo(bool updateMoney)
	{
		if(!IsShowing())
			return;

		UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo (updateMoney);
		uiChestList.PlayerAnim (ChestListType.Null); 
		uiPlayerinfo.UpdateState ();
        // If the overlay is up but the chest tutorial no longer applies, the overlay is closed.
        // The finger appears unless the equip check is true; in that case isCheckEquip has just
        // reopened the overlay, and the HideTutorial in the else branch closes it again.
        if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing() && !CheckTutorial())
        {
            HideTutorial();
            if (!isCheckEquip())
            {
                ShowHand();
            }
            else
            {
                HideTutorial();
            }
        }
	}		
	/// <summary>
	/// Ignored while hidden. The pending resend entry is removed before the outcome is checked,
	/// whether or not the purchase succeeded.
	/// </summary>
	public void ChestBuyTimeResponse()
	{
		if(!IsShowing())
			return;

		SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.BUY_TIME_CHEST_RESPONSE);
       

		// On success, the chest-open window gets the kind, id and slot index from the stored
		// response.
		if(OnlineData.ccChestBuyTimeResponse.IsSuccess)
		{
            Flurry.FlurryLog_Chest(Flurry.ChestEventType_QuickUnlock, OnlineData.ccChestBuyTimeResponse.ChestKind);
            ChestClassicData chestClassicData =PlayerDataLoader.GetPlayerData().chest_classic_data;
            UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_ChestOpen_Show,
				new UIChestOpenParam (ChestOpenType.mainmenu_1_VS_1, OnlineData.ccChestBuyTimeResponse.ChestKind, OnlineData.ccChestBuyTimeResponse.ChestId,OnlineData.ccChestBuyTimeResponse.ChestClassicIndex));

		}
	}


	/// <summary>
	///ccLeagueRankResponse 中会包含对个人排名的排名信息，如果个人排名是进步的，则返回值为true，需要飘窗；如果个人排名是靠后的或者没有变化，则直接不飘窗；
	/// </summary>
	public bool CheckLeagueRankResponseShow()
	{
		// The flag is set before any other check, so even an early false uses up this Show's
		// single attempt.
		if(hasShowRankPrompt)
		{
			return false;
		}
		hasShowRankPrompt = true;
		//不是比赛结束返回此界面，则不做任何处理。
		if(OnlineData.ccLeagueRankResponse == null)
		{
			return false;
		}
		if(!OnlineData.ccLeagueRankResponse.IsGetSuccess)
		{
			return false;
		}
		if(!uiMainMenuParam.isFromGameFinish)
		{
			return false;
		}
		GameType gameType = uiMainMenuParam.gameType;
		if(gameType != GameType.Classic && gameType != GameType.ChongCi && gameType != GameType.Bingo)
			return false;
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		
		if(playerData.league_data.last_rank > 100)
		{
			return false;
		}
		
		string playerID = playerData.id;

		
		// Rank is the 1-based position of the player's uid in the list, or 101 if it is absent.
		// For example, last_rank 10 with the player at index 4 gives rank 5, which opens the
		// popup. Since last_rank is at most 100 here, an absent player (101) never counts as a
		// rise.
		int rank = 101;
		for(int i=0; i<OnlineData.ccLeagueRankResponse.ItemsCount; i++)
		{
			if(playerID == OnlineData.ccLeagueRankResponse.ItemsList[i].Uid)
			{
				rank = i+1;
				break;
			}
		}
		//true是排名上升，false的话就是下降或者不变；
		if(rank < playerData.league_data.last_rank)
		{
			UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_RankLeaguePopup_Show, new UIRankLeaguePopupParam (RankLeaguePopupWindows.Rank_Promotion));
			return true;
		}
		else
		{
			return false;
		}
		
	}

	/// <summary>
	/// Called through the name-update callback registered in Show. It ignores calls while hidden or
	/// when no response is stored.
	/// </summary>
	public void ResPonse ()
	{
		if (!IsShowing ())
			return;

		if (OnlineData.ccUpdatePlayerNameResponse == null)
			return;                     

		CCUpdatePlayerNameResponse response = OnlineData.ccUpdatePlayerNameResponse;
		if (response.HasIsSuccess && response.HasNewName) 
		{
			uiPlayerinfo.SetPlayerName (response.NewName);   
		}
	}
}
