/*
 * A window for adding or recovering a phone number: the user picks a country dialing code from a
 * scrollable list, types a digits-only number, and asks the server for a verification code. Show
 * must run first, because it stores the GetAcountType that picks the title text and the request
 * flag, and sets the default country. While a request is pending, the send button is locked, its
 * label animates dots, and a 10-second regulator shows a connection-failed tip and unlocks the
 * button if nothing arrives. HideToInputIdtyWindow then passes the returned account item to the
 * code-entry window and hides this one. ClickContactUsData is a small record that the contact
 * popup serializes to JSON.
 */
using UnityEngine;
using System;
using System.Text;
using System.Security.Cryptography;
using com.simple.proto;
using DG.Tweening;

/// <summary>
/// 添加手机号码界面
/// </summary>
public class UI_Setting_AddPhone : BaseWindow
{
	/// <summary>
	/// Dot counts for the animated "Send SMS" label; sendingTextState holds one of these four
	/// values.
	/// </summary>
	const int none_dot = 0;
	const int one_dot = 1;
	const int two_dot = 2;
	const int three_dot = 3;

	/// <summary>
	/// Maximum number of digits. It is used as the input's characterLimit, as the index cutoff in
	/// OnValidateText, and as the upper bound in LocalCheckPhoneNumRight.
	/// </summary>
	const int phone_no_max_num = 15;

	public UI_AnimationCtrl uiAnimationCtrl;

	public UIButton btClose;
	public UIButton btSendPhone;
	public UILabel sendMsgLabel;
	public UILabel sendMsgLabelbg;

	public UILabel lTitle;
	public UILabel lTitlebg;
	public UILabel lDescribe;
	public GameObject popBtnGo;
	public GameObject popIcon;
	public UILabel lpopShow;
	public GameObject popContentGo;
	public UIScrollView scrollView;
    public UIInput InPhoneCode;
    public UI_Setting_Email_code uiSettingAddEmailCode;

	/// <summary>
	/// True from SetSendingState until SetSendEnable; while true, further send clicks are ignored
	/// and UpdateSendText animates the label.
	/// </summary>
	bool isSendingMsg = false;

	/// <summary>
	/// The selected country. Show sets it from Platform.country and OnClickRegionItem replaces it;
	/// its GetRealIDD prefix is put in front of the typed digits to form the full number.
	/// </summary>
	IDDCfgData iddCfgData;
    
	public UIWrapContentEx wrapContentEx;

    /// <summary>
    /// Armed for 10 seconds by SetSendingState and disabled by SetSendEnable; Update polls it for
    /// the timeout.
    /// </summary>
    FlexibleRealTimeRegulator m_tRealtimeRegulator = new FlexibleRealTimeRegulator();
    public bool isBindThirdAccount = false;
	
	/// <summary>
	/// Seconds since the last dot change; it is reset to 0 on each 0.8-second step and when sending
	/// starts.
	/// </summary>
	float sendingTime = 0.0f;
	int sendingTextState = none_dot;
	
	/// <summary>
	/// Lets the escape key act only while the buttons are enabled.
	/// </summary>
	bool buttonEnable = true;

	public GetAcountType getAcountType;

