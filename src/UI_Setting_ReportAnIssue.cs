/*
 * Collects an email address, a title and a message for a support report and sends them through
 * NetMgr.EmailSupportRequest. Show resets all three inputs, hides the field tips, restores the
 * send button, pushes an escape listener and registers GetCode as the email support response
 * listener; Hide undoes both registrations. The send button validates every field at once and
 * flags each bad field with its tip and animation. Only when all fields pass does it send the
 * request, hide the panel and show the thank-you tip. Update animates the dots on the send label
 * while sending and shows a connection-failure tip when the regulator's time runs out.
 */
using UnityEngine;
using System.Text.RegularExpressions;

public class UI_Setting_ReportAnIssue : MonoBehaviour {


    /// <summary>
    /// These values give the number of dots the send label shows after "Send", from none to three.
    /// </summary>
    const int none_dot = 0;
    const int one_dot = 1;
    const int two_dot = 2;
    const int three_dot = 3;

    public UI_AnimationCtrl uiAnimationCtrl;
    public UIButton btClose;
    public UIButton btSendEmail;
    public UIButton btnfo;
    public UILabel lEmailAddressTip;
    public UILabel ltitleTip;
    public UILabel lContentTip;
    public UIInput InEmailCode;
    public UIInput InTitle;
    public UIInput InContent;

    public UI_AnimationCtrl AnimEmailtip;
    public UI_AnimationCtrl AnimTitletip;
    public UI_AnimationCtrl AnimContenttip;

    public UILabel sendMsgLabel;
    public UILabel sendMsgLabelbg;
    /// <summary>
    /// While this flag is true, UpdateSendText keeps the send sprite gray and cycles the dots.
    /// </summary>
    private bool isSendingMsg = false;
    private float sendingTime = 0.0f;
    private int sendingTextState = 0;

    public GetAcountType getAcountType;

    private bool hasSetScale = false;

    /// <summary>
    /// Update polls IsTimeEnd every frame, and OnReceiveResp disables the regulator again.
    /// </summary>
    private FlexibleRealTimeRegulator m_tRealtimeRegulator = new FlexibleRealTimeRegulator();

    private bool buttonEnable = true;
   
    void Start(){
        UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btSendEmail.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnfo.gameObject).onClick = ButtonOnClicked;

