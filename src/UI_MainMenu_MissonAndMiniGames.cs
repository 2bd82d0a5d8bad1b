/*
 * Drives the quest and mini-game section of the main menu: it counts claimable quest rewards,
 * fills the quest score bar and chest icon, and sets a numbered badge on each button. Show runs
 * CheckQuest, CheckMiniGames and CheckWinChest, and both checks stop early until player data is
 * loaded and synced. CheckQuest stores the score pair that ShowNewQuest reads to decide whether to
 * arm the timer that Update uses to replay the chest animation every 3 seconds.
 */
using UnityEngine;

public class UI_MainMenu_MissonAndMiniGames : MonoBehaviour {
	public UIButton btDailyMission;

	public UIButton btMiniGames;

	public UISprite sQuestNewTips;
	public UILabel lQuestNewTips;

	public UISprite sMiniGamesNewTips;
	public UILabel lMiniGamesNewTips;

	public UITexture tMiniGames;
	public UITexture tQuest;

	public Texture mGreenFlow;
	public Texture mYellowFlow;

	public UI_LogoScroll uiLogoScrollMiniGame;
	public UI_LogoScroll uiLogoScrollQuest;

	public UILabel lQuestValue;
	public UISprite sQuestValueProgress;
	public UISprite sQuestChest;

	public UI_mainMenu_TenGameChest uiMainMenuTenGameChest;

	public UI_AnimationCtrl uiChestAnimationCtrl;

	public UnityEngine.GameObject uiMinigameLight2;
	public UI_AnimationCtrl uiMinigameAnimationCtrl;

	public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
	private int minQuestPoint;
	/// <summary>
	/// Score pair written by CheckQuest; these initial values hold until it first runs.
	/// </summary>
	private int maxQuestPoint = 20;

	public void Show()
	{
		
		CheckQuest();
		CheckMiniGames ();
		CheckWinChest ();

	}

	public void ShowNewTips(NewTipsType newTipsType,bool isShow, int num = 1)
	{
		switch (newTipsType) {
		case NewTipsType.Quest:
			ShowNewQuest (isShow,num);
			break;
		case NewTipsType.MiniGames:
			ShowNewMiniGames (isShow,num);
			break;
		case NewTipsType.All:
			ShowNewQuest (isShow,num);
			ShowNewMiniGames (isShow,num);
			NGUITools.SetActive (uiMinigameLight2.gameObject,false);
			uiMinigameAnimationCtrl.setAniSample (0.0f, true);
			uiChestAnimationCtrl.setAniSample (0.0f, true);
			break;
		}
	}

	public void Hide()
	{
		uiMainMenuTenGameChest.Hide ();
	}

	public void ShowNewQuest(bool isShow, int num = 1)
	{
		NGUITools.SetActive(sQuestNewTips.gameObject,isShow);
		m_tTimeRegulator.DisableRegulator ();
		lQuestNewTips.text = num.ToString();
		if(isShow)
		{
			// When the score bar is full, for example 20/20, the regulator is reset with period 0,
			// so Update picks it up and starts the 3-second chest animation loop.
			if(minQuestPoint >= maxQuestPoint)
			{
				m_tTimeRegulator.ResetPeriodTime(0.0f);
			}
			uiLogoScrollQuest.Hide();
		}
		else
		{
			uiLogoScrollQuest.Hide();
		}
	}

	public void ShowNewMiniGames(bool isShow, int num = 1)
	{
		NGUITools.SetActive(sMiniGamesNewTips.gameObject,isShow);
		lMiniGamesNewTips.text = num.ToString();
	}

	private void Start()
	{
		UIEventListener.Get(btDailyMission.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btMiniGames.gameObject).onClick = ButtonOnClicked;
	}
	