	void Awake()
	{
		wrapContentEx.onInitializeItem = OnInitializeItem;
		// Validation is None, so filtering comes only from OnValidateText, which accepts digits
		// and rejects anything at index 15 or beyond.
		InPhoneCode.onValidate = OnValidateText;
        InPhoneCode.keyboardType = UIInput.KeyboardType.NumberPad;
        InPhoneCode.validation = UIInput.Validation.None;
        InPhoneCode.characterLimit = phone_no_max_num;
	}
	void Start()
	{
        UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btSendPhone.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(popBtnGo.gameObject).onClick = ButtonOnClicked;
	}
	bool hasSetScale = false;
	float timeAccu = 0.0f;
	/// <summary>
	/// 显示界面
	/// </summary>
	/// <param name='param'>
	/// 参数。
	/// </param>
	public void Show(object param)
	{
        // param must be a GetAcountType; anything else throws here. Setting types other than
        // Recover and SecureAccount leave isBindThirdAccount at its previous value.
        getAcountType = (GetAcountType)param;
		if(getAcountType.settingType == SettingType.Recover){
			isBindThirdAccount = false;//找回账号手机
		}else if(getAcountType.settingType == SettingType.SecureAccount){
			isBindThirdAccount = true;
		}
		NGUITools.SetActive(gameObject, true);
        // Hide unregisters this same callback, so every Show needs a matching Hide.
        UI_Manage.Instance.RegisteredGetThirdToken(GetCode);
        // Clears any sending state left over from an earlier show, so the send button starts
        // enabled.
        OnReceiveResp();
		EnableButtons();
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
		
		NGUITools.SetActive(popContentGo, false);
		SetPopBtnDown(true);
		iddCfgData = IDDCfgData.FindCountry(Platform.country);
		lpopShow.text = iddCfgData.m_Des;

		InPhoneCode.value = string.Empty;
		
        UpdateState();

		// List indices run from -(count-1) to 0. For example, with 5 countries the range is -4..0,
		// which OnInitializeItem maps back to 0..4 with Math.Abs.
		wrapContentEx.Init(-(IDDCfgData.GetCount() - 1), 0);

        uiAnimationCtrl.Show(UIAnimationType.All, null, null);
	}
	/// <summary>
	/// 更新状态
	/// </summary>
	public void UpdateState()
	{
        // Any other setting type leaves the labels unchanged.
        switch (getAcountType.settingType)
        {
        	case SettingType.Recover:
				SetLableValue(SettingTips.Title_RecoverPhone,SettingTips.Describe_RecoverPhone);
				break;
            case SettingType.SecureAccount:
				SetLableValue(SettingTips.Title_AddPhone,SettingTips.Describe_AddPhone);
                break;
        }
	}
	public void SetLableValue(string Title,string Descrise){
		// The title label and its background copy always get the same text.
		lTitle.text = Title;
		lTitlebg.text = Title;
		lDescribe.text = Descrise;
	}
	/// <summary>
	/// 确者添加手机
	/// </summary>
	public virtual void OnSubmit()
	{
		if (!LocalCheckPhoneNumRight()) {
		}
	}
	
	/// <summary>
	/// 输入号码变化响应
	/// </summary>
	public void OnChange()
	{
	}
	
	/// <summary>
	/// 显示验证码不正确
	/// </summary>
	public void ShowWrongCode()
	{
		MonoInstance<UI_Setting>.instance.
			uiSettingOthers.uiSettingWrongCode.Show(string.Empty);
	}
	
	/// <summary>
	/// 隐藏界面
	/// </summary>
	/// <param name='param'>
	/// 参数。
	/// </param>
	public void Hide(object param)
	{
        // Unregistered first, so no token response is handled while the window is closing.
        UI_Manage.Instance.UnregisteredGetThirdToken(GetCode);

		DisableButtons();
		
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);

