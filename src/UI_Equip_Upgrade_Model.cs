/*
 * Shows an equipment upgrade model on a UI texture, but first checks whether that equipment still
 * needs files downloaded. Show stores the parent upgrade screen and the model parameters, then
 * asks Check_IsNeedDownload_equip whether anything is pending. If nothing is, ShowModel runs at
 * once. Otherwise the download tips panel gets ShowUnlock as its callback, which shows the model
 * for any state except Downloading. Show must run first, because the other methods read the
 * upgrade screen it stores.
 */
using System.Collections.Generic;
using UnityEngine;

public class UI_Equip_Upgrade_Model : MonoBehaviour {

    private UI_Equip_Upgrade uiUpgrade;
    public UITexture modelTexture;
    private UIModelParam _uiModelParam;
    public UI_Downloading_Tips uiDownloadingTips;

    /// <summary>
    /// Replaced by the parameters' kind in Show; ShowModel and Hide use it to choose which model
    /// the shared controller shows or hides.
    /// </summary>
    private UIModelKind uiModelKind = UIModelKind.EquipA;

    private bool buttonEnable = true;

    public void Show(UI_Equip_Upgrade _uiUpgrade, UIModelParam uiModelParam)
    {
        uiUpgrade = _uiUpgrade;

        _uiModelParam = uiModelParam;
        uiModelKind = uiModelParam.uiModelKind;

        NGUITools.SetActive(gameObject, true);
        uiDownloadingTips.Hide();
        // The texture stays hidden until ShowModel turns it back on.
        NGUITools.SetActive(modelTexture.gameObject, false);

        if (!Check_IsNeedDownload_equip())
        {
            ShowModel();
        }

    }

    public bool Check_IsNeedDownload_equip()
    {

        List<DownloadingTipsData> total_Downloadings = new List<DownloadingTipsData>();

        EquipType equipType = uiUpgrade.uiParam.equipType;
        // The equipment index comes from the parameters, keyed by the equip type currently
        // selected on the upgrade screen.
        total_Downloadings = LoadEquipCtrl.GetDownloadingTipsData(equipType, _uiModelParam.equipIndexs[equipType]);

        if (total_Downloadings != null && total_Downloadings.Count > 0)
        {
            uiDownloadingTips.Show(new TotalDownloadingTipsData(total_Downloadings, ShowUnlock));
            return true;
        }
        else
        {
            return false;
        }

    }

    public void ShowUnlock(SingleFileState singleFileState)
    {
        switch (singleFileState)
        {
            case SingleFileState.Downloading:

                break;
            default:
                ShowModel();
                break;
        }
    }

    public void ShowModel()
    {
        if (_uiModelParam != null)
        {
            NGUITools.SetActive(modelTexture.gameObject, true);
            uiUpgrade.uiEquip.uiModelCtrl.Show(_uiModelParam);
            modelTexture.mainTexture = uiUpgrade.uiEquip.uiModelCtrl.GetModelTexture(uiModelKind); 
        }
    }

    public void Hide()
    {
        // Only asks the controller to hide the model while this panel is active in the hierarchy.
        if (gameObject.activeInHierarchy)
        {

            uiUpgrade.uiEquip.uiModelCtrl.Hide(uiModelKind);
        }
    }


    public void UpdateState()
    {
        if (!gameObject.activeInHierarchy)
        { return; }

    }
    public void EnableButtons()
    {
        buttonEnable = true;
    }
    public void DisableButtons()
    {
        buttonEnable = false;
    }
}