	private void ButtonOnClicked(GameObject button)
	{
		MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click, 1f, 1f, false);
		if(button == btDailyMission.gameObject)
		{
			QuestData questdata = PlayerDataLoader.GetPlayerData ().quest_data;
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Quest_Show, questdata);
		}
		if(button == btMiniGames.gameObject)
		{
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MiniGames_Show, null);
			// Opening mini-games also hides the main menu, while the daily mission button leaves
			// it open.
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_MainMenu_Hide, null);
		}
	}

	//quest
	public void CheckQuest()
	{	
		PlayerData playerData = PlayerDataLoader.GetPlayerData ();
		if(playerData == null || !playerData.data_sync){ return; }
   		QuestData questdata = PlayerDataLoader.GetPlayerData().quest_data;
		int mNewTips = 0;
		QuestItem questitem = null;
		QuestListOriData datas = null;
		int value = -1;
		int count = 0;

		questitem = questdata.quest_item_1;
		datas = QuestListLoader.GetQuestListOriData (questitem.quest_id);
		value = questitem.quest_value;
		count = datas.count;
		// A quest adds one tip when its value has reached the target count from the quest table
		// and its reward is not yet claimed; for example, value 5, count 5 and has_reward false
		// add 1.
		if(value >= count && !questitem.has_reward)
		{
					mNewTips += 1;
		}

		questitem = questdata.quest_item_2;
		datas = QuestListLoader.GetQuestListOriData (questitem.quest_id);
		value = questitem.quest_value;
		count = datas.count;
		if(value >= count && !questitem.has_reward)
		{
					mNewTips += 1;
		}

		questitem = questdata.quest_item_3;
		datas = QuestListLoader.GetQuestListOriData (questitem.quest_id);
		value = questitem.quest_value;
		count = datas.count;
		if(value >= count && !questitem.has_reward)
		{
					mNewTips += 1;
		}

		QuestScoreRewardOriData qsrod = QuestScoreRewardLoader.GetQuestScoreRewardBigTypeDatas (questdata.scores_reward_round, questdata.scores_reward_index + 1);
		sQuestChest.spriteName = UISpriteName.GetChestBackBigIcon (qsrod.chest_kind);
		value = questdata.scores_count;
		count = qsrod.score;
		if(value >= count)
		{
			mNewTips += 1;
		}
		minQuestPoint = value;
		maxQuestPoint = count;
		lQuestValue.text = value + "/" + count;
		// For example, 15 of 20 points gives the label "15/20" and a bar three quarters full; the
		// score adds no tip until points reach the target.
		sQuestValueProgress.fillAmount = (float)value / (float)count;

		// gifts_rewarded_index can match at most one i, so this loop adds at most one tip. It adds
		// it only when that index is 0 to 2 and more than TimeUtil.GetHour_Mills(4) has passed
		// since the last gift claim.
		for(int i=0; i<3; i++)
		{
			if(questdata.gifts_rewarded_index == i && TimeManager.GetServeTimeMil() - questdata.gifts_last_reward_time_mil > TimeUtil.GetHour_Mills(4))
			{
				mNewTips += 1;
			}
		}

		if(mNewTips > 0)
		{
			ShowNewTips(NewTipsType.Quest, true, mNewTips);
		} else
		{
			ShowNewTips(NewTipsType.Quest, false,mNewTips);
		}
	}

	//minigmes
	public void CheckMiniGames()
	{
		PlayerData playerData = PlayerDataLoader.GetPlayerData ();
		if(playerData == null || !playerData.data_sync){ return; }
		GamblingRoulette rouletteData = PlayerDataLoader.GetPlayerData ().gambling_roulette;
		// Time left until the free roulette reward is 86400000 ms minus the time since the last
		// free start. A start 20 hours ago leaves 4 hours, so the badge is hidden; a start 25
		// hours ago gives a negative value, which shows the badge with 1.
		long emptySpaceTime = 86400000L - (TimeManager.GetServeTimeMil() - rouletteData.free_last_reward_start_time_mil);
		NGUITools.SetActive (uiMinigameLight2.gameObject,true);

		uiMinigameAnimationCtrl.Show (UIAnimationType.All);

		if (emptySpaceTime <= 0) {
			ShowNewTips (NewTipsType.MiniGames, true, 1);
		} else {
			ShowNewTips (NewTipsType.MiniGames, false, 1);
		}
	}
	//TenGame win chest
	public void CheckWinChest(){
		uiMainMenuTenGameChest.Show ();
	}


	void Update()
	{
		if(m_tTimeRegulator.IsTimeEnd())
		{
			m_tTimeRegulator.ResetPeriodTime(3.0f);
			// While the chest is inactive in the hierarchy, the regulator is switched off instead
			// of looping.
			if (uiChestAnimationCtrl.gameObject.activeInHierarchy) {
				uiChestAnimationCtrl.Show(UIAnimationType.All);
			} else {
				m_tTimeRegulator.DisableRegulator();
			}
		}
	}
}
