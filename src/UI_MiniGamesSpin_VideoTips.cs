/*
 * Popup with a Play and a Close button that offers a video to the spin screen. Show activates the
 * popup and its animation, enables the buttons, pushes an escape listener and plays the animation.
 * Hide disables the buttons, pops the listener and deactivates the popup. Play shows a tip instead
 * when no video is available, and otherwise calls uiMiniGamesSpin.PlayerVideo and hides. Close
 * calls CloseFreeVideo and hides. uiMiniGamesSpin and ui_AnimationCtrl are hidden from the
 * inspector, so they have to be assigned in code before Show.
 */
using UnityEngine;
using System;

public class UI_MiniGamesSpin_VideoTips : MonoBehaviour {
	public UIButton btnPlay;
	public UIButton btnClose;

	[HideInInspector]
	public UI_MiniGames_Spin uiMiniGamesSpin;
	[HideInInspector]
	public UI_AnimationCtrl	ui_AnimationCtrl;
	
	private bool hasSetScale = false;
	/// <summary>
	/// Mirrors the buttons' enabled state so that KeyEscapeClicked can ignore escape while the
	/// buttons are disabled.
	/// </summary>
	private bool buttonEnable = true;
	
	void Start () {
		UIEventListener.Get(btnPlay.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btnClose.gameObject).onClick = ButtonOnClicked;
	}

	public void Show(object Param)
	{
		if (!hasSetScale)
		{
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		//打开UI部分，同时也激活动画部分
		NGUITools.SetActive(ui_AnimationCtrl.gameObject, true);
		NGUITools.SetActive(gameObject, true);
		EnableButtons();
		// This is paired with the Pop in Hide, which builds a new delegate for the same method and
		// instance. Under C# delegate equality that delegate compares equal to this one.
		UI_Manage.Instance.PushInputEscapeLisener(new UI_Manage.InputEscapeLisener(KeyEscapeClicked));
		ui_AnimationCtrl.Show(UIAnimationType.All);
	}
	
	public void Hide(object param)
	{
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(new UI_Manage.InputEscapeLisener(KeyEscapeClicked));
		NGUITools.SetActive(gameObject, false);
	}

	//打开按钮的交互
	public void EnableButtons()
	{
		buttonEnable = true;
		btnPlay.isEnabled = true;
		btnClose.isEnabled = true;
	}
	
	//关闭按钮的交互
	public void DisableButtons()
	{
		buttonEnable = false;
		btnPlay.isEnabled = false;
		btnClose.isEnabled = false;
	}
	
	public void KeyEscapeClicked()
	{
		// Escape acts only while the popup is active and its buttons are enabled. It is routed
		// through the Close path, so it has the same sound and callback.
		if( gameObject.activeInHierarchy && buttonEnable )
		{
			ButtonOnClicked(btnClose.gameObject);
		}
	}

	#region ButtonOnClicked
	
	private void ButtonOnClicked(GameObject button)
	{
		if (button == btnPlay.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click,1,1,false);
			if( !Platform.isVideoAvailable(false))
			{
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips,
				                                                                                 TipButtonType.Ok,
				                                                                                 "Sorry, there aren't any videos available right now. Please try again later!", 
				                                                                                 String.Empty));
				// Returning here leaves the popup open with its buttons enabled, so the player can
				// retry or close.
				return;
			}
			// The spin screen is notified before Hide runs, while this popup is still active.
			uiMiniGamesSpin.PlayerVideo();
			Hide (null);
		}
		if (button == btnClose.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close,1,1,false);
			uiMiniGamesSpin.CloseFreeVideo();
			Hide(null);

		}
	}

	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
	#endregion
}
