/*
 * Shows a modal tip with a title, a message and one or two buttons, described by a UITipParam.
 * Show activates the panel, enables the buttons and pushes KeyEscapeClicked onto UI_Manage's
 * escape listeners, then UpdateState rebuilds the layout and callbacks from the parameter. Every
 * button click plays a sound, runs the stored callback, calls Hide and sends UMM_Tips_Hide to
 * UI_Manage. Hide disables the buttons, restores the tips font size and pops the escape listener,
 * so Show and Hide are meant to come in pairs.
 */
using UnityEngine;

public class UI_Tips_Normal : MonoBehaviour {
    public UI_AnimationCtrl uiAnimationCtrl;
    private bool hasSetScale;


    public UIButton btMiddle;
    public UIButton btRight;
    public UIButton btClose;
    public UILabel lCode;
    public UILabel lDescribe;
    public UILabel lTips;
    public UILabel lTitle1;
    public UILabel lTitle2;
    public UILabel lButton1;
    public UILabel lButton2;
    public Transform tOldButton;
    public UILabel lRightButton1;
    public UILabel lRightButton2;
    private UITipParam uiParam;

    /// <summary>
    /// Callback for the middle button. UpdateState clears it on each Show, so SetButtonMiddleAction
    /// must be called after Show.
    /// </summary>
    private System.Action BtMiddleAction;
    /// <summary>
    /// Callback shared by the close button, the right button and the escape key; it is also cleared
    /// on each Show.
    /// </summary>
    private System.Action BtCloseAction;

    /// <summary>
    /// Font size that Hide restores on the tips label, undoing any SetTipslableCode call.
    /// </summary>
    private int ltipCode = 45;
    //按键是否可以点击
    private bool buttonEnable = true;

