/*
 * Fills the main menu's player panel with the name, trophy icon, comma-formatted trophy count and
 * avatar, and sets the badges on the daily and player-info buttons. Each text is written to a
 * label and its "bg" twin, so the two always match. Clicks go through UI_Manage: the daily button
 * opens the daily bonus screen or its free-gift variant, and the info button opens the player info
 * screen.
 */
using UnityEngine;

public class FBInfo
{
	public string name;
	public string id;
}

public class UI_MainMenu_PlayerInfo : MonoBehaviour
{
	public UIButton btDaily;
	
	public UISprite sDailyNewTips;
	public UILabel lDailyNewTips;

	public UIButton btPlayerinfo;

	public UISprite sAchieveNewTips;
	public UILabel lAchieveNewTips;

	public UISprite sTrophy;

	public UILabel lPlayerName;
	public UILabel lPlayerNamebg;

	public UILabel lPlayerCup;
	public UILabel lPlayerCupbg;

	/// <summary>
	/// Cached player data. GetPlayerInfo reads it without reloading, so UpdateState, GetDaily or
	/// GetFreeVideo must have run before it.
	/// </summary>
	PlayerData playerData ;

	public PlayerHeadShow playerHeadShow;

	void Start ()
	{
		UIEventListener.Get(btDaily.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btPlayerinfo.gameObject).onClick = ButtonOnClicked;
	}
	
	public void Show()
	{
		NGUITools.SetActive(gameObject, true);
		UpdateState();
		UpdateSelfAvatar ();
	}

	public void Hide()
	{
	}

	public void UpdateState()
	{
		playerData = PlayerDataLoader.GetPlayerData ();
		// The trophy icon follows the player's current challenge group.
		sTrophy.spriteName = UISpriteName.GetTrophyLogo(playerData.GetCurChallengeGroup());
		if (!playerData.account.IsBindFB ()) {
			SetPlayerName(playerData.name);
		} else {
			SetPlayerName(playerData.name);
		}

		lPlayerCup.text = StringCtrl.NumberFormatToStringComma(playerData.get_trophy);
		lPlayerCupbg.text = StringCtrl.NumberFormatToStringComma(playerData.get_trophy);
	}

	public void SetPlayerName(string namestr){
		lPlayerName.text = namestr;
		lPlayerNamebg.text = namestr;
		}
	private void UpdateSelfAvatar(){
		playerHeadShow.UpdateSelfAvatar ();
	
	}

	public void ShowNewTips(NewTipsType newTipsType,bool isShow,int num = 1)
	{
		switch (newTipsType) {
		case NewTipsType.Achievement:
			ShowNewAchieve (isShow,num);
			break;
		case NewTipsType.Daily:
			ShowNewDaily (isShow, num);
			break;
		// All gives both badges the same visibility and the same count.
		case NewTipsType.All:
			ShowNewAchieve (isShow,num);
			ShowNewDaily (isShow, num);
			break;
		default:
			break;
		}
	}
	public void ShowNewDaily(bool isShow, int num = 1)
	{
		NGUITools.SetActive(sDailyNewTips.gameObject,isShow);
		lDailyNewTips.text = num.ToString();
	}
	public void ShowNewAchieve(bool isShow, int num = 1)
	{
		NGUITools.SetActive(sAchieveNewTips.gameObject,isShow);
		lAchieveNewTips.text = num.ToString();
	}
	public void GetDaily()
	{
		playerData = PlayerDataLoader.GetPlayerData ();
		UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_DailyBonus_Show, 
			new DailyAndFreeGiftData (ShowDailyOrFreeGift.Daily,playerData.id));
	}

	public void GetFreeVideo()
	{
		playerData = PlayerDataLoader.GetPlayerData ();
		UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_DailyBonus_Show, 
			new DailyAndFreeGiftData (ShowDailyOrFreeGift.FreeGift,playerData.id));
	}
	
	public void GetPlayerInfo()
	{
		UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_PlayerInfo_Show,
			new UserHeadData (playerData.id, playerData.account.social_facebook_id));
	}
	
	private void ButtonOnClicked(GameObject button)
	{
		MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click, 1f, 1f, false);
		if(button == btDaily.gameObject)
		{
			SevenDailyBonus sevenDailyBonus = PlayerDataLoader.GetPlayerData().seven_daily_bonus;
			// The daily bonus opens when at least 86400000 ms have passed since the last bonus day
			// started. For example, 23 hours after that start, the free-gift variant opens
			// instead.
			if(TimeManager.GetServeTimeMil() - sevenDailyBonus.last_bonus_day_start_time_mil >= 86400000L)
			{
				GetDaily();
			} else
			{
				GetFreeVideo();
			}
		}
		if(button == btPlayerinfo.gameObject)
		{
			GetPlayerInfo();
		}
	}
}
