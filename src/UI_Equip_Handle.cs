/*
 * Holds the parameters for, and runs the panel that opens, a close-up of one equipment piece or of
 * the whole equipped set. Show casts its parameter to EquipHandleParam. ShowModels then builds a
 * UIModelParam from player data and the equipment loaders, hands it to UI_Equip_Handle_Model and
 * starts the camera controller. After that, Show enables the buttons, registers the Escape
 * listener and plays the open animation. Back, close and Escape play the back animation, whose
 * finish calls Hide. Hide restores the saved panel depth, hides the model and removes the Escape
 * listener. equipHandleParam must be set before ShowModels runs, because ShowModels reads its
 * whichCallEquip.
 */
using UnityEngine;
using DG.Tweening;

public class EquipHandleParam
{
    public UIModelKind uiModelKind;
    public EquipType equipType;
    public WhichCallEquip whichCallEquip;
    public int typeID;

    /// <summary>
    /// With the defaults, an EquipAll request needs only the kind. typeID is read only for EquipA
    /// and EquipB, but equipType reaches the camera controller in every case.
    /// </summary>
    public EquipHandleParam(UIModelKind _uiModelKind, 
        WhichCallEquip _whichCallEquip = WhichCallEquip.Normal, 
        EquipType _equipType = EquipType.arrow,
        int _typeID = 0)
    {
        uiModelKind = _uiModelKind;
        equipType = _equipType;
        typeID = _typeID;
        whichCallEquip = _whichCallEquip;
    }
}

public class UI_Equip_Handle : MonoBehaviour
{
    public UI_Equip_Handle_Model uiModel;
    public UI_AnimationCtrl uiAnimationCtrl;
    public UI_AnimationCtrl uiBackAnimationCtrl;
    public UIButton btBack;
    public UIButton btBackToPlay;
    public UIButton btclose;
    public UIPanel uiEquipDetailPanel;

    [HideInInspector]
    public UI_Equip uiEquip;

    public EquipHandleParam equipHandleParam;
    /// <summary>
    /// Saved from the detail panel only in the EquipA/EquipB branch and written back in Hide. After
    /// an EquipAll showing, Hide restores whatever was last saved, or 8 if nothing was.
    /// </summary>
    private int oldPanelDepth = 8;
    private bool buttonEnable = true;

    void Start()
    {
        // All three buttons share one handler, which tells them apart by GameObject.
        UIEventListener.Get(btBack.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btclose.gameObject).onClick = ButtonOnClicked;

        UIEventListener.Get(btBackToPlay.gameObject).onClick = ButtonOnClicked;

    }

    public void Show(UI_Equip _uiEquip, object param)
    {
        uiEquip = _uiEquip;
        // A parameter of any other type makes this cast throw InvalidCastException.
        equipHandleParam = (EquipHandleParam)param;

        NGUITools.SetActive(gameObject, true);
        ShowModels(equipHandleParam.uiModelKind, equipHandleParam.equipType, equipHandleParam.typeID);

        EnableButtons();
        // Hide pops this same delegate, so each Show/Hide pair leaves the listener stack balanced.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        uiAnimationCtrl.Show(UIAnimationType.All, null, null);

        if (uiBackAnimationCtrl != null)
        {
            // Resets the back animation's transform to unit scale before the panel is seen.
            uiBackAnimationCtrl.transform.localScale = Vector3.one;
            uiBackAnimationCtrl.SetAniEnable(false);

        }
    }