		NGUITools.SetActive(gameObject, false);
	}
	
	/// <summary>
	/// 播放窗口显示动画
	/// </summary>
	void PlayWindowShowAnim()
	{
	}
	/// <summary>
	/// 窗口显示动画播放完成
	/// </summary>
	void OnFinishWindowShowAnim()
	{
		OnFinishAppearing();
	}
	
	/// <summary>
	/// 播放窗口隐藏动画
	/// </summary>
	void PlayWindowHideAnim()
	{
	}
	
	/// <summary>
	/// 窗口隐藏动画播放完成
	/// </summary>
	void OnFinishWindowHideAnim()
	{
		OnFinishDisappearing();
	}
	
	/// <summary>
	/// 完成显示
	/// </summary>
	void OnFinishAppearing()
	{
		SetWindowTouchable(true);
	}
	
	/// <summary>
	/// 设置窗口上的按钮是否可触摸
	/// </summary>
	/// <param name='value'>
	/// true：可触摸。
	/// false：不可触摸。
	/// </param>
	public void SetWindowTouchable(bool value)
	{
	}
	
	/// <summary>
	/// 完成隐藏
	/// </summary>
	void OnFinishDisappearing()
	{
        NGUIUtil.setVisible(gameObject, false);
	}
	
	/// <summary>
	/// 重置ScrollView
	/// </summary>
	void RebuildScrollView()
	{
		//添加滚动区域发生变化，不重置无法滚动
		scrollView.panel.SetDirty();
	}

    /// <summary>
    /// Adds up frame time and returns true once at least 0.5 s has built up, then resets to 0 and
    /// drops the excess. For example, two frames of 0.3 s give 0.6, which returns true.
    /// </summary>
    bool IsUpdateByFixedTime()
    {
        timeAccu += Time.deltaTime;
        if (timeAccu >= 0.5f)
        {
            timeAccu = 0.0f;

            return true;
        }
        return false;
    }
	void Update()
	{
		UpdateSendText();

        // When the armed period runs out without a response, a connection-failed tip is shown.
        // OnReceiveResp then disables the regulator and restores the send button.
        if (m_tRealtimeRegulator.IsTimeEnd())
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, CommonHints.ConnectFailed));
            OnReceiveResp();
        }
	}
	void UpdateSendText()
	{
		if (isSendingMsg) {
			// The button sprite is forced black on every frame while sending.
			btSendPhone.GetComponent<UISprite> ().color = Color.black;
			sendingTime += Time.deltaTime;
			if (sendingTime >= 0.8f) {
				sendingTime = 0.0f;
				// Cycles 1→2→3→1 every 0.8 s. A none_dot state never advances, so the animation
				// only runs after SetSendingState sets one_dot.
				switch (sendingTextState) {
				case one_dot:
					SetSendingText (two_dot);
					break;
				case two_dot:
					SetSendingText (three_dot);
					break;
				case three_dot:
					SetSendingText (one_dot);
					break;
				}
			}
		}
	}
    
    /// <summary>
    /// 打开button
    /// </summary>
    public void EnableButtons()
    {
        buttonEnable = true;
		// Only the close button is toggled here; the send button follows the sending state
		// instead.
		btClose.isEnabled = true;
    }
    
    /// <summary>
    /// 关闭button
    /// </summary>
    public void DisableButtons()
    {
        buttonEnable = false;
        btClose.isEnabled = false;
    }
    
	/// <summary>
	/// 清理escape
	/// </summary>
	public void ClearAllEscape()
	{
		UI_Manage.Instance.RemoveAllInputEscapeLisener(KeyEscapeClicked);
	}
    /// <summary>
    /// escape响应
    /// </summary>
    public void KeyEscapeClicked()
    {
        // Escape acts like the close button, but only while the window is visible and its buttons
        // are enabled.
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            ButtonOnClicked(btClose.gameObject);
        }
    }

    public void GetCode()
    {
        ThirdAccountInfo.SyncGetThirdTokenResponse(OnlineData.ccGetThirdTokenResponse);
    }
    /// <summary>
    /// 收到服务器响应
    /// </summary>
    public void OnReceiveResp()
    {
        SetSendEnable();
    }

	CCPlayer toActUsedWindowSUserData;

	/// <summary>
	/// 隐藏等弄到账户被占用窗口
	/// </summary>
	public void HideToShowAccountUsedWindow(CCPlayer sUserData)
	{
		// Acts only when no expectedRunnable is pending. It stores the player data, queues
		// ToAccountUsedWindow, and hides this window.
		if(null == expectedRunnable)
		{
			toActUsedWindowSUserData = sUserData;
			expectedRunnable = ToAccountUsedWindow;
			Hide(null);
		}
	}
	
	void ToAccountUsedWindow()
	{
	}

	CCThirdAccountItem thirdActItem;
	
	/// <summary>
	/// 隐藏等弄到输入验证码窗口
	/// </summary>
	public void HideToInputIdtyWindow(bool isBindAct, CCThirdAccountItem thirdActItem)
	{
        // Ignores responses meant for the other flow; the flag must match the one Show derived
        // from the setting type.
        if (isBindAct != isBindThirdAccount)
        {
            return;
        }
		if(null == expectedRunnable)
		{
			this.thirdActItem = thirdActItem;
			uiSettingAddEmailCode.ccThirdAccountItem = thirdActItem;
			// InputCodeInfo is copied only when the item has an Id; otherwise it keeps its earlier
			// value.
			if (thirdActItem.HasId) {
				getAcountType.InputCodeInfo =  thirdActItem.Id;
			}
			StringBuilder IDD =new StringBuilder(iddCfgData.GetRealIDD()).Append(InPhoneCode.label.text); 
			// The code-entry window gets the same GetAcountType before this window hides.
			uiSettingAddEmailCode.Show(getAcountType);

			Hide(null);
		}
	}
	
	/// <summary>
	/// 设置发送短信文字
	/// </summary>
	/// <param name='textState'>
	/// Text dot数。
	/// </param>
	void SetSendingText(int textState)
	{
		// The state is stored so that UpdateSendText continues the cycle from here. For example,
		// two_dot produces "Send SMS . ." on both the label and its background.
		sendingTextState = textState;
		string str = "Send SMS";
		switch(textState)
		{
		case none_dot:
			break;
		case one_dot:
			str += " .";
			break;
		case two_dot:
			str += " . .";
			break;
		case three_dot:
			str += " . . .";
			break;
		}
		sendMsgLabel.text = str;
		sendMsgLabelbg.text = str;
	}

	
	/// <summary>
	/// 检查输入电话号码是否合法
	/// </summary>
	public char OnValidateText(string text, int charIndex, char addedChar)
	{
		// Returning '\0' drops the character, so input stops at 15 digits even if characterLimit
		// were larger.
		if(charIndex >= phone_no_max_num)
		{
			return '\0';
		}
		
		if(IsCharValid(addedChar))
		{
			return addedChar;
		}

		return '\0';
	}
	/// <summary>
	/// 判断某一字符是否合法
	/// </summary>
	/// <returns>
	/// true：合法。
	/// false：不合法。
	/// </returns>
	/// <param name='c'>
	/// 某一字符。
	/// </param>
	static bool IsCharValid(char c)
	{
		//只能输入数字
		if(char.IsDigit(c))
		{
			return true;
		}
		return false;
	}
	/// <summary>
	/// 各item初始化时的回调
	/// </summary>
	public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
	{
		// Wrap indices are 0 or negative, so the absolute value gives the 0-based country index.
		int index = Math.Abs(realIndex);
		PhoneRegionItemSc item = go.GetComponent<PhoneRegionItemSc>();
		item.UpdateInfo(index);
	}
	/// <summary>
	/// 设置发送状态
	/// </summary>
	void SetSendingState()
	{
		isSendingMsg = true;
		// Turning off the input's collider blocks edits to the number while a request is pending.
		InPhoneCode.collider.enabled = false;
        btSendPhone.isEnabled = false;
		btSendPhone.GetComponent<UISprite> ().color = Color.black;
		
		// Arms a 10-second timeout, which Update checks.
		m_tRealtimeRegulator.ReEnableRegulator();
		m_tRealtimeRegulator.ResetPeriodTime(10f);
		
		sendingTime = 0.0f;
		// Starts at one dot with the timer at 0, so the first change comes 0.8 s later.
		SetSendingText(one_dot);
	}
	/// <summary>
	/// 设置短信发送完毕或者出错状态
	/// </summary>
	void SetSendEnable()
	{
		isSendingMsg = false;
		InPhoneCode.collider.enabled = true;
        btSendPhone.isEnabled = true;
		
        // Undoes the black tint that UpdateSendText and SetSendingState apply.
        btSendPhone.GetComponent<UIWidget>().color = Color.white;
		
		m_tRealtimeRegulator.DisableRegulator();
		
		sendingTextState = none_dot;
		SetSendingText(none_dot);
	}
	/// <summary>
	/// 检查输入电话号码是否合法
	/// </summary>
	/// <returns>
	/// 是否合法
	/// </returns>
	private bool LocalCheckPhoneNumRight()
	{
		// Accepts 7 to 15 characters of the label text. For example, a 6-digit entry shows the
		// error tip and returns false.
		if (InPhoneCode.label.text.Length < 7 || InPhoneCode.label.text.Length > phone_no_max_num) {
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Ok, SettingTips.Hint_PhoneNumber_Error));
			return false;
		}
        //逻辑需要判断，是否当前登录的手机号码，不能再绑定
        if (PlayerDataLoader.GetAccountData().IsSamePhone(iddCfgData.GetRealIDD(), InPhoneCode.label.text))
        {
            // The full number, dialing prefix plus digits, shown in the hint. The hint text
            // depends on the setting type.
            string SamePhone = iddCfgData.GetRealIDD() + InPhoneCode.label.text;
            switch (getAcountType.settingType)
            {
                case SettingType.Recover:
                    MonoInstance<UI_Setting>.instance.uiSettingOthers.uiSettingHint.Show(
                        new HintInfo(HintType.LinkAccount, SamePhone, SettingTips.Hint_Recover_This));
                    break;
                case SettingType.SecureAccount:
                    MonoInstance<UI_Setting>.instance.uiSettingOthers.uiSettingHint.Show(
                        new HintInfo(HintType.LinkAccount, SamePhone, SettingTips.Hint_RecoverPhone_This));
                    break;
            }
            // Returns false, so no request is sent for the number already on the account.
            return false;
        }
		return true;
	}
	
	void SetPopBtnDown(bool isDown)
	{
		if(isDown)
		{
			// A vertical flip marks the list as closed; Nothing marks it as open.
			popIcon.GetComponent<UISprite>().flip = UISprite.Flip.Vertically;
		}
		else
		{
			popIcon.GetComponent<UISprite>().flip = UISprite.Flip.Nothing;
		}
	}
	
	/// <summary>
	/// 收到item点击响应
	/// </summary>
	/// <param name='pData'>
	/// 国家信息
	/// </param>
	public void OnClickRegionItem(IDDCfgData pData)
	{
		iddCfgData = pData;
		lpopShow.text = iddCfgData.m_Des;
		
		// Choosing a region also closes the list and resets the arrow.
		NGUITools.SetActive(popContentGo, false);
		SetPopBtnDown(true);
	}
	void ButtonOnClicked(GameObject button)
	{
		if(button == popBtnGo)
		{
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f);
			// Toggles the country list; opening it also resets the scroll position.
			if(popContentGo.activeSelf)
			{
				NGUITools.SetActive(popContentGo, false);
				SetPopBtnDown(true);
			}
			else
			{
				NGUITools.SetActive(popContentGo, true);
				SetPopBtnDown(false);
				scrollView.ResetPosition();
			}
		}
		if(button == btClose.gameObject)
		{
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1f, 1f);

            // Close does not hide this window directly; it opens the exit-confirmation hint.
            MonoInstance<UI_Setting>.instance.uiSettingOthers.uiSettingExitHint.Show(null);
        }
		if(button == btSendPhone.gameObject)
		{
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f);
			// A second tap while a request is pending does nothing beyond the click sound.
			if (isSendingMsg) {
				return;
			}
			
			if(LocalCheckPhoneNumRight ())
			{
				// The sending state is set before the request, so the timeout is armed even if the
				// call fails to answer.
				SetSendingState();
				string IDD = iddCfgData.GetRealIDD()+InPhoneCode.label.text;
                switch (getAcountType.settingType)
                {
					case SettingType.SecureAccount:
					// The first argument is true for SecureAccount and false for Recover; the full
					// number is passed as the last argument.
					NetMgr.Instance.GetThirdTokenRequest(true, 3, IDD);
                        break;
					case SettingType.Recover:
						NetMgr.Instance.GetThirdTokenRequest(false, 3, IDD);
                        break;
				}
			}
		}
	}
    /// <summary>
    /// 是否正在显示主界面
    /// </summary>
    /// <returns>
    /// true：正在显示。
    /// false：未显示。
    /// </returns>
    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
	

}

/// <summary>
/// Saved as JSON by the contact popup: loginTime holds the click time in milliseconds, and
/// isTodayClick is set to true.
/// </summary>
public class ClickContactUsData
{
    /// <summary>
    /// 记录每天的0点
    /// </summary>
    public long loginTime;
    /// <summary>
    /// 当天是否点过
    /// </summary>
    public bool isTodayClick;
}
