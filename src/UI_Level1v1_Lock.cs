/*
 * Shows the level lock overlay: it activates itself, opens the shared Lock_GameLevel window, and
 * only then displays that window's model texture.
 */
using UnityEngine;

public class UI_Level1v1_Lock : MonoBehaviour {

	public UITexture uiLock;

	public void Show()
	{
		NGUITools.SetActive(this.gameObject, true);
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Lock_GameLevel, null);
		this.uiLock.mainTexture = UI_Manage.Instance.uiCommon.uiLockGameLevel.GetModelTexture();;
	}
	
	public void Hide()
	{
		NGUITools.SetActive(this.gameObject, false);
	}
	
	public bool IsShowing() {
		return this.gameObject.activeInHierarchy;
	}
}
