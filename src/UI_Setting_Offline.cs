/*
 * Drives the offline settings panel. Show stores the parent UI_Setting, refreshes every toggle,
 * enables the buttons, pushes an escape listener, writes the version label and plays the open
 * animation, and Hide reverses the listener and the activation. Each of the four toggle buttons
 * flips its matching entry in settingToggle. The close button, or the escape key through
 * KeyEscapeClicked, hands closing to the parent UI_Setting rather than to this panel's own Hide.
 * Show must run before any click, since the close path uses the stored parent.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Setting_Offline : MonoBehaviour {

    public UI_AnimationCtrl uiAnimationCtrl;
    public UIButton btClose;

    public UIButton btSound;
    public UIButton btEffectMusic;
    public UIButton btVibra;
    public UIButton btNotify;

    public UILabel lVersion;

    /// <summary>
    /// ButtonOnClicked indexes this list by (int)SystemSettingType, so the list order must match
    /// the BgMusic, EffectMusic, Vibra and Notify enum values.
    /// </summary>
    public List<UI_Setting_Toggle> settingToggle;

    public UI_Setting_Others uiSettingOthers;

    private bool hasSetScale = false;

    private UI_Setting uiSetting;

    /// <summary>
    /// DisableButtons clears this flag, and KeyEscapeClicked ignores escape while it is false.
    /// </summary>
    private bool buttonEnable = true;
   
    void Start(){
        UIEventListener.Get(btEffectMusic.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btSound.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btVibra.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btNotify.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(UI_Setting _uiSetting) {
        PlayerData data = PlayerDataLoader.GetPlayerData();
        uiSetting = _uiSetting;

        for(int i=0; i<settingToggle.Count; i++){
            settingToggle[i].Show();
        }
        NGUITools.SetActive(gameObject, true);
        EnableButtons();

        // The delegate built here and the one built in Hide wrap the same method on the same
        // instance, so they compare equal as delegates.
        UI_Manage.Instance.PushInputEscapeLisener(new UI_Manage.InputEscapeLisener(KeyEscapeClicked));

            string version = Platform.GetClientVersion();
          // Off the normal server, the first host address is appended in parentheses, so the label
          // reads as the version followed by "(host)".
          if (UI_Loading_Connect.net_type != NetType.normal_server) {
            version += "("+NetConnectMgr.HOSTIPS[0]+")";
          }
          lVersion.text = version;

        uiAnimationCtrl.Show(UIAnimationType.All, null, null);
    }

    public void Hide(object param) {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(new UI_Manage.InputEscapeLisener(KeyEscapeClicked));
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons() {
        buttonEnable = true;
        btClose.isEnabled = true;
        btSound.isEnabled = true;
        btEffectMusic.isEnabled = true;
        btVibra.isEnabled = true;
        btNotify.isEnabled = true;
    }

    public void DisableButtons() {
        buttonEnable = false;
        btClose.isEnabled = false;
        btSound.isEnabled = false;
        btVibra.isEnabled = false;
        btNotify.isEnabled = false;
        btEffectMusic.isEnabled = false;
    }

    public void ClearAllEscape() {
        UI_Manage.Instance.RemoveAllInputEscapeLisener(new UI_Manage.InputEscapeLisener(KeyEscapeClicked));
        uiSettingOthers.ClearAllEscape();
    }

    public void KeyEscapeClicked() {
        if (gameObject.activeInHierarchy && buttonEnable) {
            ButtonOnClicked(btClose.gameObject);
        }
    }


    
    /// <summary>
    /// Close plays its own sound and returns early. Every other button inverts its toggle's isOn,
    /// passes true as the last argument, then falls through to the shared click sound.
    /// </summary>
    private void ButtonOnClicked(GameObject button) {
        if (button == btClose.gameObject) {
            MusicCtrl.Instance.PlayEffectSound (soundEffect.main_close, 1.0f,1.0f, false);
            uiSetting.Hide(null);
            return;
        }
        else if (button == btSound.gameObject) {
            settingToggle[(int)SystemSettingType.BgMusic].SetShowBtnValue(SystemSettingType.BgMusic, !settingToggle[(int)SystemSettingType.BgMusic].isOn, true);
        }
        else if (button == btEffectMusic.gameObject) {
            settingToggle[(int)SystemSettingType.EffectMusic].SetShowBtnValue(SystemSettingType.EffectMusic, !settingToggle[(int)SystemSettingType.EffectMusic].isOn, true);
        }
        else if (button == btVibra.gameObject) {
            settingToggle[(int)SystemSettingType.Vibra].SetShowBtnValue(SystemSettingType.Vibra, !settingToggle[(int)SystemSettingType.Vibra].isOn, true);
        }
        else if (button == btNotify.gameObject) {
            settingToggle[(int)SystemSettingType.Notify].SetShowBtnValue(SystemSettingType.Notify, !settingToggle[(int)SystemSettingType.Notify].isOn, true);      
        }
        MusicCtrl.Instance.PlayEffectSound (soundEffect.main_click, 1.0f,1.0f, false);
    }

    public bool IsShowing() {
        return gameObject.activeInHierarchy;
    }
}
