/*
 * Holds the account settings UI: fixed prompt strings, a request descriptor, a settings root that
 * picks the offline or normal panel, and the e-mail entry and success windows. The e-mail window's
 * Show stores a GetAcountType, resets the send controls, registers escape and third-token
 * callbacks and sets its labels from the setting type. Send validates the address locally, locks
 * the input, starts a 10 second regulator and issues a token request whose first flag depends on
 * securing versus recovering. OnReceiveResp, or the regulator running out, unlocks the input
 * again. Hide must undo both registrations made by Show.
 */
using UnityEngine;

/// <summary>
/// Display strings for the settings windows. They are static fields rather than constants, so they
/// can be reassigned at run time.
/// </summary>
public class SettingTips
{
	public static string Title_AddEmail = "Add Your E-Mail";
	public static string Describe_AddEmail = "Enter your e-mail address and we'll send you a confirmation code.";
	public static string Title_RecoverEmail = "Recover Account";
	public static string Describe_RecoverEmail = "Enter your e-mail address and which you used to secure your account.";

	public static string Title_AddPhone = "Add Your Phone";
	public static string Describe_AddPhone = "Enter your mobile phone number and we'll send you a confirmation code via SMS.";
	public static string Title_RecoverPhone = "Recover Account";
	public static string Describe_RecoverPhone = "Enter your mobile phone number which you used to secure your account:";

	public static string Describe_EmailCode = "An e-mail was send to:";
	public static string Btn_AddCode_Send = "Secure Your Account";
	public static string Describe_PhoneCode = "An SMS message was send to:";
	public static string Btn_RecoverCode_Send = "Recover Your Account";

	public static string Hint_Recover_Guest_Account_Success = "Restore guest success.";
	public static string Hint_AddEmail = "This e-mail address has been linked with an account.";
	public static string Hint_AddPhone = "This phone number has been linked with an account.";
	public static string Hint_RecoverEmail_None = "We can't find an account linked with this email address.";
	public static string Hint_RecoverEmail_This = "This e-mail address has been linked with this account.";
	public static string Hint_RecoverPhone_None = "We can't find an account linked with this phone number.";
	public static string Hint_RecoverPhone_This = "This phone number has been linked with this account.";
	public static string Hint_Recover_This = "You are already login of this account.";

	public static string Hint_TimeOut = "Connection timed out.";
	public static string Hint_EmailAddress_Error = "Input e-mail address error. Plaease try again.";
	public static string Hint_PhoneNumber_Error = "Input phone number error. Plaease try again.";
	public static string Hint_GuestLonginError = "You are already a Guest.";

	public static string Hint_FaceBookLonginError = "You are already login of Facebook.";
	public static string Hint_FaceBookLonginSuccess = "Login to Facebook success.";
	public static string Hint_FaceBookLonginNone = "Can't find Facebook.";

	public static string WrongCode = "We don't recongnise this code. Please try again.";
}

/// <summary>
/// Describes one settings request: whether the account is being secured or recovered, which account
/// kind, and an address or id carried on to the code window.
/// </summary>
public class GetAcountType
{
	public AcountType acountType;
	public SettingType settingType;
	public string InputCodeInfo;

	public GetAcountType ()
	{

	}	
	
	/// <summary>
	/// InputCodeInfo defaults to empty; HideToInputIdtyWindow may overwrite it with the third-party
	/// account id.
	/// </summary>
	public GetAcountType (SettingType _settingType, AcountType _acountType, string _inputCodeInfo = "")
	{
		acountType = _acountType;
		settingType = _settingType;
		InputCodeInfo = _inputCodeInfo;
	}
}


/// <summary>
/// Settings root. The child windows reach it through MonoInstance&lt;UI_Setting&gt;.instance to
/// open the shared hint, wrong-code and exit windows under uiSettingOthers.
/// </summary>
public class UI_Setting : MonoInstance<UI_Setting>,UIBase
{
	public UI_Setting_Normal uiSettingNormal;
	public UI_Setting_Offline uiSettingOffline;
	public UI_Setting_Others uiSettingOthers;
	
