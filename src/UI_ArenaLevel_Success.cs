/*
 * Result popup with a single OK button. Show registers its Esc handler and plays the open
 * animation, and Hide unregisters the handler. OK, or Esc while the popup is active with its
 * buttons on, hides the arena level screen and opens the arena start screen through UI_Manage
 * messages.
 */
using UnityEngine;
using pb = global::Google.ProtocolBuffers;
public class UI_ArenaLevel_Success : MonoBehaviour
{
	public UI_AnimationCtrl uiAnimationCtrl;
	public UIButton btOK;
	
	private UI_ArenaLevel uiArenaLevel;

	private bool hasSetScale = false;

	private bool buttonEnable = true;


	// Use this for initialization
	void Start ()
	{
		UIEventListener.Get(btOK.gameObject).onClick = ButtonOnClicked;
	}

	/// <summary>
	/// 显示
	/// </summary>
	public void Show (UI_ArenaLevel _uiArenaLevel)
	{
		uiArenaLevel=_uiArenaLevel;
		// The scale is set to one only on the first Show.
		if (!hasSetScale) {
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		NGUITools.SetActive (gameObject, true);
		EnableButtons ();
		UI_Manage.Instance.PushInputEscapeLisener (KeyEscapeClicked);
		uiAnimationCtrl.Show (UIAnimationType.All, null, null);
	}

	/// <summary>
	/// 不显示界面
	/// </summary>
	public void Hide ()
	{
		DisableButtons ();
		UI_Manage.Instance.PopInputEscapeLisener (KeyEscapeClicked);
		NGUITools.SetActive (gameObject, false);
		
	}

	
	public void EnableButtons ()
	{
		buttonEnable = true;
		btOK.isEnabled = true;
	}
	
	public void DisableButtons ()
	{
		buttonEnable = false;
		btOK.isEnabled = false;
	}
	
	/// <summary>
	/// 按下Esc
	/// </summary>
	public void KeyEscapeClicked ()
	{
		if (gameObject.activeInHierarchy && buttonEnable) {
			ButtonOnClicked (btOK.gameObject);
		}
	}
	
	private void ButtonOnClicked (GameObject button)
	{
		if (button == btOK.gameObject) {
			MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click);
			// The arena level screen is hidden first, then the arena start screen is shown.
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ArenaLevel_Hide,null);
			UI_Manage.Instance.HandleMessage (UI_Manage_Message.UMM_ArenaStart_Show,null);
		}
	}

	public bool IsShowing ()
	{
		return gameObject.activeInHierarchy;
	}
}
