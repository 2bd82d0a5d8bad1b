/*
 * Shows the equipment preview texture in the detail panel, after first checking whether the
 * selected equipment's files still need downloading. Show must run first, because the download
 * check reads the detail panel and model parameter it stores. When a download is pending, the
 * preview waits until the downloading tips report a state other than Downloading.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Equip_Detail_Model : MonoBehaviour {
    UI_Equip_Detail uiDetail;
    public UITexture modelTexture;
    UIModelParam _uiModelParam;
    public UI_Downloading_Tips uiDownloadingTips;

    private UIModelKind uiModelKind = UIModelKind.EquipA;
    private bool buttonEnable = true;

    #region UI Function
    public void Show(UI_Equip_Detail _uiDetail, UIModelParam uiModelParam) {
        uiDetail = _uiDetail;

        this._uiModelParam = uiModelParam;
        this.uiModelKind = uiModelParam.uiModelKind;
        NGUITools.SetActive(this.gameObject, true);

        this.uiDownloadingTips.Hide();
        // The texture stays hidden until ShowModel runs, either directly or through the download
        // callback.
        NGUITools.SetActive(this.modelTexture.gameObject, false);



        if (!Check_IsNeedDownload_equip()) {
            ShowModel();
        }
    }

    #region Download
    public bool Check_IsNeedDownload_equip() {
        if (!NetMgr.IsOfflineState()) {
        }

        List<DownloadingTipsData> tipsDatas = new List<DownloadingTipsData>();
        EquipType equipType = uiDetail.uiParam.equipType;
        // The model parameter's index for the panel's equipment type chooses which files are
        // checked.
        tipsDatas = LoadEquipCtrl.GetDownloadingTipsData(equipType, _uiModelParam.equipIndexs[equipType]);

        if (tipsDatas != null && tipsDatas.Count > 0) {
            // ShowUnlock is handed over as the callback that shows the model once downloading
            // ends.
            uiDownloadingTips.Show(new TotalDownloadingTipsData(tipsDatas, this.ShowUnlock));
            return true;
        }

        return false;
    }

    /// <summary>
    /// Called back by the downloading tips. Any state except Downloading shows the model.
    /// </summary>
    public void ShowUnlock(SingleFileState singleFileState) {
        if (singleFileState != SingleFileState.Downloading) {
            ShowModel();
        }
    }
    #endregion

    public void ShowModel() {
        if (this._uiModelParam != null) {
            NGUITools.SetActive(this.modelTexture.gameObject, true);
            uiDetail.uiEquip.uiModelCtrl.Show(_uiModelParam);
            // The texture is fetched after the controller's Show, for the model kind taken from
            // the parameter in Show.
            this.modelTexture.mainTexture = uiDetail.uiEquip.uiModelCtrl.GetModelTexture(uiModelKind);
        }
    }

    public void Hide() {
        //因为battle要主动hide掉，所以这里先判断
        if (this.gameObject.activeInHierarchy) {
            uiDetail.uiEquip.uiModelCtrl.Hide(uiModelKind);
        }
    }

    public void UpdateState() {
        if (!this.gameObject.activeInHierarchy) {
            return;
        }
    }

    public void EnableButtons() {
        this.buttonEnable = true;
    }

    public void DisableButtons() {
        this.buttonEnable = false;
    }
    #endregion
}