	bool hasSetScale = false;
	
	
	public void Show(object param)
	{
		ClearAllEscape();
		// Scale is forced to one only on the first Show; later shows keep whatever scale has been
		// applied since.
		if(hasSetScale == false)
		{
			this.transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		NGUITools.SetActive(this.gameObject,true);
		// Every child of all three panels is deactivated before one panel is shown, so a window
		// left open last time does not reappear alongside it.
		NGUITools.SetActiveChildren(uiSettingOthers.transform.gameObject,false);
		NGUITools.SetActiveChildren(uiSettingNormal.gameObject,false);
		NGUITools.SetActiveChildren(uiSettingOffline.gameObject,false);
		if(NetMgr.IsOfflineState())
			uiSettingOffline.Show(this);
		else
			uiSettingNormal.Show(this);
	}
	
	public void ClearAllEscape()
	{
		uiSettingNormal.ClearAllEscape();
		uiSettingOffline.ClearAllEscape();
		uiSettingOthers.ClearAllEscape();
	}
	
	public void Hide(object param)
	{
		// Only the normal panel is hidden explicitly; the others simply go inactive along with
		// this object.
		if(uiSettingNormal.IsShowing())
			uiSettingNormal.Hide(null);
		NGUITools.SetActive(this.gameObject,false);
	}
	
	/// <summary>
	/// Enabling and disabling buttons reaches the normal panel only.
	/// </summary>
	public void EnableButtons()
	{
		uiSettingNormal.EnableButtons();
	}
	
	public void DisableButtons()
	{
		uiSettingNormal.DisableButtons();
	}
	
	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
}

public class UI_Setting_AddEmail : BaseWindow
{
	/// <summary>
	/// Send label animation states; each value is the number of dots appended to the send text.
	/// </summary>
	private const int none_dot = 0;
	private const int one_dot = 1;
	private const int two_dot = 2;
	private const int three_dot = 3;
	
	public UI_AnimationCtrl uiAnimationCtrl;
	public UIButton btClose;
	public UIButton btSendEmail;
	public UILabel sendMsgLabel;
	public UILabel sendMsgLabelbg;
	public UILabel lTitle;
	public UILabel lTitlebg;
	public UILabel lDescribe;
	public UIInput InEmailCode;


	public bool isBindThirdAccount = false;

	/// <summary>
	/// isSendingMsg drives the dot animation in Update, and sendingTime accumulates seconds since
	/// the last dot change.
	/// </summary>
	private bool isSendingMsg = false;
	private float sendingTime = 0.0f;
	private int sendingTextState = none_dot;
	
	public UI_Setting_Email_code uiSettingAddEmailCode;
	private string emailCodeStr;
	
	public GetAcountType getAcountType;
	private com.simple.proto.CCPlayer toActUsedWindowSUserData;
	private com.simple.proto.CCThirdAccountItem thirdActItem;
	
	/// <summary>
	/// Timeout clock for a pending request. It is re-enabled with a 10 second period when sending
	/// starts, disabled when sending is re-enabled, and polled every frame in Update.
	/// </summary>
	FlexibleRealTimeRegulator m_tRealtimeRegulator = new FlexibleRealTimeRegulator();

	void Start()
	{
		// Both buttons share ButtonOnClicked, which tells them apart by GameObject.
		UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;		
		UIEventListener.Get(btSendEmail.gameObject).onClick = ButtonOnClicked;
	}
	
	private bool buttonEnable = true;
	public void Show(object param)
	{
		// param must be a GetAcountType, because UpdateState reads its settingType straight away
		// and a null would throw there.
		getAcountType = (GetAcountType)param;
		
		NGUITools.SetActive(this.gameObject,true);
		// Resets the input and send button to idle, in case the window was hidden while a request
		// was still pending.
		OnReceiveResp();
		EnableButtons();
		
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);		
		// Registered here and removed in Hide; the two calls must stay paired.
		UI_Manage.Instance.RegisteredGetThirdToken(GetCode);
		
		UpdateState();
		uiAnimationCtrl.Show(UIAnimationType.All);
	}
	
	public void UpdateState()
	{
		// The input is cleared on every show. Setting types other than the two cases keep whatever
		// labels were set last.
		InEmailCode.value = string.Empty;
		switch (getAcountType.settingType) {
		case SettingType.SecureAccount:
			SetLableValue(SettingTips.Title_AddEmail,SettingTips.Describe_AddEmail);
			break;
		case SettingType.Recover:
			SetLableValue(SettingTips.Title_RecoverEmail, SettingTips.Describe_RecoverEmail);
			break;
		}
	}
	
