/*
 * Offers four ways to recover an account: Facebook link, email, phone or guest. Show keeps the
 * parent UI_Setting_Others so the panel can reach its hint panel, enables the buttons and pushes
 * an escape listener. Every button click except close opens the chosen follow-up and then hides
 * this panel. Facebook goes through Platform.FacebookLink, whose callback checks the returned id
 * and token before asking UI_Manage to open the Facebook login.
 */
using UnityEngine;

public class UI_Setting_RecoveryMethod : MonoBehaviour {

    public UI_AnimationCtrl uiAnimationCtrl;
    public UIButton btClose;

    public UIButton btRecoveFaceBook;
    public UIButton btRecoveEmail;
    public UIButton btRecovePhone;
    public UIButton btRecoveGuest;

    public UI_Setting_AddEmail uiRecoveEmail;
    public UI_Setting_AddPhone uiRecovePhone;
    public UI_Setting_GuestAccount_Hint uiRecoveGuest;

    /// <summary>
    /// Show sets this field, and the guest button reaches uiSettingHint through it, so Show must
    /// run before that button is clicked.
    /// </summary>
    private UI_Setting_Others uiSettingOthers;
    private bool hasSetScale = false;

    private bool buttonEnable = true;

   
    void Start(){
        UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btRecoveFaceBook.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btRecoveEmail.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btRecovePhone.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btRecoveGuest.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(UI_Setting_Others _uiSettingOthers) {
        uiSettingOthers = _uiSettingOthers;
        NGUITools.SetActive(gameObject, true);
        EnableButtons();

        UI_Manage.Instance.PushInputEscapeLisener(new UI_Manage.InputEscapeLisener(KeyEscapeClicked));

        	uiAnimationCtrl.Show(UIAnimationType.All, null, null);
    }

    public void Hide(object param) {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(new UI_Manage.InputEscapeLisener(KeyEscapeClicked));
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons() {
        buttonEnable = true;
        btClose.isEnabled = true;
        btRecoveFaceBook.isEnabled = true;
        btRecoveEmail.isEnabled = true;
        btRecovePhone.isEnabled = true;
        btRecoveGuest.isEnabled = true;
    }
    
    public void DisableButtons() {
        buttonEnable = false;
        btClose.isEnabled = false;
        btRecoveFaceBook.isEnabled = false;
        btRecoveEmail.isEnabled = false;
        btRecovePhone.isEnabled = false;
        btRecoveGuest.isEnabled = false;
    }

    public void ClearAllEscape() {
        UI_Manage.Instance.RemoveAllInputEscapeLisener(new UI_Manage.InputEscapeLisener(KeyEscapeClicked));
    }

    /// <summary>
    /// Escape is ignored while the panel is inactive or its buttons are disabled; otherwise it
    /// behaves as a close click.
    /// </summary>
    public void KeyEscapeClicked() {
        if (gameObject.activeInHierarchy && buttonEnable) {
            ButtonOnClicked(btClose.gameObject);
        }
    }


    private void ButtonOnClicked(GameObject button) {
        if (button == btClose.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound (soundEffect.main_close, 1.0f,1.0f, false);
            Hide(null);
            return;
        } 
        else if (button == btRecoveFaceBook.gameObject) {
            Platform.Instance().FacebookLink(this.RecoverAccountLoginFacebookCallBack);

        } else if (button == btRecoveEmail.gameObject) {
            // Passes SettingType.Recover with an empty string, whereas the secured-account panel
            // opens the same panel type with SecureAccount.
            uiRecoveEmail.Show(new GetAcountType(SettingType.Recover, AcountType.Email, string.Empty));
        } else if (button == btRecovePhone.gameObject) {
			uiRecovePhone.Show (new GetAcountType(SettingType.Recover, AcountType.Phone, string.Empty));
        }else if (button == btRecoveGuest.gameObject) {
            // If the stored guest flag is set, the guest-login error hint is shown instead of the
            // guest-account panel.
            bool isGuest = GameDataSave.ReadPlayerGuest(true);
            if(isGuest)
            {
                uiSettingOthers.uiSettingHint.Show(new HintInfo(HintType.IsGuestLongin, string.Empty, SettingTips.Hint_GuestLonginError));
            }else
            {
                uiRecoveGuest.Show(null);
            }
        }
            // Every non-close button reaches this point, so the follow-up opens first and this
            // panel then plays the click sound and hides itself.
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1.0f, false);
		Hide (null);
    }


    public bool IsShowing() {
        return gameObject.activeInHierarchy;
    }

    private void ToCreateNewAccount() {
    }
    
    /// <summary>
    /// There are three outcomes. A missing id or token shows the no-login tip. An id that IsSameFB
    /// matches on a player whose guest flag is off shows the error tip. Anything else opens the
    /// Facebook login with true as the last FaceBookInfo argument. The callback reads only account
    /// data and the guest flag, not this panel's fields.
    /// </summary>
    public void RecoverAccountLoginFacebookCallBack(string fbId, string fbToken, string fbName)
    {
        if(string.IsNullOrEmpty(fbId) || string.IsNullOrEmpty(fbToken))
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, SettingTips.Hint_FaceBookLonginNone, string.Empty));         

            return;
        }

        if (PlayerDataLoader.GetAccountData().IsSameFB(fbId)  && !GameDataSave.ReadPlayerGuest(true))
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, SettingTips.Hint_FaceBookLonginError, string.Empty));         

            return;
        }

        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_FaceBookLogin_Show, new FaceBookInfo(fbId, fbToken, fbName, true));
    }
}
