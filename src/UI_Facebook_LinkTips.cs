/*
 * Shows a spinning loader while it sends the Facebook credentials to the server and handles the
 * reply. Show registers RestoreCureCode and LinkCureCode with UI_Manage. It then sends a restore
 * request when isLink is true, or a link request otherwise. Each send arms
 * m_tMaxWaitingTimeRegulator for 5 seconds, and Update resends whenever it runs out, until a
 * response handler disables it. A link response with result 2 and item type 0 is followed by a
 * restore request. A restore response with type 0 and result 0 hands the returned player to
 * ShowAttention. Hide undoes the registrations.
 */
using UnityEngine;

public class UI_Facebook_LinkTips : MonoBehaviour
{
	public UIButton btClose;
	public UISprite sLoading;
	private UI_FacebookLogin uiFacebookLogin;
	private FaceBookInfo facebookInfo;
	bool hasReponse;
	bool isLinkRequest;
	bool hasSetScale = false;
	private bool isLoading = false;
	/// <summary>
	/// Degrees per second of spin. At 50 frames per second that is 400 × 0.02 = 8 degrees per
	/// frame.
	/// </summary>
	private float speed = 400;
	public FlexibleTimeRegulator m_tMaxWaitingTimeRegulator = new FlexibleTimeRegulator();
	private bool buttonEnable = true;

	void Start()
	{
		UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
	}
	public void Show(UI_FacebookLogin _uiFacebookLogin)
	{
		uiFacebookLogin = _uiFacebookLogin;
		facebookInfo = uiFacebookLogin.facebookInfo;
		NGUITools.SetActive(gameObject, true);
		EnableButtons();
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
		sLoading.fillAmount = 1;
		isLoading = true;
		// Cleared before the first send. If both id and token are empty, no request goes out, the
		// timer stays off and the loader spins until the view is closed.
		m_tMaxWaitingTimeRegulator.DisableRegulator();
		UI_Manage.Instance.RegisteredRestoreAccount(RestoreCureCode);
		UI_Manage.Instance.RegisteredLinkThirdAccount(LinkCureCode);
		
		RecoverAccountLoginFacebookCallBack(facebookInfo.facebookid, facebookInfo.facebookToken , facebookInfo.facebookName , facebookInfo.isLink);
	}
	
	void Update()
	{
		
		if (isLoading)
		{
			Vector3 tEulerAngles = sLoading.transform.localRotation.eulerAngles;
			// Subtracting from z turns the loader the same direction every frame, scaled by frame
			// time.
			sLoading.transform.localRotation = Quaternion.Euler(tEulerAngles.x , tEulerAngles.y, tEulerAngles.z - Time.deltaTime * speed);
		}
		
		// A retry reuses isLinkRequest, which a link response may already have switched to true so
		// that retries become restore requests.
		if (m_tMaxWaitingTimeRegulator.IsTimeEnd())
		{
			m_tMaxWaitingTimeRegulator.ResetPeriodTime(5f);
			RecoverAccountLoginFacebookCallBack(facebookInfo.facebookid, facebookInfo.facebookToken,facebookInfo.facebookName, isLinkRequest);
		}
	}
	
	
	public void Hide(object param)
	{
		sLoading.fillAmount = 1;
		isLoading = false;
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		
		UI_Manage.Instance.UnregisteredRestoreAccount(RestoreCureCode);
		UI_Manage.Instance.UnregisteredLinkThirdAccount(LinkCureCode);
		NGUITools.SetActive(gameObject, false);
	}
	
	public void EnableButtons()
	{
		buttonEnable = true;
		btClose.isEnabled = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
		btClose.isEnabled = false;
	}
	
	
	public void KeyEscapeClicked() 
	{
		if(gameObject.activeInHierarchy && buttonEnable)
		{
			ButtonOnClicked(btClose.gameObject);
		}
	}
	
	private void ButtonOnClicked(GameObject button)
	{
		if (button == btClose.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			Hide(null);
			// Closing hides this view and then the parent login panel.
			uiFacebookLogin.Hide(null);
		}
	}
	
	void LinkCureCode()
	{
		com.simple.proto.CCLinkThirdAccountResponse ccLinkThirdAccountResponse = OnlineData.ccLinkThirdAccountResponse;
		// Any link response stops the retry timer before it is handled.
		m_tMaxWaitingTimeRegulator.DisableRegulator();
		if (ccLinkThirdAccountResponse.Result == 2)
		{
			PlayerDataLoader.GetPlayerData().UpdateThirdAccount(ccLinkThirdAccountResponse.Account);
			if (ccLinkThirdAccountResponse.Item.Type == 0)
			{
				// Setting isLinkRequest before arming the timer makes a timeout resend the restore
				// request rather than the link request.
				isLinkRequest = true;
				NetMgr.Instance.RestoreAccountRequest(0, facebookInfo.facebookid, facebookInfo.facebookToken, isLinkRequest, facebookInfo.facebookName);
				m_tMaxWaitingTimeRegulator.ResetPeriodTime(5f);
				// Returning here keeps this response away from the sync below; the restore reply
				// is handled in RestoreCureCode.
				return;
			}
		}
		
		if ((ccLinkThirdAccountResponse.Result == 0) && (ccLinkThirdAccountResponse.Item.Type == 0))
		{
			Flurry.FlurryLog_Account(Flurry.AccountEventType_Link, Flurry.AccountValue_facebook, true);           
		}
		
		// Every link response that did not return above is passed to ThirdAccountInfo.
		ThirdAccountInfo.SyncLinkThirdAccountResp(ccLinkThirdAccountResponse);
	}
	
	void RestoreCureCode()
	{
		com.simple.proto.CCRestoreAccountResponse ccRestoreAccountResponse = OnlineData.ccRestoreAccountResponse;
		m_tMaxWaitingTimeRegulator.DisableRegulator();
		// Responses with any other item type are ignored, though the timer above has already been
		// disabled.
		if (ccRestoreAccountResponse.Item.Type == 0)
		{
			if (ccRestoreAccountResponse.Result == 0)
			{
				Hide(null);
                uiFacebookLogin.ShowAttention(ccRestoreAccountResponse.Player);
            }
			else
			{
				ThirdAccountInfo.SyncRestoreAccountResponse(ccRestoreAccountResponse);
			}
		}
	}
	public void RecoverAccountLoginFacebookCallBack(string fbId, string fbToken , string fbName,bool isLink)
	{
		// A request is sent when either the id or the token is non-empty. Only then is the
		// 5-second retry armed.
		if (!string.IsNullOrEmpty(fbId) || !string.IsNullOrEmpty(fbToken))
		{
			if(isLink)
			{
				NetMgr.Instance.RestoreAccountRequest(0, fbId,fbToken, true,fbName);
			}else
			{
				NetMgr.Instance.LinkThirdAccountRequest(0, fbId, fbToken, true ,fbName);
			}
			// Records which request kind went out, so Update resends the same kind.
			isLinkRequest = isLink;
			m_tMaxWaitingTimeRegulator.ResetPeriodTime(5f);
		}
	}
	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
}