	public void SetLableValue(string Title,string Descrise)
	{
		lTitle.text = Title;
		lTitlebg.text = Title;
		lDescribe.text = Descrise;
	}
	
	public virtual void OnSubmit()
	{
		if (!CheckCodeLocal()) {
			
		}
	}
	
	public void OnChange()
	{
	}
	
	private bool CheckCodeLocal()
	{
		emailCodeStr = InEmailCode.label.text;
		if (!emailCodeStr.Contains("@") || !emailCodeStr.Contains(".")
			|| System.Text.RegularExpressions.Regex.Matches(emailCodeStr,"@").Count > 1) {
			MonoInstance<UI_Setting>.instance.uiSettingOthers.uiSettingHint.Show(new HintInfo(HintType.LinkAccount,emailCodeStr,SettingTips.Hint_EmailAddress_Error));		
			return false;
		}
		if(PlayerDataLoader.GetAccountData().IsSameEmail(emailCodeStr))
		{
			switch(getAcountType.settingType){
				case SettingType.Recover:
					MonoInstance<UI_Setting>.instance.uiSettingOthers.uiSettingHint.Show(new HintInfo(HintType.LinkAccount,emailCodeStr,SettingTips.Hint_Recover_This));		
					break;
				case SettingType.SecureAccount:
					MonoInstance<UI_Setting>.instance.uiSettingOthers.uiSettingHint.Show(new HintInfo(HintType.LinkAccount,emailCodeStr,SettingTips.Hint_RecoverEmail_This));		
					break;
			}
			
			return false;
		}
		return true;
	}
	
	public void ShowWrongCode(){
		MonoInstance<UI_Setting>.instance.uiSettingOthers.uiSettingWrongCode.Show(string.Empty);
	}
	
	public void Hide(object param)
	{
		// Undoes the token registration and escape listener pushed in Show.
		UI_Manage.Instance.UnregisteredGetThirdToken(GetCode);
		
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(this.gameObject,false);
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
	
	public void ClearAllEscape()
	{
		UI_Manage.Instance.RemoveAllInputEscapeLisener(KeyEscapeClicked);
	}
	
	public void KeyEscapeClicked()
	{
		// Escape acts as the close button only while the window is visible and its buttons are
		// enabled.
		if(gameObject.activeInHierarchy && buttonEnable)
		{
			ButtonOnClicked(btClose.gameObject);
		}
	}

	public void GetCode()
	{
		ThirdAccountInfo.SyncGetThirdTokenResponse(OnlineData.ccGetThirdTokenResponse);
	}
	
	public void OnReceiveResp()
	{
		SetSendEnable();
	}
	
	public void HideToShowAccountUsedWindow(com.simple.proto.CCPlayer sUserData)
	{
		// When expectedRunnable is set, the window stays open and the player data is not stored.
		if(expectedRunnable !=null)
			return;
		toActUsedWindowSUserData = sUserData;
		Hide (null);
	}
	
	/// <summary>
	/// Passes the third-party item to the code window. When the item carries an id, that id
	/// replaces InputCodeInfo on the same GetAcountType object before it is handed to the code
	/// window.
	/// </summary>
	public void HideToInputIdtyWindow(bool isBindAct,com.simple.proto.CCThirdAccountItem thirdActItem)
	{
		this.thirdActItem = thirdActItem;
		uiSettingAddEmailCode.ccThirdAccountItem = thirdActItem;
		if(thirdActItem.HasId)
			getAcountType.InputCodeInfo = thirdActItem.Id;
		uiSettingAddEmailCode.Show(getAcountType);
		Hide(null);
	}
	
	/// <summary>
	/// Locks input by disabling the field's collider, grays and disables the send button, restarts
	/// the 10 second timeout, and starts the dots at one.
	/// </summary>
	private void SetSendingState()
	{
		isSendingMsg = true;
		InEmailCode.collider.enabled = false;
		btSendEmail.isEnabled = false;
		btSendEmail.GetComponent<UISprite>().color = Color.gray;
		
		m_tRealtimeRegulator.ReEnableRegulator();
		m_tRealtimeRegulator.ResetPeriodTime(10f);
		
		sendingTime = 0;
		SetSendingText(one_dot);
	}
	
	private void SetSendEnable()
	{
		isSendingMsg = false;
		InEmailCode.collider.enabled = true;
		btSendEmail.isEnabled = true;
		btSendEmail.GetComponent<UISprite>().color = Color.white;
		
		m_tRealtimeRegulator.DisableRegulator();
		

		sendingTextState = none_dot;
		SetSendingText(none_dot);
	}
	
	void Update(){
		UpdateSendText();

		// After 10 seconds without OnReceiveResp, a connection-failed tip is shown and the
		// controls return to idle, which also disables the regulator.
		if(m_tRealtimeRegulator.IsTimeEnd())
		{
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show,new UITipParam(TipTitleType.Tips,TipButtonType.Cancel,CommonHints.ConnectFailed,string.Empty));
			OnReceiveResp();
		}
	}
	private void UpdateSendText()
	{
		if(isSendingMsg)
		{
			// The gray tint is reapplied every frame while sending.
			btSendEmail.GetComponent<UISprite>().color = Color.gray;
			sendingTime += Time.deltaTime; 
			const float showTime = 0.8f;
			// Every 0.8 s the dots advance 1, 2, 3, then back to 1, so at 60 fps each step lasts
			// about 48 frames. The timer restarts at zero, dropping any overshoot. none_dot
			// matches no case, but sending always begins at one_dot.
			if(sendingTime>= showTime)
			{
				sendingTime = 0;
				
				switch (sendingTextState) {
				case one_dot:
					SetSendingText(two_dot);
					break;
				case two_dot:
					SetSendingText(three_dot);
					break;
				case three_dot:
					SetSendingText(one_dot);
					break;
				}
			}
		}
	}
	/// <summary>
	/// Builds the label text and writes it to both the label and its background copy.
	/// </summary>
	private void SetSendingText(int textState)
	{
		sendingTextState = textState;
		string text ="Send E-Mail";
		switch (textState)
		{
		case none_dot:
			break;
		case one_dot:
			text+= " .";
			break;
		case two_dot:
			text+= " . .";
			break;
		case three_dot:
			text+= " . . .";
			break;
		}
		sendMsgLabel.text = text;
		sendMsgLabelbg.text = text;
	}
	
