/*
 * Shows the detail popup for one challenge level and starts a match for it when Play is pressed.
 * Show stores the level, then UpdateState fills the goals from the level's base data and the best
 * result from the player's pass record. A level with no pass record is free to play, and a passed
 * level costs gold that depends on the player's challenge group. The field isNeedDown holds the
 * scene's download state and gates Play. ButtonOnClicked, the download tips callback ShowUnlock
 * and CheckIsDownloading all read or change that state, and Play sends a matching request only
 * once the scene is usable.
 */
using UnityEngine;
using System.Collections.Generic;


public class UI_ChallengeLevel_LevelInfo : MonoBehaviour {
		
	public UI_AnimationCtrl		uiAnimationCtrl;
	public UIButton 			btPlay;
	public UIButton 			btClose;

	public UILabel				lLevel1;
	public UILabel				lLevel2;
	public UILabel				lGoalPassScore;
	public UILabel				lGoalFullScore;
	public UILabel				lGoalArrowNum;
	public UILabel				lGoalSumTime;
	public UILabel				lBestScore;
	public UILabel				lBestTime;
	public GameObject			oPerfect;
	public GameObject			oPlayFree;
	public GameObject			oPlayCost;
	public UILabel				lPlayCostGoldWhite;
	public UILabel				lPlayCostGoldRed;
	
	/// <summary>
	/// Set by UpdateState; ButtonOnClicked reads it to decide whether the repeat-play gold check
	/// applies.
	/// </summary>
	private bool 				isPassedLevel = false;
	/// <summary>
	/// Gold needed to replay a passed level. It is reset to 0 on each UpdateState, so a group not
	/// matched by the switch costs nothing.
	/// </summary>
	private long 				RepeatCostGold = 0;
	public UISprite				sPassMedalIcon;

	private UI_ChallengeLevel 	uiChallengeLevel;
	private int					levelIndex;
	private int 				levelID;
	private ChallengeLevelItemState	levelState;


	public UI_Downloading_Tips		uiDownloadingTips;
	/// <summary>
	/// Download state of this level's scene. It is refreshed on each UpdateState and changed later
	/// by ShowUnlock when the download tips report progress.
	/// </summary>
	private SingleFileState			isNeedDown;
	private bool 					hasSetScale = false;
	private string 					SceneName = string.Empty;



