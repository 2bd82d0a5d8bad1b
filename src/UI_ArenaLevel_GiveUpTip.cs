/*
 * Confirmation popup for quitting the current arena run. Show activates it, registers its Esc
 * handler with UI_Manage and plays the open animation; Hide unregisters the handler and
 * deactivates it. Close and Cancel only hide the popup. Give Up disables every button and sends a
 * give-up request for the player's current arena type. Esc takes the Close path.
 */
using UnityEngine;
using pb = global::Google.ProtocolBuffers;
public class UI_ArenaLevel_GiveUpTip : MonoBehaviour
{
	public UI_AnimationCtrl uiAnimationCtrl;
	public UIButton btCancel;
	public UIButton btClose;
	public UIButton btGiveUp;

	private bool hasSetScale = false;

	private bool buttonEnable = true;


	// Use this for initialization
	void Start ()
	{
		UIEventListener.Get(btCancel.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btGiveUp.gameObject).onClick = ButtonOnClicked;
	}

	/// <summary>
	/// 显示
	/// </summary>
	/// <param name="param"></param>
	public void Show (object param)
	{
		// The scale is forced to one only on the first Show; later Shows leave the transform scale
		// untouched.
		if (!hasSetScale) {
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		NGUITools.SetActive (gameObject, true);
		EnableButtons ();
		// Pushed here and popped in Hide, so the two calls must stay paired.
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
		btCancel.isEnabled = true;
		btClose.isEnabled = true;
		btGiveUp.isEnabled = true;
	}

	public void DisableButtons ()
	{
		buttonEnable = false;
		btCancel.isEnabled = false;
		btClose.isEnabled = false;
		btGiveUp.isEnabled = false;
	}

	/// <summary>
	/// 按下Esc
	/// </summary>
	public void KeyEscapeClicked ()
	{
		// Because of the buttonEnable check, Esc does nothing after Give Up has disabled the
		// buttons, and only Show turns them back on.
		if (gameObject.activeInHierarchy && buttonEnable) {
			ButtonOnClicked (btClose.gameObject);
		}
	}

	private void ButtonOnClicked (GameObject button)
	{
		if (button == btClose.gameObject) {
			MusicCtrl.Instance.PlayEffectSound (soundEffect.main_close);
			Hide ();
		}
		if (button == btCancel.gameObject) {
			MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click);
			Hide ();
		}
		if(button == btGiveUp.gameObject){
			MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click);
			// The popup stays visible with its buttons off while the request is out; this class
			// re-enables them only in Show.
			DisableButtons();
			ArenaData data=PlayerDataLoader.GetPlayerData().arena_data;
			NetMgr.Instance.ArenaGiveUpRequest(data.arena_type);
		}
	}

	public bool IsShowing ()
	{
		return gameObject.activeInHierarchy;
	}
}
