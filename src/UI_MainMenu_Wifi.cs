/*
 * Main-menu button that saves local game data, then shows the loading screen that loads the scene
 * and reconnects, with GameCtrl.AfterUILoading as the finish listener. Show and Hide toggle the
 * object and enable or disable the button.
 */
using UnityEngine;

using DarkTonic.MasterAudio;

public class UI_MainMenu_Wifi : MonoBehaviour {

    public UIButton btnWifi;

    void Start()
    {
        UIEventListener.Get(btnWifi.gameObject).onClick     = ButtonOnClicked;
    }

    public void Show()
    {
        NGUITools.SetActive(this.gameObject, true);
        EnableButtons();
    }

    public void Hide(object param = null)
    {
        DisableButtons();
        NGUITools.SetActive(this.gameObject, false);
    }

    bool buttonEnable = true;

    public void EnableButtons()
    {
        buttonEnable            = true;
        btnWifi.isEnabled       = true;
    }

    public void DisableButtons()
    {
        buttonEnable            = false;
        btnWifi.isEnabled       = false;
    }

    /// <summary>
    /// 按钮点击回调
    /// </summary>
    /// <param name="button"></param>
    void ButtonOnClicked(GameObject button)
    {
        if (button == btnWifi.gameObject)
        {
            //点击播放音效
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);

            // Saves local data before the scene reload and reconnect begin.
            GameDataSave.SaveDatas();

            UI_Manage.Instance.HandleMessage(
                            UI_Manage_Message.UMM_Loading_Show,
                            new UILoadingParam(
                                LoadingType.LoadingSceneAndConnect,
                                new UI_AnimationCtrl.AnimationInFinishListener(GameCtrl.AfterUILoading),
                                null
                                ));
        }
    }
}