    public void ShowModels(UIModelKind uiModelKind, EquipType equipType, int typeID)
    {
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        UIModelParam uiModelParam = new UIModelParam();
        switch (uiModelKind)
        {
            // The full set uses the equipped ids of arrow, bow, sight and stabilizer; arm is not
            // included here. Each type is marked special by IsEquipEffect on its equipped type id.
            case UIModelKind.EquipAll:
                uiModelParam.isshowAll = true;
                uiModelParam.equipIndexs.Add(EquipType.arrow, EquipArrowsLoader.GetEquipArrowsOriData(playerData.equip_data.arrow_id).model_index);
                uiModelParam.equipIndexs.Add(EquipType.bow, EquipBowsLoader.GetEquipBowsOriData(playerData.equip_data.bow_id).model_index);
                uiModelParam.equipIndexs.Add(EquipType.sight, EquipSightsLoader.GetEquipSightsOriData(playerData.equip_data.sight_id).model_index);
                uiModelParam.equipIndexs.Add(EquipType.stabilizer, EquipStabilizersLoader.GetEquipStabilizersOriData(playerData.equip_data.stabilizer_id).model_index);


                uiModelParam.isSpecialEquip.Clear();
                uiModelParam.isSpecialEquip.Add(EquipType.arrow, PlayerDataLoader.GetPlayerData().IsEquipEffect(playerData.equip_data.GetEquippedType(EquipType.arrow)));
                uiModelParam.isSpecialEquip.Add(EquipType.bow, PlayerDataLoader.GetPlayerData().IsEquipEffect(playerData.equip_data.GetEquippedType(EquipType.bow)));
                uiModelParam.isSpecialEquip.Add(EquipType.sight, PlayerDataLoader.GetPlayerData().IsEquipEffect(playerData.equip_data.GetEquippedType(EquipType.sight)));
                uiModelParam.isSpecialEquip.Add(EquipType.stabilizer, PlayerDataLoader.GetPlayerData().IsEquipEffect(playerData.equip_data.GetEquippedType(EquipType.stabilizer)));

                // The bow type id comes from the equipped bow.
                uiModelParam.bowTypeId = playerData.equip_data.GetEquippedType(EquipType.bow);

                break;
            // A single piece maps typeID through EquipLoader.GetEquipStatistics(typeID).start_id
            // into the loader for its type, which gives model_index. Arm is handled here, and a
            // type with no matching case keeps index 0.
            case UIModelKind.EquipA:
            case UIModelKind.EquipB:
                
                uiModelParam.isshowAll = false;
                int modelIndex = 0;
                switch (equipType)
                {
                    case EquipType.arrow:
                        modelIndex = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(typeID).start_id).model_index;
                        break;
                    case EquipType.arm:
                        modelIndex = EquipArmsLoader.GetEquipArmsOriData(EquipLoader.GetEquipStatistics(typeID).start_id).model_index;
                        break;
                    case EquipType.bow:
                        modelIndex = EquipBowsLoader.GetEquipBowsOriData(EquipLoader.GetEquipStatistics(typeID).start_id).model_index;
                        // Only a bow also records its type id.
                        uiModelParam.bowTypeId = typeID;
                        break;
                    case EquipType.sight:
                        modelIndex = EquipSightsLoader.GetEquipSightsOriData(EquipLoader.GetEquipStatistics(typeID).start_id).model_index;
                        break;
                    case EquipType.stabilizer:
                        modelIndex = EquipStabilizersLoader.GetEquipStabilizersOriData(EquipLoader.GetEquipStatistics(typeID).start_id).model_index;
                        break;
                }
                uiModelParam.isSpecialEquip.Clear();
                // The piece counts as special if it has an effect or the caller only shows info.
                // Otherwise isSpecialEquip stays empty.
                if (PlayerDataLoader.GetPlayerData().IsEquipEffect(typeID) || equipHandleParam.whichCallEquip == WhichCallEquip.OnlyShowInfo)
                {
                    uiModelParam.isSpecialEquip.Add(equipType, true);
                }

                // The depth is saved before it may be raised, so Hide can put it back.
                oldPanelDepth = uiEquipDetailPanel.depth;

                switch (equipHandleParam.whichCallEquip)
                {
                    case WhichCallEquip.OnlyShowInfo:
                        // For OnlyShowInfo the detail panel is lifted to depth 82 until Hide runs.
                        uiEquipDetailPanel.depth = 82;
                        break;
                }
                uiModelParam.equipIndexs.Add(equipType, modelIndex);

                break;
        }

        // Whatever kind was requested, the model renders as EquipHandle. UI_Equip_Handle_Model
        // copies this kind, so its ShowModel and Hide work on the EquipHandle slot.
        uiModelParam.uiModelKind = UIModelKind.EquipHandle;
        // The render size follows the texture, which UI_Equip_Handle_Model.Init sizes from the
        // screen aspect.
        uiModelParam.width = uiModel.modelTexture.width;
        uiModelParam.height = uiModel.modelTexture.height;
        uiModel.Show(this, uiModelParam);
        // The camera controller gets the requested kind, not EquipHandle.
        uiEquip.uiModelCtrl.cameraMove.Show(this, new CameraMoveCtrlType(equipType, uiModelKind));
    }

    public void Hide(object param)
    {
        // Buttons are disabled first, so no further click or Escape acts while the panel closes.
        DisableButtons();
        uiModel.Hide();
        uiEquipDetailPanel.depth = oldPanelDepth;
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btBack.isEnabled = true;
        btBackToPlay.isEnabled = true;
        btclose.isEnabled = true;

    }
    public void DisableButtons()
    {
        buttonEnable = false;
        btBack.isEnabled = false;
        btBackToPlay.isEnabled = false;
        btclose.isEnabled = false;

    }

    public void KeyEscapeClicked()
    {
        // Escape acts as Back only while the panel is active and buttons are enabled. After one
        // Back press, DisableButtons blocks repeats until the next Show.
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            ButtonOnClicked(btBack.gameObject);
        }
    }

    private void ButtonOnClicked(GameObject button)
    {

        if (button == btBack.gameObject || button == btclose.gameObject)
        {
            // Back and close are ignored while CameraMove.isFingerMover is set.
            if(!CameraMove.isFingerMover)
            {
                DisableButtons();
                MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
                // AnimFinish calls Hide once the back animation ends.
                uiBackAnimationCtrl.Show(UIAnimationType.All,AnimFinish);
            }

         
        }

        if (button == btBackToPlay.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            // Passing a null type re-shows the camera controller without an equipment type.
            uiEquip.uiModelCtrl.cameraMove.Show(this, null);
        }

    }


    public void AnimFinish()
    {
        Hide(null);
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