	void Start () {
		UIEventListener.Get(btPlay.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
	}
	

	
	/// <summary>
	/// Must run before any button press, because the click handlers rely on levelID, isNeedDown and
	/// RepeatCostGold set here. The escape listener pushed here is popped again by Hide.
	/// </summary>
	public void Show(UI_ChallengeLevel _uiChallengeLevel, int _levelID, int _levelIndex, ChallengeLevelItemState _state) {
		uiChallengeLevel	= _uiChallengeLevel;
		levelID				= _levelID;
		levelIndex			= _levelIndex;
		levelState 			= _state;

		// The scale is forced to one only on the first Show, so a scale set later by the animation
		// control is left alone.
		if (!hasSetScale) {
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}

		NGUITools.SetActive(gameObject, true);
		// The tips are hidden first; UpdateState, through CheckIsDownloading, may open them again.
		uiDownloadingTips.Hide();
		UpdateState();
		EnableButtons();
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
		uiAnimationCtrl.Show(UIAnimationType.All);
	}

	private void UpdateState() {
		
		// All optional widgets are switched off first, so nothing left over from a previously
		// shown level stays visible.
		NGUITools.SetActive(oPerfect, false);
		NGUITools.SetActive(oPlayFree, false);
		NGUITools.SetActive(oPlayCost, false);
		NGUITools.SetActive(sPassMedalIcon.gameObject, false);
		PlayerData playerData			= PlayerDataLoader.GetPlayerData();
		ChallengeData origData 			= playerData.challenge_data;
		ChallengeLevelOriData challengeLevelOriData 	= ChallengeLevelLoader.GetChallengeLevelOriData(levelID);

		lLevel1.text = "Level " + (levelIndex + 1).ToString();
		lLevel2.text = lLevel1.text;
		lGoalPassScore.text = challengeLevelOriData.pass_score.ToString();
		lGoalFullScore.text = challengeLevelOriData.full_score.ToString();
		lGoalArrowNum.text = challengeLevelOriData.set_arrow.ToString();
		lGoalSumTime.text = challengeLevelOriData.set_time.ToString();

		ChallengeLevel challengePassLevel = origData.GetPassInfoByID(levelID);
		isNeedDown = LoadSceneAssetCtrl.isSceneExisting(GameType.Challenge, levelID);
		SceneName = LoadSceneAssetCtrl.GetSceneName(GameType.Challenge, levelID);
		// No pass record means the level has never been cleared. It is free, and Play is shown or
		// hidden depending on whether the scene is still downloading.
		if (challengePassLevel == null) {
			isPassedLevel = false;
			NGUITools.SetActive(oPlayFree, true);
			CheckIsDownloading();
			lBestScore.text = "- -";
			lBestTime.text = "- -";
		}else {	
			isPassedLevel = true;
			NGUITools.SetActive(oPlayCost, true);
			NGUITools.SetActive(btPlay.gameObject, true);
			lBestScore.text = challengePassLevel.get_score.ToString();
			// cost_time packs minutes and seconds as minute*100+second. For example, 305 gives 3
			// and 5, shown as 3"05 because seconds below 10 get a leading zero.
			int minute = challengePassLevel.cost_time / 100;
			int second = challengePassLevel.cost_time % 100;
			string time_str = string.Empty;
			if (second < 10) {
				time_str = minute.ToString() + "\"0" + second.ToString();
			}else {
				time_str = minute.ToString() + "\"" + second.ToString();
			}
			lBestTime.text = time_str;
			// The perfect badge shows when the best score reaches or passes the level's full
			// score.
			if (challengePassLevel.get_score >= challengeLevelOriData.full_score) {
				NGUITools.SetActive(oPerfect, true);
			}
			showPassLevelIcon(challengePassLevel);
			
			RepeatCostGold = 0;
			ChallengeGroup challengeGroup = (ChallengeGroup)origData.challenge_group;
			switch (challengeGroup) {
			case ChallengeGroup.Amateur:
				RepeatCostGold = GameParam.CHALLENGE_LEVEL_REPEAT_Amateur;
				break;
			case ChallengeGroup.Professional:
				RepeatCostGold = GameParam.CHALLENGE_LEVEL_REPEAT_Professional;
				break;
			case ChallengeGroup.Expert:
				RepeatCostGold = GameParam.CHALLENGE_LEVEL_REPEAT_Expert;
				break;
			case ChallengeGroup.Master:
				RepeatCostGold = GameParam.CHALLENGE_LEVEL_REPEAT_Master;
				break;
			}
			
			lPlayCostGoldWhite.text = StringCtrl.NumberFormatToStringComma(RepeatCostGold);
			lPlayCostGoldRed.text = StringCtrl.NumberFormatToStringComma(RepeatCostGold);
			// Both labels carry the same amount. White is shown when the player can afford it and
			// red when they cannot.
			if (playerData.gold >= RepeatCostGold) {
				NGUITools.SetActive(lPlayCostGoldWhite.gameObject, true);
				NGUITools.SetActive(lPlayCostGoldRed.gameObject, false);
			}else {
				NGUITools.SetActive(lPlayCostGoldWhite.gameObject, false);
				NGUITools.SetActive(lPlayCostGoldRed.gameObject, true);

			}
		}
	}

	/// <summary>
	/// The enforce argument is not read. The buttons are disabled and the escape listener is popped
	/// before the object is deactivated.
	/// </summary>
	public void Hide(bool enforce) {
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(gameObject, false);
	}

	/// <summary>
	/// Blocks KeyEscapeClicked while the popup is closing or disabled.
	/// </summary>
	private bool buttonEnable = true;
	
	public void EnableButtons() {
		buttonEnable = true;
		btPlay.isEnabled = true;
		btClose.isEnabled = true;
	}
	
	public void DisableButtons() {
		buttonEnable = false;
		btPlay.isEnabled = false;
		btClose.isEnabled = false;
	}
	
	/// <summary>
	/// Escape acts like Close, but only while the popup is active and its buttons are enabled.
	/// </summary>
	public void KeyEscapeClicked() {
		if (gameObject.activeInHierarchy && buttonEnable) {
			ButtonOnClicked(btClose.gameObject);
		}
	}



	private void ButtonOnClicked(GameObject button) {
		if (button == btPlay.gameObject) {
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			// With no connection, a hint shows for 3 seconds and nothing else happens.
			if (!NetMgr.Instance.IsConnected()) {
				UI_Manage.Instance.uiCommon.uiWordsHints.Show(WordsHints.HintsType.connected_disable, 3f);
				return;
			}
			
			// A scene that still needs downloading hides Play and opens the download tips.
			// ShowUnlock then gets the new state and brings Play back.
			if (isNeedDown == SingleFileState.NeedDownload) {
				NGUITools.SetActive(btPlay.gameObject, false);
				List<DownloadingTipsData> downloadingTipsData = new List<DownloadingTipsData>();
				downloadingTipsData.Add(new DownloadingTipsData(SceneName, isNeedDown, FileType.type_unity, 0, 0));
				uiDownloadingTips.Show(new TotalDownloadingTipsData(downloadingTipsData, ShowUnlock));
			}else {
				
				// Any other unfinished state, such as Downloading, ignores the press.
				if (isNeedDown != SingleFileState.NONE_0 && isNeedDown != SingleFileState.Downloaded) 
					return;

				if (isPassedLevel) {
					// A passed level without enough gold opens a tip whose middle button goes to
					// the gold shop, unless the ignore_level_gold flag is set. No gold is taken
					// here.
					if (PlayerDataLoader.GetPlayerData().gold < RepeatCostGold && !UI_Loading_Connect.ignore_level_gold) {
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, 
		                                                 new UITipParam(TipTitleType.ShopBuy_gold, TipButtonType.Shop, CommonTips.WordsGoShopBuy));
						UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(GoToShopBuyGold);
						return;
					}
				}					
				// The level number sent is levelIndex+1, which is one-based, matching the "Level
				// N" label. The popup hides right away, and the list's MatchingResponse handles
				// the reply.
				NetMgr.Instance.MatchingRequest(MatchType.match_normal, GameType.Challenge, levelID, levelIndex + 1, "undefined");
				Hide(false);
			}					

		}else if (button == btClose.gameObject) {
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
			Hide(false);
		}
	}

