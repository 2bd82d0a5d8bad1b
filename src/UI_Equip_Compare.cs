/*
 * Shows two pieces of equipment side by side: the selected one on the left and the one it is
 * compared with on the right. Show reads a UICompareParam, sets the title, builds a 3D model for
 * each side, fills both side parts and the shared stats area, and registers an Escape handler that
 * Hide removes. UI_Equip opens this window and forwards player and operation events to it. After a
 * successful operation of type 0, the window replaces itself with the upgrade window.
 */
using UnityEngine;

/// <summary>
/// Both type ids are equipment statistics ids, which ShowModels and the side parts resolve through
/// EquipLoader.
/// </summary>
public class UICompareParam {
    public WhichCallEquip whichCallEquip;
    public EquipType equipType;
    public int selectedTypeId;
    public int compareTypeId;

    public UICompareParam(WhichCallEquip _whichCallEquip, EquipType _equipType, int _selectedTypeId, int _compareTypeId) {
        whichCallEquip = _whichCallEquip;
        equipType = _equipType;
        selectedTypeId = _selectedTypeId;
        compareTypeId = _compareTypeId;
    }
}

public class UI_Equip_Compare : MonoInstance<UI_Equip_Compare>, UIBase {
    public UI_AnimationCtrl uiAnimationCtrl;
    public UI_Equip_Compare_Part uiPartLeft;
    public UI_Equip_Compare_Part uiPartRight;
    public UI_Equip_Compare_Common uiCompareCommon;

    public UILabel lEquipKindName1;
    public UILabel lEquipKindName2;
    public UIButton btBack;

    private UICompareParam uiParam;
    [HideInInspector]
    public UI_Equip uiEquip;//可以调用的可能
    private bool buttonEnable = true;

