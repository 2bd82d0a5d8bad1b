/*
 * Runs a small modal panel with a close button and an OK button that both just close it, each
 * playing its own sound. Show activates the panel, enables the buttons, pushes the escape handler
 * onto UI_Manage and plays the open animation. Hide disables the buttons, pops the same handler
 * and deactivates the panel. Each Show should be matched by one Hide to keep the escape stack
 * balanced.
 */
using UnityEngine;
using System;
using System.Net.Sockets;
using Google.ProtocolBuffers.Serialization;


public class UI_Setting_SendEmail_Info : MonoBehaviour {

    public UI_AnimationCtrl uiAnimationCtrl;

    public UIButton btClose;

    public UIButton btnOK;

    private bool hasSetScale = false;
    private bool buttonEnable = true;
    
    void Start()
    {
        // Both buttons share one click handler, which tells them apart by comparing the clicked
        // GameObject.
        UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnOK.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(System.Object param)
    {
        NGUITools.SetActive(gameObject, true);
        EnableButtons();
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        uiAnimationCtrl.Show(UIAnimationType.All, null, null);
    }

    public void Hide(System.Object param)
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);

        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btClose.isEnabled = true;
        btnOK.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btClose.isEnabled = false;
        btnOK.isEnabled = false;
    }


    public void ClearAllEscape()
    {
        UI_Manage.Instance.RemoveAllInputEscapeLisener(KeyEscapeClicked);
    }

    public void KeyEscapeClicked()
    {
        // Escape acts as the close button only while the panel is visible and its buttons are
        // enabled, so a press after Hide or during DisableButtons is ignored.
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            ButtonOnClicked(btClose.gameObject);
        }
    }

    private void ButtonOnClicked(GameObject button)
    {
        if (button == btClose.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1f, 1.0f, false);
            Hide(null);
        }
        if (button == btnOK.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1.0f, false);
            Hide(null);
        }
    }
    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }

}
