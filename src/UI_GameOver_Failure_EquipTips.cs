/*
 * Shows the tip that sends a losing player to the equipment screen, as a child of a
 * UI_GameOver_ShowTip that it closes on either button. Show records in saved JSON that the tip has
 * been shown, enables the buttons, plays the opening animation and pushes an escape listener; Hide
 * reverses the listener and button state. Escape acts like the close button.
 */
using UnityEngine;

public class UI_GameOver_Failure_EquipTips : MonoBehaviour
{
	//menu
	private UI_GameOver_ShowTip uiGameOverShowTip;
	public UIButton btnClose;
	public UIButton btnplay;
	public UI_AnimationCtrl uiAnimationCtrl;

	private bool hasSetScale;
	private UnLockGameModeLevel unLockGameModeLevel = new UnLockGameModeLevel ();

	private bool buttonEnable = true;
	#region 初始化
	void Start()
	{
		UIEventListener.Get(btnClose.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btnplay.gameObject).onClick = ButtonOnClicked;
	}
	#endregion
	
	#region 显示隐藏
	public void Show(object param)
	{
		// Returns early when already showing, so a second Show pushes no second escape listener
		// and writes no second save.
		if (isShowing ())return;
		if (param == null)return;
		
		if (!hasSetScale)
		{
			this.transform.localScale = Vector3.one;
			hasSetScale = true;
		}

		// The parent is kept so both buttons can close the whole tip container.
		uiGameOverShowTip = (UI_GameOver_ShowTip)param;
		NGUITools.SetActive (gameObject, true);

		// Without saved data, the default UnLockGameModeLevel created with the field is used, so
		// the flag is still saved.
		if (!string.IsNullOrEmpty (GameDataSave.ReadGameModeUnLockLevel ())) {

			unLockGameModeLevel = LitJson.JsonMapper.ToObject<UnLockGameModeLevel>(GameDataSave.ReadGameModeUnLockLevel());
		}
		// Reads the saved state, sets the flag and writes it back, so other fields in the saved
		// JSON survive.
		unLockGameModeLevel.isHaveShowFailureEquip = true;
		string json = LitJson.JsonMapper.ToJson(unLockGameModeLevel);
		GameDataSave.SaveGameModeUnLockLevel (json);

	
		//启用
		EnableButtons();
		uiAnimationCtrl.Show (UIAnimationType.All,null,null);
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
	}
	
	public void Hide(object param)
	{
		//禁用
		DisableButtons();

		NGUITools.SetActive (gameObject, false);
		//弹出监听escape建
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
	}
	
	public void EnableButtons()
	{
		buttonEnable = true;
		btnClose.isEnabled = true;
		btnplay.isEnabled = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
		btnClose.isEnabled = false;
		btnplay.isEnabled = false;

	}
	/// <summary>
	/// Escape is handled as a click on the close button, but only while active and enabled.
	/// </summary>
	public void KeyEscapeClicked()
	{
		if (gameObject.activeInHierarchy && buttonEnable)
		{
			ButtonOnClicked(btnClose.gameObject);
		}
	}
	#endregion
	
	#region 按钮处理
	private void ButtonOnClicked(GameObject button)
	{
		if (button == btnClose.gameObject) 
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
			uiGameOverShowTip.Hide(null);
		}
		
		if (button == btnplay.gameObject)
		{   
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			// Leaves the PvP room and logs the guide step before loading the UI scene in the
			// equipment entry state.
			NetMgr.Instance.PvpLeaveRoomRequest();
			Flurry.FlurryLog_GuideAB (Flurry.GuideType_Step, Flurry.GuideValue_Equip_ByFailue, false);
			GameCtrl.LoadUIScene(EnterUIState.from_game_over_show_equip);
			uiGameOverShowTip.Hide(null);
		}

	}
	#endregion
	
	#region 方法
	public bool isShowing()
	{
		return  gameObject.transform.gameObject.activeInHierarchy;
	}
	#endregion
}