	/// <summary>
	/// Used as the gold tip's middle-button action. It closes the challenge screen and then opens
	/// the shop on the gold page.
	/// </summary>
	public void GoToShopBuyGold() {
		UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Hide, null);
		UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show, new UIShopParam(ShopBuyType.Gold));
	}


	/// <summary>
	/// Picks the medal by score: at or above gold_score gives Gold, from silver_score up to below
	/// gold_score gives silver, and anything else keeps the Copper default.
	/// </summary>
	public void showPassLevelIcon(ChallengeLevel challengePassLevel) {
		ChallengeLevelOriData oriData = ChallengeLevelLoader.GetChallengeLevelOriData(levelID);
		if (challengePassLevel == null || oriData == null) {
			return;
		}
		NGUITools.SetActive(sPassMedalIcon.gameObject, true);
		ChallengeMedalType medalType = ChallengeMedalType.Copper;
		if (challengePassLevel.get_score >= oriData.pass_score && challengePassLevel.get_score < oriData.silver_score) {
			medalType = ChallengeMedalType.Copper;
		} else if (challengePassLevel.get_score >= oriData.silver_score && challengePassLevel.get_score < oriData.gold_score) {
			medalType = ChallengeMedalType.Silvel;
		} else if (challengePassLevel.get_score >= oriData.gold_score) {
			medalType = ChallengeMedalType.Gold;
		}
		sPassMedalIcon.spriteName = UISpriteName.GetChallengeLevelMedal(medalType);
	}



	/// <summary>
	/// The download tips open at once if the scene is already downloading. Otherwise Play is shown.
	/// </summary>
	public void CheckIsDownloading() {
		if (isNeedDown == SingleFileState.Downloading) {
			NGUITools.SetActive(btPlay.gameObject, false);
			List<DownloadingTipsData> downloadingTipsData = new List<DownloadingTipsData>();
			downloadingTipsData.Add(new DownloadingTipsData(SceneName, isNeedDown, FileType.type_unity, 0, 0));
			uiDownloadingTips.Show(new TotalDownloadingTipsData(downloadingTipsData, ShowUnlock));
		}else {
			NGUITools.SetActive(btPlay.gameObject, true);
		}
	}

	/// <summary>
	/// Callback from the download tips. It stores the reported state and shows Play again for any
	/// state other than Downloading.
	/// </summary>
	public void ShowUnlock(SingleFileState singleFileState) {
		isNeedDown = singleFileState;
		if (isNeedDown != SingleFileState.Downloading) {
			NGUITools.SetActive(btPlay.gameObject, true);
		}
	}
}