    void Start () 
    {
        UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btMiddle.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btRight.gameObject).onClick = ButtonOnClicked;
    }

    // 界面显示
    public void Show(object param)
    {
        uiParam = (UITipParam)param;

        // The scale is forced to one only on the first Show; later changes to the scale are left
        // alone.
        if (!hasSetScale)
        {
            gameObject.transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(this.gameObject, true);
        EnableButtons();


        // The listener is pushed before the null check, so even a null parameter registers it, and
        // Hide is still needed to pop it.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        // With a null parameter the panel appears with the previous texts, the callbacks kept and
        // no entry animation.
        if(param == null)
            return;


        UpdateState(uiParam);
        uiAnimationCtrl.Show(UIAnimationType.All, null, null);
    }

    void UpdateState(UITipParam uiParam)
    {
        // Restores the default layout before applying the parameter: close and middle visible,
        // right hidden, middle centred at x 0 with tOldButton's y and z, and both callbacks
        // cleared.
        NGUITools.SetActive(btClose.gameObject, true);
        NGUITools.SetActive(btMiddle.gameObject, true);
        NGUITools.SetActive(btRight.gameObject, false);
        btMiddle.transform.localPosition = new Vector3(0, tOldButton.localPosition.y, tOldButton.localPosition.z);
        BtMiddleAction = null;
        BtCloseAction = null;

        // A title type with no case leaves both title labels unchanged; every case writes the same
        // text to lTitle1 and lTitle2.
        switch (uiParam.titleType)
        {
            case TipTitleType.Tips:
                {
                    lTitle1.text = CommonTips.TitleTips;
                    lTitle2.text = lTitle1.text;
                }
                break;
            case TipTitleType.Error:
                {
                    lTitle1.text = CommonTips.TitleError;
                    lTitle2.text = lTitle1.text;
                }
                break;
            case TipTitleType.Longin:
                {
                    lTitle1.text = CommonTips.TitleFacebookLogin;
                    lTitle2.text = lTitle1.text;
                }
                break;
            case TipTitleType.ShopBuy_gold:
                {
                    lTitle1.text = CommonTips.TitleGoldInadequate;
                    lTitle2.text = lTitle1.text;
                }
                break;
            case TipTitleType.ShopBuy_Gem:
                {
                    lTitle1.text = CommonTips.TitleGemInadequate;
                    lTitle2.text = lTitle1.text;
                }
                break;
            case TipTitleType.AdsReward:
                {
                    lTitle1.text = CommonTips.TitleAdsReward;
                    lTitle2.text = lTitle1.text;
                }
                break;
            case TipTitleType.StageLocked:
                {
                    lTitle1.text = CommonTips.TitleStageLocked;
                    lTitle2.text = lTitle1.text;
                }
                break;
            case TipTitleType.ChangeName:
                {
                    lTitle1.text = CommonTips.TitleChangeName;
                    lTitle2.text = lTitle1.text;
                }
                break;
            case TipTitleType.Custom:
                {
                    lTitle1.text = uiParam.titleName;
                    lTitle2.text = lTitle1.text;
                }
                break;
            case TipTitleType.Achievement:
                {
                    lTitle1.text = CommonTips.TitleAchieveReward;
                    lTitle2.text = lTitle1.text;
                }
                break;
            case TipTitleType.Quest:
                {
                    lTitle1.text = CommonTips.TitleQuestReward;
                    lTitle2.text = lTitle1.text;
                }
                break;
        }


        switch (uiParam.buttonType)
        {
            case TipButtonType.Cancel:
                {
                    lButton1.text = CommonTips.BtCancel;
                    lButton2.text = lButton1.text;
                }
                break;
            case TipButtonType.Ok:
                {
                    lButton1.text = CommonTips.BtOk;
                    lButton2.text = lButton1.text;
                }
                break;
            case TipButtonType.TryAgain:
                {
                    lButton1.text = CommonTips.BtTryAgain;
                    lButton2.text = lButton1.text;
                }
                break;
            case TipButtonType.Shop:
                {
                    lButton1.text = CommonTips.BtShop;
                    lButton2.text = lButton1.text;
                }
                break;
            case TipButtonType.Upgrade:
                {
                    lButton1.text = CommonTips.BtUpgrade;
                    lButton2.text = lButton1.text;

                    // The close button is hidden so only the upgrade button shows, but the escape
                    // key still runs the close path through KeyEscapeClicked.
                    NGUITools.SetActive(btClose.gameObject, false);
                }
                break;
            case TipButtonType.UnmandatoryUpdates:
                {
                    lButton1.text = CommonTips.BtUpgrade;
                    lButton2.text = lButton1.text;

                    lRightButton1.text = CommonTips.BtNotUpgrade;
                    lRightButton2.text = lRightButton1.text;

                    NGUITools.SetActive(btClose.gameObject, false);
                    NGUITools.SetActive(btRight.gameObject, true);
                    // Two buttons side by side: upgrade at x -125 and decline at x 125, both at
                    // tOldButton's height.
                    btMiddle.transform.localPosition = new Vector3(-125, tOldButton.localPosition.y, tOldButton.localPosition.z);
                    btRight.transform.localPosition = new Vector3(125, tOldButton.localPosition.y, tOldButton.localPosition.z);
                }
                break;
        }



        // The login title puts the code and the message in separate labels and empties lTips;
        // every other title uses lTips only.
        if (uiParam.titleType == TipTitleType.Longin)
        {
            lTips.text = string.Empty;
            lCode.text = uiParam.codeTxt;
            lDescribe.text = uiParam.tipsTxt;

        }
        else
        {
            lTips.text = uiParam.tipsTxt;
            lCode.text = string.Empty;
            lDescribe.text = string.Empty;

        }
    }
    // 界面隐藏
    public void Hide(object param)
    {
        DisableButtons();
        // Resets the tips font size to 45 so a size set for this tip does not carry over to the
        // next one.
        SetTipslableCode(ltipCode);
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);  

        NGUITools.SetActive(this.gameObject, false);
    }

    // 开启按键
    public void EnableButtons()
    {
        buttonEnable = true;

        btMiddle.isEnabled = true;
        btClose.isEnabled = true;
        btRight.isEnabled = true;
    }
    // 关闭按键
    public void DisableButtons()
    {
        buttonEnable = false;

        btMiddle.isEnabled = false;
        btClose.isEnabled = false;
        btRight.isEnabled = false;
    }

    // 逃脱键
    public void KeyEscapeClicked()
    {
        // Escape acts only while the panel is active and its buttons are enabled, and then follows
        // the close button's path, callback included.
        if (this.gameObject.activeInHierarchy && buttonEnable)
        {
            ButtonOnClicked(btClose.gameObject);
        }
    }

    void ButtonOnClicked(GameObject button)
    {
        if (button == btClose.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
            if (BtCloseAction != null)
            {
                BtCloseAction();
            }

            Hide(null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Hide, null);
        }
        else if (button == btMiddle.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            if (BtMiddleAction != null)
            {
                BtMiddleAction();
            }

            Hide(null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Hide, null);
        }
        else if (button == btRight.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            // The right button runs the close callback, not the middle one; it differs from the
            // close button only in the sound it plays.
            if (BtCloseAction != null)
            {
                BtCloseAction();
            }

            Hide(null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Hide, null);
        }
    }

    /// <summary>
    /// Must be called after Show, because UpdateState resets the callback to null.
    /// </summary>
    public void SetButtonMiddleAction(System.Action action)
    {
        BtMiddleAction = action;
    }

    /// <summary>
    /// Same timing rule as the middle action: set it after Show.
    /// </summary>
    public void SetButtonCloseAction(System.Action action)
    {
        BtCloseAction = action;
    }

    /// <summary>
    /// The size lasts only until Hide, which puts it back to ltipCode.
    /// </summary>
    public void SetTipslableCode(int FontSize)
    {
        lTips.fontSize = FontSize;
    }

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }
}
