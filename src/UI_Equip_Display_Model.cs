/*
 * Shows a rendered equipment model on a UI texture inside the equipment display, and holds it back
 * while equipment files still need downloading. Show stores the owning display and the model
 * parameters, hides the texture and asks LoadEquipCtrl whether any files are pending. If none are,
 * ShowModel runs at once. Otherwise the downloading tips appear, and their callback ShowUnlock
 * calls ShowModel. ShowModel and UpdateState reach the shared model controller through uiDisplay,
 * so Show has to run before either of them.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Equip_Display_Model : MonoBehaviour 
{
    private UI_Equip_Display uiDisplay;
    public UITexture modelTexture;
    private UIModelParam _uiModelParam;
    /// <summary>
    /// Show overwrites this from the parameter. It chooses which rendered texture ShowModel fetches
    /// and which model UpdateState hides.
    /// </summary>
    private UIModelKind uiModelKind = UIModelKind.EquipA;

    //屏蔽所有按钮
    private bool buttonEnable = true;

    public Transform tProgress;
    public UI_Downloading_Tips uiDownloadingTips;



    public void Show(UI_Equip_Display _uiDisplay, UIModelParam uiModelParam)
    {
        uiDisplay = _uiDisplay;
        _uiModelParam = uiModelParam;
        uiModelKind = uiModelParam.uiModelKind;
        NGUITools.SetActive(gameObject, true);

        uiDownloadingTips.Hide();

        // The texture stays off until ShowModel turns it back on, so nothing is drawn while a
        // download is pending.
        NGUITools.SetActive(modelTexture.gameObject, false);


        if (!Check_IsNeedDownload_equip())
        {
            ShowModel();
        }
    }

    public bool Check_IsNeedDownload_equip()
    {
        List<DownloadingTipsData> temp = new List<DownloadingTipsData>();
        // The pending list comes from LoadEquipCtrl alone; _uiModelParam takes no part in this
        // check.
        temp = LoadEquipCtrl.Check_IsNeedDownload_equip();
        if (temp != null &&  temp.Count > 0)
        {
            uiDownloadingTips.Show(new TotalDownloadingTipsData(temp,ShowUnlock));

            return true;
        }


          return false;
    }

    public void ShowUnlock(SingleFileState singleFileState)
    {
        // Any reported state other than Downloading brings up the model.
        if(singleFileState != SingleFileState.Downloading)
        {
            ShowModel();
        }
    }


    public void ShowModel()
    {
        // If Show has never run, the parameter is null and nothing happens.
        if (_uiModelParam!=null)
        {
            NGUITools.SetActive(modelTexture.gameObject, true);
            uiDisplay.uiEquip.uiModelCtrl.Show(_uiModelParam);
            // The texture is read after the controller's Show, keyed by the kind that Show stored.
            modelTexture.mainTexture = uiDisplay.uiEquip.uiModelCtrl.GetModelTexture(uiModelKind);

        }
    }

    public void UpdateState()
    {
        // Only an active panel tells the controller to hide its model.
        if (gameObject.activeInHierarchy)
        {
            uiDisplay.uiEquip.uiModelCtrl.Hide(uiModelKind);
        }
        
    }

    public void EnableButtons()
    {
        buttonEnable = true;
    }
    public void DisableButtons()
    {
        buttonEnable = false;
    }


    /// <summary>
    /// Only x changes: -150 when moving left, otherwise 0. The y and z values are kept.
    /// </summary>
    public void SetProgressPosition(bool isMoveLeft)
    {
       
        Vector3 originalVector = tProgress.localPosition;
        if(isMoveLeft)
        {
            tProgress.localPosition = new Vector3(-150, originalVector.y, originalVector.z);


        }
        else
        {
            tProgress.localPosition = new Vector3(0, originalVector.y, originalVector.z);
        }

    }
}
