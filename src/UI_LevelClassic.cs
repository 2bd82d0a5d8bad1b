/*
 * Classic level selection screen, plus the parameter that decides which level it opens on. Show
 * reads the saved unlock-progress JSON and shows the info tip until info has been pressed once. It
 * then opens the shared background and top and bottom bars, builds the level list, enables the
 * buttons and registers an escape handler. Hide removes that handler, drops any pending game-over
 * reward data, and closes the background and level-lock windows. Back and the shared bar buttons
 * go through UI_Manage messages, so the manager does the switching between screens.
 */
using UnityEngine;
using LitJson;

/// <summary>
/// When IsDefaultLevel is true, the list focuses the furthest unlocked level. When it is false, the
/// list focuses the level whose id is LevelId.
/// </summary>
public class LevelClassicParam
{
    public int  LevelId;
    public bool IsDefaultLevel = true;

    public LevelClassicParam() 
    {
        IsDefaultLevel = true;
        LevelId        = 0;
    }

    public LevelClassicParam(bool _IsDefaultLevel, int _LevelId) 
    {
        IsDefaultLevel = _IsDefaultLevel;
        LevelId = _LevelId;
    }
}
public class UI_LevelClassic : MonoInstance<UI_LevelClassic>, UIBase
{
    public UIButton btBack;
    public UIButton btInfo;
    public UI_LevelClassic_List uiLevelList;
    public UI_AnimationCtrl btInfoTips;
    public UI_AnimationCtrl uiAnimationCtrl;

    /// <summary>
    /// The scale is reset to one on the first Show only, so later changes to the scale survive
    /// repeated visits.
    /// </summary>
    bool hasSetScale = false;

    /// <summary>
    /// This default is used until a save exists. The list is handed this same object and may change
    /// and save it.
    /// </summary>
    UnLockGameModeLevel unLockGameModeLevel = new UnLockGameModeLevel();

    //按钮可用控制
    private bool buttonEnable = true;

    void Start()
    {
        UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btInfo.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object param)
    {
        //场景缩放
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        // A missing or empty save keeps the current object, including flags changed on earlier
        // visits.
        if (!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLockLevel()))
        {
            unLockGameModeLevel = JsonMapper.ToObject<UnLockGameModeLevel>(GameDataSave.ReadGameModeUnLockLevel());
        }
        NGUITools.SetActive(gameObject, true);
        // This flag is cleared only in memory. It reaches the save only when a later save writes
        // this same object, such as the info click here or the list consuming its animation flag.
        if (unLockGameModeLevel.isFirstEnterClassic)
        {
            unLockGameModeLevel.isFirstEnterClassic = false;
        }
        // The tip marker stays visible until the player has pressed info once and that has been
        // saved.
        if (!unLockGameModeLevel.isClickClassicInfo)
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
        // The list is built before the buttons are enabled, so input is re-allowed only after the
        // items exist.
        CreateItems(param, unLockGameModeLevel);
        EnableButtons();
        
        //设置返回可用
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    public void Hide(object param)
    {
        //按钮不可用
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        // Reward data the list has not yet played is cleared when leaving, so it is not replayed
        // on a later visit.
        if(UI_GameOverRewardData.GetgameOverRewardData != null)
        {
            UI_GameOverRewardData.clearData();
        }
        NGUITools.SetActive(this.gameObject, false);
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background, null);
        // This also closes the Lock_GameLevel window that UI_Level1v1_Lock.Show opens.
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Lock_GameLevel, null);
    }
    
    public void EnableButtons()
    {
        buttonEnable = true;
        btBack.isEnabled = true;
        btInfo.isEnabled = true;
    }

    public void DisableButtons() 
    {
        buttonEnable = false;
        btBack.isEnabled = false;
        btInfo.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
        // Escape does nothing while the screen is hidden or its buttons are disabled, for example
        // after Hide has started.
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
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelClassic_Hide, null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Show, null);
        }
        else if (button == btInfo.gameObject)
        {

            uiLevelList.ButtonInfoClicked();

            // Checking the tip's visibility means the flag is set and saved only on the first info
            // press.
            if (this.btInfoTips.gameObject.activeInHierarchy)
            {
                NGUITools.SetActive(this.btInfoTips.gameObject, false);
                unLockGameModeLevel.isClickClassicInfo = true;
                string jsonstring = JsonMapper.ToJson(unLockGameModeLevel);
                GameDataSave.SaveGameModeUnLockLevel(jsonstring);
            }

        }
    }

    void CreateItems(object param, UnLockGameModeLevel _unLockGameModeLevel)
    {
        uiLevelList.CreateItems(param, _unLockGameModeLevel);
    }

    void ButtonCommonClicked(ButtonType buttonType)
    {
        switch (buttonType)
        {
            // Settings leaves this screen open. The currency and bottom-bar buttons hide it first
            // and then hand over to their shared handlers.
            case ButtonType.BtTopSetting:
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtTopDiamond:
            case ButtonType.BtTopGold:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelClassic_Hide, null);
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtDownStore:
            case ButtonType.BtDownEquip:
            case ButtonType.BtDownHome:
            case ButtonType.BtDownChat:
            case ButtonType.BtDownRank:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_LevelClassic_Hide, null);
                UI_DownHomeButtons.CommonButtonResponse(buttonType);
                break;
        }
    }
    
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }
}