    void Start() {
        // Only the back button is wired here; Escape also reaches this handler through
        // KeyEscapeClicked.
        UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(UI_Equip _uiEquip, object param) {
        uiEquip = _uiEquip;
        uiParam = (UICompareParam)param;
        NGUITools.SetActive(gameObject, true);
        // The second label simply copies the first, so both always show the same title.
        lEquipKindName1.text = "Compare " + MyString.GetEquipKindName(uiParam.equipType);
        lEquipKindName2.text = lEquipKindName1.text;
        ShowModels(uiParam);
        uiPartLeft.Show(this, new UIComparePartParam(uiParam.equipType, uiParam.selectedTypeId, uiParam.whichCallEquip));
        uiPartRight.Show(this, new UIComparePartParam(uiParam.equipType, uiParam.compareTypeId, uiParam.whichCallEquip));
        uiCompareCommon.Show(this, uiParam);
        EnableButtons();
        // The listener pushed here is popped in Hide, so repeated Show and Hide calls stay
        // balanced.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        uiAnimationCtrl.Show(UIAnimationType.All, null, null);
    }

    private void ShowModels(UICompareParam uiParam) {
        UIModelParam compareLeft = new UIModelParam(), compareRight = new UIModelParam();//显示模型，左边为当前选中的装备，右边为与之比较的装备
        compareLeft.uiModelKind = UIModelKind.EquipA;
        compareRight.uiModelKind = UIModelKind.EquipB;
        // Each model index is read from the level-one data of its type (start_id), not from the
        // level the player owns; an unlisted equipment type leaves both indexes at 0.
        int indexLeft = 0, indexRight = 0;
        switch (uiParam.equipType) {
            case EquipType.arrow:
                indexLeft = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(uiParam.selectedTypeId).start_id).model_index;
                indexRight = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(uiParam.compareTypeId).start_id).model_index;
                break;
            case EquipType.arm:
                indexLeft = EquipArmsLoader.GetEquipArmsOriData(EquipLoader.GetEquipStatistics(uiParam.selectedTypeId).start_id).model_index;
                indexRight = EquipArmsLoader.GetEquipArmsOriData(EquipLoader.GetEquipStatistics(uiParam.compareTypeId).start_id).model_index;
                break;
            case EquipType.bow:
                indexLeft = EquipBowsLoader.GetEquipBowsOriData(EquipLoader.GetEquipStatistics(uiParam.selectedTypeId).start_id).model_index;
                indexRight = EquipBowsLoader.GetEquipBowsOriData(EquipLoader.GetEquipStatistics(uiParam.compareTypeId).start_id).model_index;
                break;
            case EquipType.sight:
                indexLeft = EquipSightsLoader.GetEquipSightsOriData(EquipLoader.GetEquipStatistics(uiParam.selectedTypeId).start_id).model_index;
                indexRight = EquipSightsLoader.GetEquipSightsOriData(EquipLoader.GetEquipStatistics(uiParam.compareTypeId).start_id).model_index;
                break;
            case EquipType.stabilizer:
                indexLeft = EquipStabilizersLoader.GetEquipStabilizersOriData(EquipLoader.GetEquipStatistics(uiParam.selectedTypeId).start_id).model_index;
                indexRight = EquipStabilizersLoader.GetEquipStabilizersOriData(EquipLoader.GetEquipStatistics(uiParam.compareTypeId).start_id).model_index;
                break;
        }
        compareLeft.isSpecialEquip.Clear();
        if (PlayerDataLoader.GetPlayerData().IsEquipEffect(uiParam.selectedTypeId) || uiParam.whichCallEquip == WhichCallEquip.OnlyShowInfo) { //当为只读装备时，且特效在身上时显示特效
            compareLeft.isSpecialEquip.Add(uiParam.equipType, true);
        }
        compareLeft.equipIndexs.Add(uiParam.equipType, indexLeft);
        // The model is rendered at the size of that side's texture, so each side fills its own
        // frame.
        compareLeft.width = uiPartLeft.uiModel.modelTexture.width;
        compareLeft.height = uiPartLeft.uiModel.modelTexture.height;
        compareLeft.bowTypeId = uiParam.selectedTypeId;
        uiPartLeft.uiModel.Show(this, compareLeft);
        compareRight.isSpecialEquip.Clear();
        // The right side shows the effect only when the player has it on the compared equipment;
        // it has no OnlyShowInfo exception like the left side.
        compareRight.isSpecialEquip.Add(uiParam.equipType, PlayerDataLoader.GetPlayerData().IsEquipEffect(uiParam.compareTypeId));
        compareRight.width = uiPartRight.uiModel.modelTexture.width;
        compareRight.height = uiPartRight.uiModel.modelTexture.height;
        compareRight.equipIndexs.Add(uiParam.equipType, indexRight);
        compareRight.bowTypeId = uiParam.selectedTypeId; //设置右边的弓与左边相同
        uiPartRight.uiModel.Show(this, compareRight);
    }

    public void Hide(object param) {
        DisableButtons();
        // Removes the Escape listener first, so a later Escape can no longer reach this hidden
        // window.
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        uiPartLeft.Hide(null);
        uiPartRight.Hide(null);
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons() {
        buttonEnable = true;
        btBack.isEnabled = true;
    }

    public void DisableButtons() {
        buttonEnable = false;
        btBack.isEnabled = false;
    }

    //键盘输入
    public void KeyEscapeClicked() {
        // Escape is ignored while a tutorial is showing, and also when this window is hidden or
        // its buttons are disabled.
        if (UI_Manage.Instance.uiCommon.uiTutorialPanel.isShowing()) {
            return;
        }
        if (gameObject.activeInHierarchy && buttonEnable) {
            ButtonOnClicked(btBack.gameObject);
        }
    }

    void ButtonOnClicked(GameObject button) {
        if (button == btBack.gameObject) {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1f, 1f, false);

            Hide(null);
            // From the normal screen, going back only closes the comparison and leaves the
            // equipment screen open; when opened from the shop, from a fight or as a read-only
            // view, the whole equipment screen closes too.
            switch (uiParam.whichCallEquip) {
                case WhichCallEquip.Normal:
                    break;
                case WhichCallEquip.Shop:
                    uiEquip.Hide(null);
                    break;
                case WhichCallEquip.Fighting:
                    uiEquip.Hide(null);
                    break;
                case WhichCallEquip.OnlyShowInfo:
                    uiEquip.Hide(null);
                    break;
            }
        }
    }


    private void UpdateState() {
        if (!IsShowing()) {
            return;
        }
        uiPartLeft.UpdateState();
        uiPartRight.UpdateState();
        uiCompareCommon.UpdateState();
    }

    public bool IsShowing() {
        return gameObject.activeInHierarchy;
    }

    public void UpdatePlayerInfo() {
        if (!IsShowing()) {
            return;
        }
        UpdateState();
    }

    public void EquipOperateResponse() {
        if (!IsShowing()) {
            return;
        }
        // Nothing happens on a failed result. On success, operation type 0 leads to the upgrade
        // window, and any other type just refreshes both sides.
        if (OnlineData.ccEquipOperateResponse.IsResultSuccess) {
            switch (OnlineData.ccEquipOperateResponse.OperateType) {
                case 0:
                    Hide(null);
                    PlayerData playerData = PlayerDataLoader.GetPlayerData();
                    // The window is already hidden at this point, so missing or unsynced player
                    // data leaves neither comparison nor upgrade window open.
                    if (playerData == null || !playerData.data_sync) {
                        return;
                    }
                    EquipOthers otherEquip = playerData.equip_data.GetEquipOthersItem((EquipType)OnlineData.ccEquipOperateResponse.EquipType, OnlineData.ccEquipOperateResponse.TypeId);
                    EquipStatistics statistics = EquipLoader.GetEquipStatistics(OnlineData.ccEquipOperateResponse.TypeId);
                    if (otherEquip == null) {
                        return;
                    }
                    int compareId = otherEquip.ID();
                    // The upgrade starts one level below the owned id but never below the starting
                    // id: with start_id 2001, an owned id 2001 gives 2001 and an owned id 2005
                    // gives 2004.
                    int beginId = Mathf.Max(statistics.start_id, compareId - 1);
                    uiEquip.ShowWindow(EquipWindows.Top_Upgrade, new UIEquipUpgradeParam((EquipType)OnlineData.ccEquipOperateResponse.EquipType, OnlineData.ccEquipOperateResponse.TypeId, beginId, compareId), false, UIModelKind.EquipAll);
                    return;
            }
            UpdateState();
        }
    }

    /// <summary>
    /// Called from UI_Equip.HideTutorial to clear tutorial elements on both sides.
    /// </summary>
    public void DestoryUIEquipTutorial() {
        uiPartLeft.DestoryUIEquipTutorial();
        uiPartRight.DestoryUIEquipTutorial();
    }
}
