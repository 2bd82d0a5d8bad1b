/*
 * Renders the close-up model for UI_Equip_Handle into a UITexture, and holds it back while
 * required equipment files download. Awake, or the first Show, sizes the texture to the screen
 * aspect. Show stores the owner and parameters, hides the texture and runs the download check.
 * That check reads the owner's equipHandleParam kind to choose between a general equipment check
 * and a per-type check of the requested model indices. When nothing is pending, or when the tips
 * callback reports a state other than Downloading, ShowModel renders through the shared controller
 * and assigns its texture.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Equip_Handle_Model : MonoBehaviour 
{
    private UI_Equip_Handle uiEquipHandle;
    public UITexture modelTexture;
    private UIModelParam _uiModelParam;
    private bool hasInit = false;
    private UIModelKind uiModelKind = UIModelKind.EquipHandle;

    //屏蔽所有按钮
    private bool buttonEnable = true;
   
    public UI_Downloading_Tips uiDownloadingTips;

    void Awake()
    {
        Init();
    }

    private void Init()
    {
        if (modelTexture == null)
        {
            return;
        }
        // hasInit makes sizing happen once. A missing texture returns before the flag is set, so a
        // later call tries again.
        if (hasInit)
        {
            return;
        }

        hasInit = true;
        // Height is fixed at 1280 and width scales to the screen aspect. For example, a 1920×1080
        // screen gives 1280/1080×1920 ≈ 2275.6, which truncates to 2275, plus 10 for a width of
        // 2285.
        float width = (float)1280 / Screen.height * Screen.width;
        modelTexture.width = (int)width + 10;
        modelTexture.height = 1280;
    }

    public void Show(UI_Equip_Handle _uiEquipHandle, UIModelParam uiModelParam)
    {
        // Init runs here too, because the object may not have been awake before this Show
        // activates it. hasInit makes the repeat harmless.
        Init();
        uiEquipHandle = _uiEquipHandle;
        _uiModelParam = uiModelParam;
        // UI_Equip_Handle passes EquipHandle here, which ShowModel and Hide then use.
        uiModelKind = uiModelParam.uiModelKind;
        NGUITools.SetActive(gameObject, true);

        uiDownloadingTips.Hide();

        NGUITools.SetActive(modelTexture.gameObject, false);


        if (!Check_IsNeedDownload_equip())
        {
            ShowModel();
        }
    }







    public bool Check_IsNeedDownload_equip()
    {
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        if (playerData == null)
        {
            // Without player data the check reports pending, so neither the model nor the tips
            // appear.
            return true;
        }
        List<DownloadingTipsData> temp = new List<DownloadingTipsData>();
        bool isNeedDownload = false;

        // The switch uses the owner's requested kind, since _uiModelParam's kind is always
        // EquipHandle as UI_Equip_Handle builds it.
        switch (uiEquipHandle.equipHandleParam.uiModelKind)
        {
            case UIModelKind.EquipAll:
                temp = LoadEquipCtrl.Check_IsNeedDownload_equip();
                if (temp != null && temp.Count > 0)
                {
                    uiDownloadingTips.Show(new TotalDownloadingTipsData(temp, ShowUnlock));

                    isNeedDownload = true;
                }
                break;
            case UIModelKind.EquipA:
            case UIModelKind.EquipB:
                List<EquipType> keys = new List<EquipType>(_uiModelParam.equipIndexs.Keys);
                if (keys == null || keys.Count <= 0)
                {
                    // An empty index map counts as pending, so the model is not shown.
                    return true;
                }

                List<DownloadingTipsData> allTemp = new List<DownloadingTipsData>();
                for (int i = 0; i < keys.Count; i++)
                {
                    // Each requested type is checked against its own model index.
                    temp = LoadEquipCtrl.GetDownloadingTipsData(keys[i], _uiModelParam.equipIndexs[keys[i]]);
                    if (temp != null && temp.Count > 0)
                    {
                        // Files from every type that needs them are gathered into one set of tips.
                        allTemp.AddRange(temp);
                        isNeedDownload = true;

                    }
                }
                if (isNeedDownload)
                {
                    // A single tips window covers every pending file. Kinds other than those
                    // handled here return false, so the model shows at once.
                    uiDownloadingTips.Show(new TotalDownloadingTipsData(allTemp, ShowUnlock));
                }
                break;
        }

        return isNeedDownload;
    }

    public void ShowUnlock(SingleFileState singleFileState)
    {
        if (singleFileState != SingleFileState.Downloading)
        {
            ShowModel();
        }
    }

    public void ShowModel()
    {
        if (_uiModelParam != null)
        {
            NGUITools.SetActive(modelTexture.gameObject, true);
            uiEquipHandle.uiEquip.uiModelCtrl.Show(_uiModelParam);
            modelTexture.mainTexture = uiEquipHandle.uiEquip.uiModelCtrl.GetModelTexture(uiModelKind);

        }

    }

    public void Hide()
    {
        // Only the controller's model is hidden; this object stays active.
        if (gameObject.activeInHierarchy)
        {
            uiEquipHandle.uiEquip.uiModelCtrl.Hide(uiModelKind);
        }
    }

    public void UpdateState()
    {
        if (!gameObject.activeInHierarchy)
        {
            return;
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
}
