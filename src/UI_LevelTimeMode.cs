/*
 * Rush (time mode) level selection screen, plus the parameter that picks its starting level. Show
 * logs, reads the saved unlock-progress JSON, clears the first-enter flag and saves it at once,
 * and shows the info tip until info has been pressed once. It then opens the shared background and
 * top and bottom bars, builds the list, enables the buttons and registers an escape handler. Hide
 * disables the buttons, removes the handler, deactivates the screen, drops pending game-over
 * reward data, and closes the background and level-lock windows. All navigation goes through
 * UI_Manage messages.
 */
using UnityEngine;
using LitJson;

/// <summary>
/// Passed through Show to the list as a plain object. Both the field initializer and the
/// parameterless constructor give IsDefaultLevel true and LevelId 0.
/// </summary>
public class LevelRushParam
{
    public int LevelId;
    public bool IsDefaultLevel = true;

    public LevelRushParam()
    {
        IsDefaultLevel = true;
        LevelId = 0;
    }

    public LevelRushParam(bool _IsDefaultLevel, int _LevelId)
    {
        IsDefaultLevel = _IsDefaultLevel;
        LevelId = _LevelId;
    }
}

public class UI_LevelTimeMode : MonoInstance<UI_LevelTimeMode>, UIBase
{
    public UIButton btBack;
    public UIButton btInfo;
    public UI_LevelTimeMode_List uiLevelList;
    public UI_AnimationCtrl btInfoTips;
    public UI_AnimationCtrl uiAnimationCtrl;

    /// <summary>
    /// The scale is reset to one on the first Show only.
    /// </summary>
    bool hasSetScale = false;

    /// <summary>
    /// This default is used until a save exists. The same object is handed to the list on every
    /// Show.
    /// </summary>
    UnLockGameModeLevel unLockGameModeLevel = new UnLockGameModeLevel();

    private bool buttonEnable = true;

    void Start()
    {
        UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btInfo.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object param)
    {
        Debug.Log("*************UI_LevelTimeMode.Show");
        //场景缩放
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        // A missing or empty save keeps the current object and any flags changed on earlier
        // visits.
        if (!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLockLevel()))
        {
            unLockGameModeLevel = JsonMapper.ToObject<UnLockGameModeLevel>(GameDataSave.ReadGameModeUnLockLevel());
        }
        NGUITools.SetActive(gameObject, true);

        // Unlike the classic screen, the cleared flag is written back immediately, so it is false
        // on the next read even if nothing else saves.
        if (unLockGameModeLevel.isFirstEnterRush)
        {
            unLockGameModeLevel.isFirstEnterRush = false;
            string jsonstring = JsonMapper.ToJson(unLockGameModeLevel);
            GameDataSave.SaveGameModeUnLockLevel(jsonstring);
        }
        // The tip stays until an info press has been saved through isClickRushInfo.
        if (!unLockGameModeLevel.isClickRushInfo)
        {
            NGUITools.SetActive(this.btInfoTips.gameObject, true);
        }
        else
        {
            NGUITools.SetActive(this.btInfoTips.gameObject, false);
        }
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background, null);
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.DownHomeButtons, new UIDownButtonParam(ButtonType.BtDownHome, ButtonCommonClicked));
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.TopMoneyWithPlayerInfo, new UITopMoneyParam(true, ButtonCommonClicked, true));
        CreateItems(param, unLockGameModeLevel);
        // The buttons are enabled only after the list has been built.
        EnableButtons();

        // Hide pops this same delegate, so Show and Hide must stay paired.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    public void Hide(object param)
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(this.gameObject, false);
        // Unplayed reward data is dropped on leaving.
        if (UI_GameOverRewardData.GetgameOverRewardData != null)
        {
            UI_GameOverRewardData.clearData();
        }
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background, null);
        // This also closes the shared Lock_GameLevel window if it is open.
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Lock_GameLevel, null);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        this.btBack.isEnabled = true;
        this.btInfo.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        this.btBack.isEnabled = false;
        this.btInfo.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
        // Escape does nothing while the screen is hidden or its buttons are disabled.
        if (this.gameObject.activeInHierarchy && buttonEnable)
        {
            ButtonOnClicked(btBack.gameObject);
        }
    }

    void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
        if (button == btBack.gameObject)
        {
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelTimeMode_Hide, null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Show, null);
        }
        else if (button == btInfo.gameObject)
        {
            uiLevelList.ButtonInfoClicked();

            // Checking the tip's visibility makes the flag save happen only on the first info
            // press.
            if (this.btInfoTips.gameObject.activeInHierarchy)
            {
                NGUITools.SetActive(this.btInfoTips.gameObject, false);
                unLockGameModeLevel.isClickRushInfo = true;
                string jsonstring = JsonMapper.ToJson(unLockGameModeLevel);
                GameDataSave.SaveGameModeUnLockLevel(jsonstring);
            }

        }
    }

    void ButtonCommonClicked(ButtonType buttonType)
    {
        switch (buttonType)
        {
            // Settings keeps this screen open. The currency and bottom-bar buttons hide it before
            // handing over to their shared handlers.
            case ButtonType.BtTopSetting:
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtTopDiamond:
            case ButtonType.BtTopGold:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelTimeMode_Hide, null);
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtDownStore:
            case ButtonType.BtDownEquip:
            case ButtonType.BtDownHome:
            case ButtonType.BtDownChat:
            case ButtonType.BtDownRank:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelTimeMode_Hide, null);
                UI_DownHomeButtons.CommonButtonResponse(buttonType);
                break;
        }
    }

    void CreateItems(object param, UnLockGameModeLevel _unLockGameModeLevel)
    {
        uiLevelList.CreateItems(param, _unLockGameModeLevel);
    }

    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }
}
