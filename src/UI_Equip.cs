/*
 * Runs the main equipment screen: a container that shows one of its child windows (list, compare,
 * detail, upgrade, handle, icon tips) and, in full mode, the shared background and top and bottom
 * button bars. Show takes a UIEquipParam, resets every child window, opens the requested one and
 * may start the first-bow tutorial. Show also registers player-update, equip-operation and login
 * callbacks, and Hide removes them. Each callback returns early once the screen is inactive, and
 * otherwise forwards the event to the child windows.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Settings passed to UI_Equip.Show as a plain object; the defaults describe a full screen opened
/// normally on the list window.
/// </summary>
public class UIEquipParam {
    public bool isShowPart = false;//表示是不是只显示装备界面的一部分
    public WhichCallEquip whichCallMe = WhichCallEquip.Normal;//表示装备界面是从哪里被叫出来的
    public EquipWindows showWhichWindow = EquipWindows.Lists;
    /// <summary>
    /// Only used when isShowPart is true: it becomes the param of ShowWindow, so its runtime type
    /// must match what the chosen window expects, such as an EquipType value for Lists.
    /// </summary>
    public object extraInfo = null;

    public UIEquipParam(bool _isShowPart = false, WhichCallEquip _witchCallMe = WhichCallEquip.Normal, EquipWindows _showWitchWindow = EquipWindows.Lists, object _extraInfo = null) {
        this.isShowPart = _isShowPart;
        this.whichCallMe = _witchCallMe;
        this.showWhichWindow = _showWitchWindow;
        this.extraInfo = _extraInfo;
    }
}

public class UI_Equip : MonoInstance<UI_Equip>,UIBase {
    public UI_Equip_List uiList;
    public UI_Equip_Detail uiDetail;
    public UI_Equip_Compare uiCompare;
    public UI_Equip_Upgrade uiUpgrade;
    public UI_Equip_Handle uiEquipHandle;
    public UI_Equip_IconTips uiEquipIconTips;
    public UI_Equip_SkillGuide uiEquipSkillGuide;
    public UIPanel uiPanel;
    public UIModelCtrl uiModelCtrl;

    /// <summary>
    /// Set by ShowWindow to the last requested window type, whether or not the switch there opens
    /// anything.
    /// </summary>
    private EquipWindows equipWindow;//当前窗口
    /// <summary>
    /// The local scale is forced to one only on the first Show; later calls keep whatever scale the
    /// transform has then.
    /// </summary>
    private bool hasSetScale = false;

    private UIEquipParam uiParam;
    /// <summary>
    /// Read only by ButtonOnClicked; EnableButtons and DisableButtons are what change it.
    /// </summary>
    private bool buttonEnable = true;

    void Start() {

    }

    public void Show(object param) {
        // A param that is not a UIEquipParam throws here; a null param leaves uiParam null and
        // fails at the isShowPart check below.
        uiParam = (UIEquipParam)param;
        if (!hasSetScale) {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }

        NGUITools.SetActive(gameObject, true);

        // Every child window is switched off first, so only the window chosen below is visible
        // even if another was left open last time.
        NGUITools.SetActive(uiCompare.gameObject, false);
        NGUITools.SetActive(uiDetail.gameObject, false);
        NGUITools.SetActive(uiList.gameObject, false);
        NGUITools.SetActive(uiUpgrade.gameObject, false);
        NGUITools.SetActive(uiEquipHandle.gameObject, false);
        NGUITools.SetActive(uiEquipSkillGuide.gameObject, false);
        NGUITools.SetActive(uiEquipIconTips.gameObject, false);
        uiModelCtrl.Hide();

        // In partial mode the caller picks the window and its data; in full mode the list always
        // opens on bows.
        if (uiParam.isShowPart) {
            ShowWindow(uiParam.showWhichWindow, uiParam.extraInfo, false, UIModelKind.EquipAll);
        }
        else {
            ShowWindow(EquipWindows.Lists, EquipType.bow, false, UIModelKind.EquipAll);
        }

        // The tutorial starts only in the full, normally opened screen, and only when isCheckEquip
        // finds the starting bow ready to unlock.
        if (isCheckEquip() && uiParam.whichCallMe == WhichCallEquip.Normal && !uiParam.isShowPart) {
            ShowTutorial();
        }


        // The shared bars appear only in full mode, and their clicks are routed to
        // ButtonCommonClicked.
        if (!uiParam.isShowPart) {
            UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background, null);//显示背景
            //显示顶部按钮及底部按钮
            UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.DownHomeButtons, new UIDownButtonParam(ButtonType.BtDownEquip, ButtonCommonClicked));
            UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.TopMoneyWithPlayerInfo, new UITopMoneyParam(true, ButtonCommonClicked, true));
            UI_Manage.Instance.uiCommon.uiDownHomeButtons.PlayButtonAnimCtrl(ButtonType.BtDownEquip, true);
        }

        EnableButtons();

        //监控更新金币钻石及玩家信息的消息
        UI_Manage.Instance.RegisteredUpdatePlayer(UpdatePlayerInfo);
        // Each registration here has a matching Unregistered call in Hide, so opening and closing
        // the screen adds and removes one listener per event.
        UI_Manage.Instance.RegisteredEquipOperate(EquipOperateResponse);
        UI_Manage.Instance.RegisteredLogin(ReconnectLoginSuccess);
    }

    public void Hide(object param) {
        // Buttons are disabled before the visibility check, so input is turned off even when the
        // screen is already hidden.
        DisableButtons();
        //当装备界面已经是消失状态，不再进行任何处理
        if (!IsShowing()) {
            return;
        }
        // Only these four windows are closed through their own Hide; handle, icon tips and skill
        // guide become inactive only because their parent is switched off at the end.
        if (uiDetail.IsShowing()) {
            uiDetail.Hide(null);
        }
        if (uiCompare.IsShowing()) {
            uiCompare.Hide(null);
        }
        if (uiUpgrade.IsShowing()) {
            uiUpgrade.Hide(null);
        }
        if (uiList.IsShowing()) {
            uiList.Hide(null);
        }
        uiModelCtrl.DestroyAllTexture();

        if (!LoadSceneCtrl.IsInUIScene()) {
            GameCtrl.Instance.UpdatePlayerArrowTexture(); //退出UI装备界面去战斗场景需要更新Arrow Model。
        }

        UI_Manage.Instance.UnregisteredUpdatePlayer(UpdatePlayerInfo);
        UI_Manage.Instance.UnregisteredEquipOperate(EquipOperateResponse);
        UI_Manage.Instance.UnregisteredLogin(ReconnectLoginSuccess);
        // uiParam is still null if Hide runs before any Show; the background is hidden only in
        // full mode, the same case in which Show displayed it.
        if (uiParam != null && !uiParam.isShowPart) {
            UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background, null);//隐藏背景
        }

        HideTutorial();
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons() {
        buttonEnable = true;
    }

    public void DisableButtons() {
        buttonEnable = false;
    }

    void ButtonOnClicked(GameObject button) {
        if (!buttonEnable) {
            return;
        }
    }

    public bool IsShowing() {
        return gameObject.activeInHierarchy;
    }

    //重写头部信息及底部按钮
    void ButtonCommonClicked(ButtonType buttonType) {
        // Gold, diamond and the store, home, chat and rank buttons close the equipment screen
        // before the shared handler runs; the setting button keeps it open, and the equip button
        // does nothing because this screen is already showing.
        switch (buttonType) {
            case ButtonType.BtTopSetting:
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtTopDiamond:
            case ButtonType.BtTopGold:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Hide, null);
                UI_TopMoneyButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtDownStore:
            case ButtonType.BtDownHome:
            case ButtonType.BtDownChat:
            case ButtonType.BtDownRank:
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Hide, null);
                UI_DownHomeButtons.CommonButtonResponse(buttonType);
                break;
            case ButtonType.BtDownEquip:
                break;
        }
    }


    //窗体扭转（不同窗体robot的位置可能相同也可能不同，在showwindow的时候再行设置
    public void ShowWindow(EquipWindows type, object param, bool isShowinfo = false, UIModelKind _uiModelKind = UIModelKind.EquipAll) {
        // The type is recorded before the switch; a type with no case here, such as the skill
        // guide, opens nothing.
        equipWindow = type;
        switch (type) {
            case EquipWindows.Lists:
                // The list unboxes param through int, so param must hold an EquipType or its
                // integer value; Show passes EquipType.bow.
                uiList.Show(this, ((EquipType)(int)(param)), isShowinfo, null);
                break;
            case EquipWindows.Top_Compare:
                uiCompare.Show(this, param);
                break;
            case EquipWindows.Top_Detail:
                uiDetail.Show(this, param);
                break;
            case EquipWindows.Top_Upgrade:
                uiUpgrade.Show(this, param);
                break;
            case EquipWindows.Handle:
                uiEquipHandle.Show(this, param);
                break;
            case EquipWindows.IconTips:
                uiEquipIconTips.Show(this, param);
                break;
        }
    }

    /// <summary>
    /// Refreshes the top money bar and four child windows; handle, icon tips and skill guide get no
    /// update here.
    /// </summary>
    public void UpdatePlayerInfo(bool updateMoney) {
        //当装备界面已经是消失状态，不再进行任何处理
        if (!IsShowing()) {
            return;
        }

        UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(updateMoney);
        uiList.UpdatePlayerInfo();
        uiDetail.UpdatePlayerInfo();
        uiCompare.UpdatePlayerInfo();
        uiUpgrade.UpdatePlayerInfo();
    }

    public void EquipOperateResponse() {
        //当装备界面已经是消失状态，不再进行任何处理
        if (!IsShowing()) {
            return;
        }

        // Money is always refreshed after an equipment operation, regardless of whether it
        // succeeded; each child then checks the result itself.
        UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);
        uiList.EquipOperateResponse();
        uiDetail.EquipOperateResponse();
        uiCompare.EquipOperateResponse();
        uiUpgrade.EquipOperateResponse();
    }

    public void ReconnectLoginSuccess() {
        //当装备界面已经是消失状态，不再进行任何处理
        if (!IsShowing()) {
            return;
        }

        // After a reconnect, any open tutorial is closed, and HideTutorial also resets the
        // tutorial state of the list, compare and detail windows.
        if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing()) {
            HideTutorial();
        }
    }

    void HideTutorial() {
        UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.TutorialPanel, null);
        uiList.OfflineHidePanel();
        uiCompare.DestoryUIEquipTutorial();
        uiDetail.DestoryUIEquipTutorial();
        uiList.RecoveDragScrollViewState();
        uiPanel.SetDirty();
    }

    #region Tutorial
    public bool isCheckEquip() {
        // Answers whether the bow with type id 1002 can be unlocked right now, which is what
        // decides whether the tutorial starts.
        if (UI_Loading_Connect.ignore_guide) {
            return false;
        }
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        EquipOthers otherItem = playerData.equip_data.GetEquipOthersItem(EquipType.bow, 1002);
        // Owning no cards of this bow means nothing to unlock.
        if (otherItem == null || otherItem.owned_card <= 0) {
            return false;
        }
        EquipStatistics statistics = EquipLoader.GetEquipStatistics(1002);
        // Only a bow still at its starting level qualifies; once it has been upgraded, level no
        // longer matches start_id and the tutorial is skipped.
        if (otherItem.level != statistics.start_id) {
            return false;
        }

        EquipBowsOriData initialBow = EquipBowsLoader.GetEquipBowsOriData(1002, otherItem.level);
        if (initialBow == null) {
            return false;
        }
        // Both costs must be covered: with unlock_cost_card 10 and owned_card 6 the result is
        // false, whatever the gold.
        if (initialBow.unlock_cost_card > otherItem.owned_card || initialBow.unlock_cost_gold > playerData.gold) {
            return false;
        }
        return true;
    }

    public void ShowTutorial() {
        // The tutorial panel is given a depth 10 above this panel so it draws on top of the
        // equipment screen.
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.TutorialPanel, new UITutorialPanelParam(TutorialBlackType.FullScreen, uiPanel.depth + 10));
        ShowListSelectBowTutorialTips();
    }

    public void ShowTutorialTips() {
        Flurry.FlurryLog_GuideAB(Flurry.GuideType_Step, Flurry.GuideValue_Equip_ByClick, false);
        UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.TutorialPanel, new UITutorialPanelParam(TutorialBlackType.FullScreen, uiPanel.depth + 10));
        UI_Manage.Instance.uiCommon.uiTutorialPanel.ShowTuTorialTips(TutorialTipsType.ClickEquip, UI_TutorialPanel.TutorialPanelLevel + 2);
        // Pressing the middle button of the tips moves the tutorial on to the bow-selection step
        // in the list.
        UI_Manage.Instance.uiCommon.uiTutorialPanel.SetButtonMiddleAction(ShowListSelectBowTutorialTips);
    }

    public void ShowListSelectBowTutorialTips() {
        uiList.SetTutorialStart();
    }


    /// <summary>
    /// True when none of detail, upgrade or compare is open; the list, handle and icon tips windows
    /// are not checked.
    /// </summary>
    public bool IsNotShowOtherPanel() {
        if (uiDetail.IsShowing()) {
            return false;
        }
        if (uiUpgrade.IsShowing()) {
            return false;
        }
        if (uiCompare.IsShowing()) {
            return false;
        }
        return true;
    }
    #endregion
}
