/*
 * Arena selection screen that combines a tab strip, a reward list, an entry fee panel for the
 * chosen arena type, and a rules panel. Show always starts on the Classic tab and loads the saved
 * unlock flags from GameDataSave as JSON. It clears the first-entry flag and shows the info hint
 * until the info button has been pressed once. Tab clicks come back through TapClicked, which
 * redraws all three child panels for the new type. Select asks the owning UI_ArenaLevel to show
 * the join dialog. Back may send a limited-time pack unlock request before returning to the game
 * mode screen.
 */
using UnityEngine;
using pb = global::Google.ProtocolBuffers;
using LitJson;
public class UI_ArenaLevel_Select : MonoBehaviour
{
	public UI_ArenaLevel_Select_RewardList uiRewardList;
	public UI_ArenaLevel_Select_Tap uiTap;
	public UI_ArenaLevel_Select_EntryFee uiEntryFee;
	public UI_AnimationCtrl AnimInfoTips;
	public UI_AnimationCtrl uiRuleShowAnim;
	//立马打开需要的ArenaRule数据
	public UIPanel pRule;

	public UIButton btSelect;
	public UIButton btBack;
	public UIButton btnInfo;
	public UIButton btnCloseRules;

	/// <summary>
	/// Default flags, replaced in Show whenever saved JSON exists.
	/// </summary>
	private UnLockGameModeLevel unLockGameModeLevel = new UnLockGameModeLevel();
	private UI_ArenaLevel uiArenaLevel;
	private bool hasSetScale = false;

	private ArenaType arenaType;

	private bool buttonEnable = true;

	// Use this for initialization
	void Start ()
	{
		UIEventListener.Get(btSelect.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btnInfo.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btnCloseRules.gameObject).onClick = ButtonOnClicked;
	}
	
	/// <summary>
	/// 显示
	/// </summary>
	/// <param name="param"></param>
	public void Show (UI_ArenaLevel _uiArenaLevel,object param = null)
	{
		uiArenaLevel=_uiArenaLevel;

		NGUITools.SetActive (gameObject, true);
		// The rules panel starts closed on every Show.
		NGUITools.SetActive (pRule.gameObject, false);
		EnableButtons ();
		ShowWindow (ArenaType.Classic);
		// Without saved data, the in-memory defaults are used and kept.
		if(!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLockLevel())){unLockGameModeLevel=JsonMapper.ToObject<UnLockGameModeLevel>(GameDataSave.ReadGameModeUnLockLevel());}
		// The flag is cleared and saved on the first Show, so later Shows read it as false.
		if(unLockGameModeLevel.isFirstEnterArena){
			unLockGameModeLevel.isFirstEnterArena=false;
			string newJson=JsonMapper.ToJson(unLockGameModeLevel);
			GameDataSave.SaveGameModeUnLockLevel(newJson);
		}
		if(unLockGameModeLevel.isClickArenaInfo==false)
			NGUITools.SetActive(AnimInfoTips.gameObject, true);
		else
			NGUITools.SetActive(AnimInfoTips.gameObject, false);

