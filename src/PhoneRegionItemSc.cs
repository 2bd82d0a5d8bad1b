/*
 * Drives one row of a phone-region list: it shows a region's description from IDDCfgData and, when
 * clicked, plays a click sound and passes that region's data to the add-phone panel looked up in
 * Start. UpdateInfo has to run before a click, or the panel receives null data.
 */
using UnityEngine;

public class PhoneRegionItemSc : MonoBehaviour {
    public UISprite bgSprite;
    public UILabel regionLabel;
    private IDDCfgData iddCfgData = null;
    public UI_Setting_AddPhone uiaddPhone = null;
    private void Awake() {
        UIEventListener.Get(gameObject).onClick = OnClickBtn;
    }
	void Start () {
        uiaddPhone = MonoInstance<UI_Setting>.instance.uiSettingOthers.uiSettingSecuredAccount.uiSecuredPhone;
	}
	
	void Update () {
	
	}

    public void UpdateInfo(int index) {
        iddCfgData = IDDCfgData.GetDataByIndex(index);
        // Even indices hide the background sprite and odd ones show it, which gives alternating
        // row shading.
        if (index % 2 == 0) {
            NGUITools.SetActive(bgSprite.gameObject, false);
        }
        else {
            NGUITools.SetActive(bgSprite.gameObject, true);
        }
        // Each "%%" in the description is shown as a comma.
        regionLabel.text = iddCfgData.m_Des.Replace("%%", ",");
    }
    public void OnClickBtn(GameObject go)
    {
        if (go == this.gameObject) {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            uiaddPhone.OnClickRegionItem(iddCfgData);
        }
    }
}
