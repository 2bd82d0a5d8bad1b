/*
 * Shows the bingo level-select screen. LevelBingoParam carries a level id and whether the default
 * level should be used. UI_BingoLevel loads the saved unlock state from JSON and shows the common
 * background and top and bottom button bars. It then gives the show parameter and unlock state to
 * uiLevelList, which builds the level items. The info-tip hint stays visible until the info button
 * is pressed once, and that fact is saved back through GameDataSave. Back or Escape hides this
 * screen and shows the game-mode screen. The shared top and bottom buttons hide this screen before
 * handing the click on, except the settings button.
 */
using UnityEngine;
using LitJson;

public class LevelBingoParam
{
    /// <summary>
    /// 关卡ID
    /// </summary>
    public int LevelId;

    /// <summary>
    /// 是否是默认的关卡，如果不是需要切换对应的关卡
    /// </summary>
    public bool IsDefaultLevel = true;
    
    /// <summary>
    /// The default is the default level with id 0, so the list uses its own choice of level.
    /// </summary>
    public LevelBingoParam()
    {
        this.IsDefaultLevel = true;
        this.LevelId = 0;
    }

    /// <summary>
    /// Pass false with a level id to make the list scroll to that level instead of the latest
    /// unlocked one.
    /// </summary>
    public LevelBingoParam(bool _IsDefaultLevel, int _LevelId)
    {
        this.IsDefaultLevel = _IsDefaultLevel;
        this.LevelId = _LevelId;
    }
}

public class UI_BingoLevel : MonoInstance<UI_BingoLevel>, UIBase
{
    public UIButton btBack;
    public UIButton btInfo;
    public UI_BingoLevel_List uiLevelList;
    public UI_AnimationCtrl btInfoTips;
    public UI_AnimationCtrl uiAnimationCtrl;

    /// <summary>
    /// Starts as a fresh object, so Show still works when no unlock state has been saved yet.
    /// </summary>
    private UnLockGameModeLevel unLockGameModeLevel = new UnLockGameModeLevel();

    private bool buttonEnable = true;
    
    private bool hasSetScale = false;

    void Start()
    {
        // Both buttons share one handler, which tells them apart by their GameObject.
        UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btInfo.gameObject).onClick = ButtonOnClicked;
    }

    #region UIBase 实现

    /// <summary>
    /// 用于初始化显示等操作
    /// </summary>
    /// <param name="param">传送数据</param>
    public void Show(object param)
    {
        if (!hasSetScale)
        {
            this.transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        // When the saved string is empty, the object already held is kept, including changes made
        // earlier in this session.
        if (!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLockLevel()))
        {
            unLockGameModeLevel = JsonMapper.ToObject<UnLockGameModeLevel>(GameDataSave.ReadGameModeUnLockLevel());
        }

        NGUITools.SetActive(this.gameObject, true);
        // The tip is shown until isClickBingoInfo has been saved as true.
        if (!unLockGameModeLevel.isClickBingoInfo)
        {
            NGUITools.SetActive(btInfoTips.gameObject, true);
        }
        else
        {
            NGUITools.SetActive(btInfoTips.gameObject, false);
        }
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background, null);
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.DownHomeButtons, new UIDownButtonParam(ButtonType.BtDownHome, ButtonCommonClicked));
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.TopMoneyWithPlayerInfo, new UITopMoneyParam(true, ButtonCommonClicked, true));
        // The list receives the same unlock object, which it may change and save when it plays the
        // unlock animation.
        this.CreateItems(param,unLockGameModeLevel);

        EnableButtons();
        // Popped in Hide; Show and Hide must stay paired.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }
    /// <summary>
    /// 隐藏UI接口
    /// </summary>
    /// <param name="param">传送数据</param>
    public void Hide(object param)
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(this.gameObject, false);
        // Reward data left from a finished game is cleared when leaving this screen.
        if (UI_GameOverRewardData.GetgameOverRewardData!=null)
        {
            UI_GameOverRewardData.clearData();
        }
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background, null);
    }

    #endregion

    /// <summary>
    /// 允许按钮点击
    /// </summary>
    public void EnableButtons()
    {
        this.buttonEnable = true;
        btBack.isEnabled = true;
        btInfo.isEnabled = true;
    }

    /// <summary>
    /// 禁止按钮点击
    /// </summary>
    public void DisableButtons()
    {
        this.buttonEnable = false;
        btBack.isEnabled = false;
        btInfo.isEnabled = false;
    }

    /// <summary>
    /// Esc按键的响应函数
    /// </summary>
    public void KeyEscapeClicked()
    {
        if (this.gameObject.activeInHierarchy && this.buttonEnable)
        {
            ButtonOnClicked(btBack.gameObject);
        }
    }

    /// <summary>
    /// 按钮响应事件
    /// </summary>
    /// <param name="button"></param>
    void ButtonOnClicked(GameObject button)
    {
        // Back plays the click sound, then hides this screen before asking for the game-mode
        // screen.
        if (button == btBack.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1f, false);            
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_BingoLevel_Hide, null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_GameMode_Show, null);
        }
        else if (button == btInfo.gameObject)
        {
            // Toggles the info view on every level item.
            uiLevelList.ButtonInfoClicked();
            // The flag is set and saved only while the tip is visible, so this save happens at
            // most once per saved state.
            if (btInfoTips.gameObject.activeInHierarchy)
            {
                NGUITools.SetActive(btInfoTips.gameObject, false);
                unLockGameModeLevel.isClickBingoInfo = true;
                string _unLockGameModeLevel_str = JsonMapper.ToJson(unLockGameModeLevel);
                GameDataSave.SaveGameModeUnLockLevel(_unLockGameModeLevel_str);
            }
        }
    }

    void ButtonCommonClicked(ButtonType buttonType)
    {
        // Settings is handled without hiding this screen. Currency and bottom-bar buttons hide it
        // first and then delegate. Any other button type is ignored.
        switch (buttonType)
        {
            case ButtonType.BtTopSetting:
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtTopDiamond:
            case ButtonType.BtTopGold:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_BingoLevel_Hide, null);
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtDownStore:
            case ButtonType.BtDownEquip:
            case ButtonType.BtDownHome:
            case ButtonType.BtDownChat:
            case ButtonType.BtDownRank:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_BingoLevel_Hide, null);
                UI_DownHomeButtons.CommonButtonResponse(buttonType);
                break;
            default:
                break;
        }
    }

    private void CreateItems(object param,UnLockGameModeLevel _unLockGameModeLevel)
    {
        uiLevelList.CreateItems(param, _unLockGameModeLevel);
    }

    /// <summary>
    /// 是否已经在显示了
    /// </summary>
    /// <returns></returns>
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }
}