		UI_Manage.Instance.PushInputEscapeLisener (KeyEscapeClicked);

	}

	/// <summary>
	/// Keeps arenaType in step with the tab on screen, since Select passes it on to the join
	/// dialog.
	/// </summary>
	private void ShowWindow(ArenaType _arenaType){

		arenaType = _arenaType;

		uiTap.Show (this, _arenaType);
		uiRewardList.Show (this, _arenaType);
		uiEntryFee.Show(_arenaType);
		
	}
	
	/// <summary>
	/// 不显示界面
	/// </summary>
	public void Hide (object param)
	{
		DisableButtons ();
		UI_Manage.Instance.PopInputEscapeLisener (KeyEscapeClicked);
		NGUITools.SetActive (gameObject, false);
		
	}
	
	public void EnableButtons ()
	{
		buttonEnable = true;
		btSelect.isEnabled = true;
		btBack.isEnabled = true;
		btnCloseRules.isEnabled = true;
		btnInfo.isEnabled = true;
	}
	
	public void DisableButtons ()
	{
		buttonEnable = false;
		btSelect.isEnabled = false;
		btBack.isEnabled = false;
		btnCloseRules.isEnabled = false;
		btnInfo.isEnabled = false;
	}
	
	/// <summary>
	/// 按下Esc
	/// </summary>
	public void KeyEscapeClicked ()
	{
		if (gameObject.activeInHierarchy && buttonEnable) {
			// Esc closes the rules panel first when it is open, and only otherwise acts as Back.
			if(pRule.gameObject.activeInHierarchy){ButtonOnClicked (btnCloseRules.gameObject);}
			else{
				ButtonOnClicked (btBack.gameObject);
			}
		}
	}

	private void ButtonOnClicked (GameObject button)
	{
		if (button == btBack.gameObject) {
			// Runs before the screen is hidden, and may return early without sending anything.
			SetLimitedTimeBuy();
			MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click);
			UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_ArenaLevel_Hide, null);
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Show,null);
		} else if (button == btSelect.gameObject) {
			MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click);
			uiArenaLevel.ShowJoin(arenaType);
		}else if(button==btnInfo.gameObject){
			MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click);
			// The hint is hidden and isClickArenaInfo saved only on a click while the hint is
			// visible, so the hint stays off on later Shows.
			if(AnimInfoTips.gameObject.activeInHierarchy)
			{
				NGUITools.SetActive(AnimInfoTips.gameObject, false);
				unLockGameModeLevel.isClickArenaInfo = true;
				string newJson=JsonMapper.ToJson(unLockGameModeLevel);
				GameDataSave.SaveGameModeUnLockLevel(newJson);
			}
			NGUITools.SetActive(pRule.gameObject,true);
			uiRuleShowAnim.Show(UIAnimationType.All, null, null);
		}else if (button == btnCloseRules.gameObject) {
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			NGUITools.SetActive(pRule.gameObject,false);
		}
	}

	public void SetLimitedTimeBuy(){
		PlayerData playerData=PlayerDataLoader.GetPlayerData();
		// Nothing is sent while player data is missing or unsynced, or while the player has
		// already joined an arena run.
		if(playerData == null || playerData.data_sync == false){return;}
		if(playerData.arena_data.has_join){return;}
		bool isCoolingDown=false;
		
		switch(playerData.limited_time_buy.arena_pack.pack_state){
		case (int)LimitedTimeBuyCtrl.PackageState.Cooldown:
			// True once the elapsed server time reaches the cooldown length. Example: with start
			// 1000 ms and duration 500 ms, server time 1600 ms gives 600 >= 500, so true; at 1400
			// ms it is false.
			isCoolingDown = (TimeManager.GetServeTimeMil() - playerData.limited_time_buy.arena_pack.pack_cooldown_start_time_mil) >= playerData.limited_time_buy.arena_pack.pack_cooldown_duration_time_mil;
			break;
		case (int)LimitedTimeBuyCtrl.PackageState.Unlocked:
			isCoolingDown=false;
			break;
		case (int)LimitedTimeBuyCtrl.PackageState.SellOut:
			isCoolingDown=true;
			break;
		case (int)LimitedTimeBuyCtrl.PackageState.None:
			isCoolingDown=false;
			break;
		}

		// The unlock request goes out only when that flag is true and arena_high_card is zero or
		// below. Any pack_state value not listed above leaves the flag false.
		if(isCoolingDown && playerData.arena_high_card <= 0){
			NetMgr.Instance.limitedTimeBuyRequest(LimitedTimeBuyCtrl.HandleType.UnlockPackage,LimitedTimeBuyCtrl.PackageType.Arena,0,-1);
		}
	}
	
	public void TapClicked (ArenaType arenaType)
	{
		ShowWindow (arenaType);
	}
	
	public bool IsShowing ()
	{
		return gameObject.activeInHierarchy;
	}
}
