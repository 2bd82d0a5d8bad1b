/*
 * Lets a player bind Facebook, email or phone to the account. Show stores the parent panel,
 * enables the buttons, pushes an escape listener and calls UpdateInfo, which hides the button and
 * shows a gray marker for each channel that is already bound. Any button click first hides this
 * panel. Close then just plays its sound, Facebook goes through Platform.FacebookLink, and email
 * or phone opens the add panel with SettingType.SecureAccount. The Facebook callback applies the
 * same checks as the recovery panel before asking UI_Manage for the Facebook login.
 */
using UnityEngine;

public class UI_Setting_SecuredAccount : MonoBehaviour {

    public UI_AnimationCtrl uiAnimationCtrl;
    public UIButton btClose;

    public UIButton btSecuredFaceBook;
    public UIButton btSecuredEmail;
    public UIButton btSecuredPhone;

    /// <summary>
    /// Each gray marker is shown in place of its matching button once that channel is bound.
    /// </summary>
    public GameObject oSecuredFaceBookGray;
    public GameObject oSecuredEmailGray;
    public GameObject oSecuredPhoneGray;

    public UI_Setting_AddEmail uiSecuredEmail;
    public UI_Setting_AddPhone uiSecuredPhone;

    private UI_Setting_Others uiSettingOthers;
    private bool hasSetScale = false;

    private bool buttonEnable = true;

    void Start(){
        UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btSecuredFaceBook.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btSecuredEmail.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btSecuredPhone.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(UI_Setting_Others _uiSettingOthers) {
        uiSettingOthers = _uiSettingOthers;
        NGUITools.SetActive(gameObject, true);
        EnableButtons();

        UI_Manage.Instance.PushInputEscapeLisener(new UI_Manage.InputEscapeLisener(KeyEscapeClicked));


        UpdateInfo();

        uiAnimationCtrl.Show(UIAnimationType.All, null, null);
    }

    /// <summary>
    /// Re-reads the account data on every call, so it can refresh the panel after a binding changes
    /// without calling Show again.
    /// </summary>
    public void UpdateInfo() {
        Account account = PlayerDataLoader.GetAccountData();

        if (account.IsGuest())
        {
            NGUITools.SetActive(oSecuredFaceBookGray, true);
            NGUITools.SetActive(btSecuredFaceBook.gameObject,false);
        }
        else
        {
            NGUITools.SetActive(oSecuredFaceBookGray, false);
            NGUITools.SetActive(btSecuredFaceBook.gameObject, true);
        }

        // Account.IsFinishBind judges each channel by its own field: the Facebook id, the mail
        // address or the phone number.
        if (Account.IsFinishBind(account.social_facebook_id))
        {
            SetBindTypeDisable(btSecuredFaceBook.gameObject, oSecuredFaceBookGray);
        }
        else
        {
            SetBindTypeEnable(btSecuredFaceBook.gameObject, oSecuredFaceBookGray);
        }
        
        if (Account.IsFinishBind(account.mail_addr))
        {
            SetBindTypeDisable(btSecuredEmail.gameObject, oSecuredEmailGray);
        }
        else
        {
            SetBindTypeEnable(btSecuredEmail.gameObject, oSecuredEmailGray);
        }
        
        if (Account.IsFinishBind(account.phone_no))
        {
            SetBindTypeDisable(btSecuredPhone.gameObject, oSecuredPhoneGray);
        }
        else
        {
            SetBindTypeEnable(btSecuredPhone.gameObject, oSecuredPhoneGray);
        }
    }

    /// <summary>
    /// Turns the collider back on before activating the button and hides the gray marker, so the
    /// button is clickable again after SetBindTypeDisable turned its collider off.
    /// </summary>
    private void SetBindTypeEnable(GameObject btnGo, GameObject btnHadLongin){
        btnGo.collider.enabled = true;
        NGUITools.SetActive(btnGo, true);
        NGUITools.SetActive(btnHadLongin, false);

    }

    /// <summary>
    /// Deactivates the button and also turns its collider off, so it cannot receive clicks even if
    /// it is reactivated. The gray marker then shows the channel as bound.
    /// </summary>
    private void SetBindTypeDisable(GameObject btnGo, GameObject btnHadLongin)
    {
        NGUITools.SetActive(btnGo, false);
        btnGo.collider.enabled = false;
        NGUITools.SetActive(btnHadLongin, true);
    }

    public void Hide(object param) {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(new UI_Manage.InputEscapeLisener(KeyEscapeClicked));
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons() {
        buttonEnable = true;

        btClose.isEnabled = true;
        btSecuredFaceBook.isEnabled = true;
        btSecuredEmail.isEnabled = true;
        btSecuredPhone.isEnabled = true;
    }

    public void DisableButtons() {
        buttonEnable = false;
        btClose.isEnabled = false;
        btSecuredFaceBook.isEnabled = false;
        btSecuredEmail.isEnabled = false;
        btSecuredPhone.isEnabled = false;
    }

    public void ClearAllEscape() {
        UI_Manage.Instance.RemoveAllInputEscapeLisener(new UI_Manage.InputEscapeLisener(KeyEscapeClicked));
    }

    /// <summary>
    /// Treats escape as a close click, but only while the panel is active and its buttons are
    /// enabled.
    /// </summary>
    public void KeyEscapeClicked() {
        if (gameObject.activeInHierarchy && buttonEnable) {
            ButtonOnClicked(btClose.gameObject);
        }
    }


    private void ButtonOnClicked(GameObject button) {
        // Every button, close included, hides the panel first, so the buttons are disabled and the
        // escape listener is popped before any follow-up panel or Facebook link starts.
        Hide(null);

        if (button == btClose.gameObject) {
            MusicCtrl.Instance.PlayEffectSound (soundEffect.main_close, 1.0f,1.0f, false);
            // Returning here keeps the close sound from being followed by the click sound.
            return;
        }else if (button == btSecuredFaceBook.gameObject) {
            Platform.Instance().FacebookLink(this.RecoverAccountLoginFacebookCallBack);

        }else if (button == btSecuredEmail.gameObject) {
            uiSecuredEmail.Show(new GetAcountType(SettingType.SecureAccount, AcountType.Email, string.Empty));
        }else if (button == btSecuredPhone.gameObject) {
            uiSecuredPhone.Show(new GetAcountType(SettingType.SecureAccount, AcountType.Phone, string.Empty));
        }

        MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click, 1.0f,1.0f, false);
    }
    
    

    /// <summary>
    /// A missing id or token shows the no-login tip. An id that IsSameFB matches on a player whose
    /// guest flag is off shows the error tip. Otherwise the login message is sent with false as the
    /// last FaceBookInfo argument, where the recovery panel passes true.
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



        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_FaceBookLogin_Show, new FaceBookInfo(fbId, fbToken, fbName, false));
    }
	
    public bool IsShowing() {
        return gameObject.activeInHierarchy;
    }
}
