/*
 * A singleton panel, through MonoInstance, with one play button. It follows the same show/hide
 * pattern as UI_Model_NoRoot and adds two things. Show resets the scale to one the first time it
 * runs and registers an escape-key listener, and Hide removes that listener. ButtonCommonClicked
 * forwards the top and bottom bar buttons to their shared handlers.
 */
using UnityEngine;

public class UI_Model_Root : MonoInstance<UI_Model_Root>, UIBase {

    public UIButton btPlay;

    bool hasSetScale = false;

    bool buttonEnable = true;
    void Start()
    {

        UIEventListener.Get(btPlay.gameObject).onClick = ButtonOnClicked;


    }
    public void Show(object param)
    {
        // Forces the scale to one only on the first Show; later scale changes survive further Show
        // calls.
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(gameObject, true);

        EnableButtons();
        // Hide pops this same delegate, so Show and Hide must be called in pairs to keep the
        // escape-listener stack balanced.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    public void Hide(object param)
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btPlay.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btPlay.isEnabled = false;
    }
    public void KeyEscapeClicked()
    {
        // Does nothing while the panel is hidden or its buttons are disabled.
        if (gameObject.activeInHierarchy && buttonEnable)
        {
        }
    }

    void ButtonOnClicked(GameObject button)
    {

        if (button == btPlay.gameObject)
        {

            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1.0f, 1.0f, false);
        }
    }

    void ButtonCommonClicked(ButtonType buttonType)
    {
        switch (buttonType)
        {
            // The settings button goes straight to the shared handler and leaves the ArenaStart
            // panel as it is.
            case ButtonType.BtTopSetting:
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtTopDiamond:
            case ButtonType.BtTopGold:
                // The currency buttons first hide the ArenaStart panel and then pass the press to
                // the top-bar handler.
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ArenaStart_Hide, null);
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
                    
            case ButtonType.BtDownStore:
            case ButtonType.BtDownEquip:
            case ButtonType.BtDownHome:
            case ButtonType.BtDownChat:
            case ButtonType.BtDownRank:
                // The bottom navigation buttons also hide the ArenaStart panel first, then pass
                // the press to the bottom-bar handler.
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ArenaStart_Hide, null);
                UI_DownHomeButtons.CommonButtonResponse(buttonType);
                break;
        }
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
