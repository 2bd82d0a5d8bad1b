/*
 * Shows a popup that offers to link a Facebook account, with connect, guest, close and "don't show
 * again" buttons. Show puts UIAtlas14 sprites on the popup, activates it, pushes an escape
 * listener and plays the open animation. It then reads the saved JSON tips state and hides again
 * at once if that state says not to show the popup. Hide disables the buttons and pops the same
 * escape listener, so each visible Show is matched by one Hide. Each click goes through
 * ButtonOnClicked. The connect button starts a Facebook link whose callback decides whether to
 * open the login view.
 */
using UnityEngine;
using LitJson;
using DG.Tweening;

public class UI_Common_LinkFacebook_tips : MonoInstance<UI_Common_LinkFacebook_tips>, UIBase
{
	public UI_AnimationCtrl							uiAnimationCtrl;
    public UIButton                                 btnConnect;
    public UIButton                                 btnGuest;
    public UIButton                                 btnClose;
    public UISprite                                 sSelectImage;
    public UISprite                                 sTitleBg;
    public UISprite                                 sFacebookBg;
    public UISprite                                 sShowAgainBg;
    public UISprite                                 sShowAgainSelect;
    public UIButton                                 btnDontShowAgain;
    /// <summary>
    /// Rebuilt on every Show, either from the saved JSON or as a fresh default. The
    /// don't-show-again button toggles it and saves it again.
    /// </summary>
    FacebookLinkTipsTime facebookLinkTipsTime;
	/// <summary>
	/// The scale is reset to one only on the first Show, and later calls leave it as it is.
	/// </summary>
	bool								hasSetScale 			= false;
    string spriteTitle = "FacebookGift_Buttonbg";
    string spriteBg = "FacebookGift_Main";
    string spriteCheckBg = "FacebookGift_CheckBg";
    string spriteCheck = "FacebookGift_Check";
    /// <summary>
    /// Kept in step with the buttons' enabled state, so the escape key does nothing while the
    /// buttons are disabled.
    /// </summary>
    bool buttonEnable = true;
	void Start()
	{
        // All four buttons share one handler, which tells them apart by comparing GameObjects.
        UIEventListener.Get(btnConnect.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnGuest.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnDontShowAgain.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnClose.gameObject).onClick = ButtonOnClicked;
	}
	public void Show(object param)
	{
		if(!hasSetScale)
		{
			transform.localScale 	= Vector3.one;
			hasSetScale 			= true;
		}

        // If the atlas is not loaded, Show returns before activating anything. The popup stays
        // hidden and no escape listener is pushed.
        if (null == UI_Manage.Instance.atlasManage.UIAtlas14)
        {
            return;
        }

        sTitleBg.atlas = UI_Manage.Instance.atlasManage.UIAtlas14;
        sTitleBg.spriteName = spriteTitle;

        sFacebookBg.atlas = UI_Manage.Instance.atlasManage.UIAtlas14;
        sFacebookBg.spriteName = spriteBg;

        sShowAgainBg.atlas = UI_Manage.Instance.atlasManage.UIAtlas14;
        sShowAgainBg.spriteName = spriteCheckBg;

        sShowAgainSelect.atlas = UI_Manage.Instance.atlasManage.UIAtlas14;
        sShowAgainSelect.spriteName = spriteCheck;

        NGUITools.SetActive(gameObject, true);

        // The checkmark starts hidden. It is turned back on only when the saved flag is set.
        NGUITools.SetActive(sSelectImage.gameObject,false);
        EnableButtons();

		// 注册回退键监听;
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        uiAnimationCtrl.Show(UIAnimationType.All, null, null);
        // The show event is logged before the saved flag is checked, so it is recorded even when
        // the popup closes at once.
        Flurry.FlurryLog_Account(Flurry.AccountEventType_FacebookShow, Flurry.AccountValue_facebookShow,true);
        
        // A default object means the don't-show-again toggle has something to change even when
        // nothing has been saved yet.
        facebookLinkTipsTime = new FacebookLinkTipsTime();
        if (!string.IsNullOrEmpty(GameDataSave.ReadFacebookLinkTips()))
        {
            facebookLinkTipsTime = JsonMapper.ToObject<FacebookLinkTipsTime>(GameDataSave.ReadFacebookLinkTips());
            // When the saved flag is set, the popup is hidden straight after showing. Hide pops
            // the escape listener pushed above.
            if (facebookLinkTipsTime.isNotShowAgain)
            {
                NGUITools.SetActive(sSelectImage.gameObject, true);
                Hide(null);
            }
        }
	}
    void UpdateState()
    {
    }
	public void Hide(object param)
	{
		// Buttons are disabled first, which clears buttonEnable so a late escape press is ignored.
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);	
        NGUITools.SetActive(gameObject, false);
	}
    public void EnableButtons()
    {
        buttonEnable = true;
        btnConnect.isEnabled = true;
        btnGuest.isEnabled = true;
        btnDontShowAgain.isEnabled = true;
        btnClose.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btnConnect.isEnabled = false;
        btnGuest.isEnabled = false;
        btnDontShowAgain.isEnabled = false;
        btnClose.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            // Escape acts like the guest button, but only while the popup is visible and its
            // buttons are enabled.
            ButtonOnClicked(btnGuest.gameObject);
       }
	}

	void ButtonOnClicked(GameObject button)
	{
	    MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click,1,1);
        if (button == btnConnect.gameObject)
        {
            // The popup stays open here, and the link result is handled in
            // RecoverAccountLoginFacebookCallBack.
            Platform.Instance().FacebookLink(RecoverAccountLoginFacebookCallBack);
        }
        else if (button == btnGuest.gameObject)
		{            
            Hide(null);
            Flurry.FlurryLog_Account(Flurry.AccountEventType_FacebookShow, Flurry.AccountValue_facebookGuestPlay,true);
		}
        else if (button == btnDontShowAgain.gameObject)
        {
            if (facebookLinkTipsTime != null)
            {
                // The checkmark follows the new value, and the whole object is saved right away.
                // For example, false becomes true, the checkmark shows, and the next Show hides
                // the popup at once.
                facebookLinkTipsTime.isNotShowAgain = !facebookLinkTipsTime.isNotShowAgain;
                if (facebookLinkTipsTime.isNotShowAgain)
                {
                    NGUITools.SetActive(sSelectImage.gameObject, true);
                }
                else
                {
                    NGUITools.SetActive(sSelectImage.gameObject, false);
                }
                string facebookLinkTips = JsonMapper.ToJson(facebookLinkTipsTime);
                GameDataSave.SaveFacebookLinkTips(facebookLinkTips);
            }
           // This is logged on every toggle, whether the flag was turned on or off.
           Flurry.FlurryLog_Account(Flurry.AccountEventType_FacebookShow, Flurry.AccountValue_facebookNotShow,true);
        }
        else if (btnClose.gameObject == button)
        {
            Hide(null);
            // Close logs the same guest-play value as the guest button.
            Flurry.FlurryLog_Account(Flurry.AccountEventType_FacebookShow, Flurry.AccountValue_facebookGuestPlay,true);
        }
	}
    public void RecoverAccountLoginFacebookCallBack(string fbId, string fbToken, string fbName)
    {
        // If the id or token is empty, a tip is shown and the popup stays open.
        if (string.IsNullOrEmpty(fbId) || string.IsNullOrEmpty(fbToken))
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, SettingTips.Hint_FaceBookLonginNone, string.Empty));
            return;
        }
        // If the Facebook id matches the account and the guest check is false, the popup just
        // closes without opening the login view.
        if (PlayerDataLoader.GetAccountData().IsSameFB(fbId) && !GameDataSave.ReadPlayerGuest(true))
        {
            Hide(null);
            return;
        }
        Hide(null);
        Flurry.FlurryLog_Account(Flurry.AccountEventType_FacebookShow, Flurry.AccountValue_facebookConnect, true);
        // Otherwise the login view opens with the Facebook details and a flag saying whether the
        // account is already bound.
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_FaceBookLogin_Show, new FaceBookInfo(fbId, fbToken
            , fbName, PlayerDataLoader.GetAccountData().IsBindFB()));
    }
}