	void ButtonOnClicked(GameObject button)
	{
		if(button == btClose.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
			// Close opens the exit confirmation instead of hiding this window directly.
			MonoInstance<UI_Setting>.instance.uiSettingOthers.uiSettingExitHint.Show(null);
		}
		if(button == btSendEmail.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			string email = InEmailCode.label.text;
			if(CheckCodeLocal())
			{
				SetSendingState();
				// SecureAccount passes true as the first argument and Recover passes false. Other
				// setting types lock the input without sending anything, until the regulator times
				// out.
				switch (getAcountType.settingType){
				case SettingType.SecureAccount:
					NetMgr.Instance.GetThirdTokenRequest(true, (int)AcountType.Email, email, string.Empty);
					break;
				case SettingType.Recover:
					NetMgr.Instance.GetThirdTokenRequest(false, (int)AcountType.Email, email, string.Empty);
					break;
				}
			}
		}
	}
	
	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
}

/// <summary>
/// Result window that shows a code string; closing it hides the window and then calls
/// GameCtrl.ShowRestart.
/// </summary>
public class UI_Setting_AddEmail_Success : MonoBehaviour
{
	public UI_AnimationCtrl uiAnimationCtrl;
	public UIButton btClose;
	public UILabel lCode;
	bool hasSetScale = false;
	
	void Start()
	{
		UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
	}
	
	private bool buttonEnable = true;
	/// <summary>
	/// _sCode defaults to empty and is written to lCode as given.
	/// </summary>
	public void Show(string _sCode = "")
	{
		NGUITools.SetActive(this.gameObject,true);
		EnableButtons();
		
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
		
		lCode.text = _sCode;
		
		uiAnimationCtrl.Show(UIAnimationType.All);
	}
	
	public void UpState()
	{
	}

	public void Hide(object param)
	{
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(this.gameObject,false);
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
	
	public void ClearAllEscape()
	{
		UI_Manage.Instance.RemoveAllInputEscapeLisener(KeyEscapeClicked);
	}
	
	public void KeyEscapeClicked()
	{
		// Escape acts as close only while the window is visible and its buttons are enabled.
		if(gameObject.activeInHierarchy && buttonEnable)
		{
			ButtonOnClicked(btClose.gameObject);
		}
	}
	
	
	void ButtonOnClicked(GameObject button)
	{
		if(button == btClose.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
			Hide(null);
			GameCtrl.ShowRestart();
		}
	}
	
	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
}
