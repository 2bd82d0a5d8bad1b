/*
 * Shows the game-mode unlock overlay. It opens the shared Lock_GameMode window and displays its
 * lock texture. When uiLock is unassigned, it is taken from the first child, and the overlay hides
 * itself if none is found. SetPlayAnim starts the unlock animation only once a texture has been
 * set.
 */
using UnityEngine;

public class UI_Level1v1_Unlock : MonoBehaviour {

	public UITexture uiLock;
	
	public void Show()
	{
		NGUITools.SetActive(this.gameObject, true);
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Lock_GameMode, null);
		if( null == uiLock )
		{
			uiLock = this.transform.GetChild(0).GetComponent<UITexture>();
		}
		if( null == uiLock )
		{
			Hide();
			return;
		}
		this.uiLock.mainTexture = UI_Manage.Instance.uiCommon.uiLockGameMode.GetGameModeLockTexture();;
	}
	
	public void Hide()
	{
		NGUITools.SetActive(this.gameObject, false);
	}
	
	public void SetPlayAnim(bool isPlay)
	{
		if( null != uiLock.mainTexture )
		{
            UI_Manage.Instance.uiCommon.uiLockGameMode.PlayerUnLockAnim(isPlay);
		}
	}
	
	public bool IsShowing() {
		return this.gameObject.activeInHierarchy;
	}
}