        UIEventListener.Get(InEmailCode.gameObject).onSelect = InPutOnSelected;
        UIEventListener.Get(InTitle.gameObject).onSelect = InPutOnSelected;
        UIEventListener.Get(InContent.gameObject).onSelect = InPutOnSelected;
    }

    public void Show(object param) {
        getAcountType = (GetAcountType)param;
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(lEmailAddressTip.gameObject, false);
        NGUITools.SetActive(ltitleTip.gameObject, false);
        NGUITools.SetActive(lContentTip.gameObject, false);

        InEmailCode.value = string.Empty;
        // Both the input value and its label text are cleared, so no earlier report's text stays
        // visible.
        InEmailCode.label.text = string.Empty;
        InTitle.value = string.Empty;
        InTitle.label.text = string.Empty;
        InContent.value = string.Empty;
        InContent.label.text = string.Empty;

        // Returns the send button to enabled, white and plain "Send", and stops the regulator
        // before the panel is used.
        OnReceiveResp();
        EnableButtons();

        UI_Manage.Instance.PushInputEscapeLisener(new UI_Manage.InputEscapeLisener(KeyEscapeClicked));
        // Hide unregisters with a new delegate for the same method, which compares equal to this
        // one.
        UI_Manage.Instance.RegisteredEmailSupport(new UI_Manage.EmailSupportResponseLisener(GetCode));

        	uiAnimationCtrl.Show(UIAnimationType.All, null, null);
    }

    private bool CheckEmailValid()
    {
        string TempCode = InEmailCode.value;
        string[] splitArrary = TempCode.Split('@');
        if(splitArrary.Length != 2)
        {
            return false;
        }

        if(splitArrary[0].Length == 0 || splitArrary[1].Length < 3)
        {
            return false;
        }

        if(!splitArrary[1].Contains("."))
        {
            return false;
        }

        // char.IsLetter also accepts non-ASCII letters, so those pass here and in the loop below.
        if(!char.IsLetter(splitArrary[0][0]) && !char.IsNumber(splitArrary[0][0]))
        {
            return false;
        }

        char tmp;
        for(int i = 0; i<TempCode.Length; i++)
        {
            tmp = TempCode[i];
            if(!char.IsLetter(tmp) && !char.IsNumber(tmp) && tmp != '_' && tmp != '.' 
                && tmp != '-' && tmp != '+' && tmp != '@') {
                return false;
            }
        }

        if(TempCode.Contains("..") || TempCode.Contains(".@") || TempCode.Contains("@.")
            || TempCode.Contains("._."))
        {
            return false;
        }

        if(TempCode.EndsWith("."))
        {
            return false;
        }

        return true;
    }

    private bool CheckEmailCodeLocal()
    {
        string TempCode = InEmailCode.value;
        if (!TempCode.Contains("@") || !TempCode.Contains(".") || Regex.Matches(TempCode, "@").Count > 1)
        {
            NGUITools.SetActive(lEmailAddressTip.gameObject, true);
            AnimEmailtip.Show(UIAnimationType.All, null, null);
            return false;
        }
        return true;
    }

    private bool CheckTitleCodeLocal()
    {
        // Only a null or empty title fails, so a title made of spaces passes.
        string TempTitle = InTitle.value;
        if (string.IsNullOrEmpty(TempTitle))
        {
            return false;
        }
        return true;
    }

    private bool CheckContentCodeLocal()
    {
        string TempContent =InContent.value;
        if (string.IsNullOrEmpty(TempContent))
        {
            return false;
        }
        return true;
    }

    public void Hide(object param) {
        UI_Manage.Instance.UnregisteredEmailSupport(new UI_Manage.EmailSupportResponseLisener(GetCode));
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(new UI_Manage.InputEscapeLisener(KeyEscapeClicked));
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons() {
        buttonEnable = true;
        // Only the close button and the escape flag are toggled here; SetSendEnable manages the
        // send button.
        btClose.isEnabled = true;
    }

    public void DisableButtons() {
        buttonEnable = false;
        btClose.isEnabled = false;
    }

    public void ClearAllEscape() {
        UI_Manage.Instance.RemoveAllInputEscapeLisener(new UI_Manage.InputEscapeLisener(KeyEscapeClicked));
    }

    public void KeyEscapeClicked() {
        if (gameObject.activeInHierarchy && buttonEnable) {
            ButtonOnClicked(btClose.gameObject);
        }
    }

	/// <summary>
	/// Shows a fixed thank-you tip. It is called directly after sending and is also registered as
	/// the email support response listener while the panel is shown.
	/// </summary>
	public void GetCode() {
        string tip2 = "Thank you for your reporting.";
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Ok, tip2, string.Empty));         
    }

	public void OnReceiveResp() {
		SetSendEnable ();
	}

	private void SetSendingState(){
		isSendingMsg = true;
		InEmailCode.collider.enabled = false;
		btSendEmail.isEnabled = false;
		btSendEmail.GetComponent<UISprite> ().color = Color.gray;
		m_tRealtimeRegulator.ReEnableRegulator();
        m_tRealtimeRegulator.ResetPeriodTime(10f);
		sendingTime = 0.0f;
		SetSendingText (one_dot);

	}


	private void SetSendEnable(){
		isSendingMsg = false;
		InEmailCode.collider.enabled = true;
		btSendEmail.isEnabled = true;
		btSendEmail.GetComponent<UISprite> ().color = Color.white;
		m_tRealtimeRegulator.DisableRegulator();
		sendingTextState = 0;
		SetSendingText (none_dot);

	}

	void Update(){
		UpdateSendText ();
        // On timeout, the failure tip is shown and OnReceiveResp resets the button and disables
        // the regulator.
        if (m_tRealtimeRegulator.IsTimeEnd())
        {
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, 
                CommonHints.ConnectFailed, string.Empty));
            OnReceiveResp();
        }
	}

	/// <summary>
	/// Cycles one, two and three dots every 0.8 seconds. Starting at one dot, the label shows two
	/// dots at 0.8 s, three at 1.6 s and one again at 2.4 s. The none state has no case, so it
	/// never advances. sendingTime resets to zero instead of having 0.8 subtracted, so leftover
	/// frame time is dropped.
	/// </summary>
	private void UpdateSendText()
	{
		if (isSendingMsg) {
			btSendEmail.GetComponent<UISprite> ().color = Color.gray;
			sendingTime += Time.deltaTime;
			if(sendingTime >= 0.8f){
				sendingTime = 0.0f;
				switch(sendingTextState){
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

	private void SetSendingText(int textState) {
		sendingTextState = textState;

		string text = "Send";
		switch(textState) {
		case none_dot:
			break;
		case one_dot:
			text += " .";
			break;
		case two_dot:
			text += " . .";
			break;
		case three_dot:
			text += " . . .";
			break;
		}

		sendMsgLabel.text = text;
		sendMsgLabelbg.text = text;
	}

    /// <summary>
    /// Runs on both focus gain and focus loss, since isSelect is not checked, and hides only the
    /// tip of the field involved.
    /// </summary>
    private void InPutOnSelected(GameObject button, bool isSelect)
    {
        if (button == InEmailCode.gameObject)
        {
            NGUITools.SetActive(lEmailAddressTip.gameObject, false);
        }

        if (button == InContent.gameObject)
        {
            NGUITools.SetActive(lContentTip.gameObject, false);
        }

        if (button == InTitle.gameObject)
        {
            NGUITools.SetActive(ltitleTip.gameObject, false);
        }

    }
    
    private void ButtonOnClicked(GameObject button) {
        if (button == btClose.gameObject) {
            MusicCtrl.Instance.PlayEffectSound (soundEffect.main_close, 1.0f,1.0f, false);
            Hide(null);
        }

        if(button == btSendEmail.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click, 1.0f,1.0f, false);
            string tempEmail = InEmailCode.value;
            string tempTitle = InTitle.value;
            string tempContent = InContent.value;
            bool condition = true;

            // All three checks run without stopping early, so every invalid field shows its tip in
            // the same click.
            if (!CheckEmailValid())
            {
                NGUITools.SetActive(lEmailAddressTip.gameObject, true);
                AnimEmailtip.Show(UIAnimationType.All, null, null);
                condition = false;
            }

            if(!CheckTitleCodeLocal())
            {
                NGUITools.SetActive(ltitleTip.gameObject, true);
                AnimTitletip.Show(UIAnimationType.All, null, null);
                condition = false;
            }

            if(!CheckContentCodeLocal())
            {
                NGUITools.SetActive(lContentTip.gameObject, true);
                AnimContenttip.Show(UIAnimationType.All, null, null);
                condition = false;
            }

            if(condition)
            {
                // The panel hides and the thank-you tip appears straight after the request is
                // issued, without waiting for a reply.
                NetMgr.Instance.EmailSupportRequest(tempEmail, tempTitle, tempContent);
                Hide(null);
                GetCode();
            }
        }

        if(button == btnfo.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click, 1.0f,1.0f, false);

            // Opens the info panel through the UI_Setting singleton while this panel stays open.
            MonoInstance<UI_Setting>.instance.uiSettingOthers.uiSettingSendEmailInfo.Show(null);
        }
    }    

    public bool IsShowing() {
        return gameObject.activeInHierarchy;
    }
}
