/*
 * Error panel shown when login times out, offering Play Offline or Retry back into the connect
 * screen. Both buttons act only when the panel was opened for LoadingSceneAndConnect; any other
 * type leaves it showing. Unity calls Update only while the panel is active, so the auto-retry
 * check runs only while it is visible.
 */
using UnityEngine;

public class UI_Loading_NetworkError : MonoBehaviour
{
	public UI_Loading			uiLoading;
	public UIButton				btPlayOffline;
	public UIButton				btRetry;

	private LoadingType			whichCallMe;

	private bool 				buttonEnable = true;

	void Start()
	{
		UIEventListener.Get(btPlayOffline.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btRetry.gameObject).onClick = ButtonOnClicked;
	}

	public void Show(LoadingType _whichCallMe)
	{
		whichCallMe		= _whichCallMe;
		NGUITools.SetActive(gameObject, true);
		EnableButtons();
	}

	public void Hide()
	{
		DisableButtons();
		NGUITools.SetActive(gameObject, false);
	}
	
	/// <summary>
	/// A login that succeeds in the background acts like pressing Retry. The panel hides and the
	/// connect screen re-enters Logining, which then sees the success.
	/// </summary>
	void Update()
	{
		if(NetMgr.Instance.M_LoginMgr.GetLoginState() == LoginState.SUCCESS)
		{
			ButtonOnClicked(btRetry.gameObject);
		}
	}
	
	public void EnableButtons()
	{
		buttonEnable = true;
		btPlayOffline.isEnabled = true;
		btRetry.isEnabled		= true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
		btPlayOffline.isEnabled = false;
		btRetry.isEnabled		= false;
	}
	
	private void ButtonOnClicked(GameObject button)
	{
		if(button == btPlayOffline.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			switch(whichCallMe)
			{
			case LoadingType.LoadingSceneAndConnect:
				Hide();
				uiLoading.uiLoadConnect.SetPlayOfflineMode();
				break;
			}
		}
		else if(button == btRetry.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			switch(whichCallMe)
			{
			case LoadingType.LoadingSceneAndConnect:
				Hide();
				uiLoading.uiLoadConnect.SetRetry();
				break;
			}
		}
	}

	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
}
