/*
 * Shows a dismissable message about an unrecognised code, with a single close button. Show
 * activates the panel, enables the button, pushes the escape handler, sets the label and plays the
 * open animation. Hide disables the button, pops the same handler and deactivates the panel.
 */
using UnityEngine;
using System;
using System.Net.Sockets;
using Google.ProtocolBuffers.Serialization;


public class UI_Setting_WrongCode : MonoBehaviour {

    public UI_AnimationCtrl uiAnimationCtrl;

    public UIButton btClose;

    public UILabel lWrongCode;

    private bool hasSetScale = false;
    private bool buttonEnable = true;
    
    void Start()
    {
        // Only the close button is wired; its handler ignores any other object.
        UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(String WrongCodestr = "")
    {
        NGUITools.SetActive(gameObject, true);
        EnableButtons();
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
        // A null or empty argument, including the default, falls back to the built-in message, so
        // the label never keeps text from an earlier call.
        if (!String.IsNullOrEmpty(WrongCodestr))
        {
            lWrongCode.text = WrongCodestr;
        }
        else
        {
            lWrongCode.text = "We don’t recongnise this\ncode.Please try again.";
        }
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
        
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btClose.isEnabled = false;
    }


    public void ClearAllEscape()
    {
        UI_Manage.Instance.RemoveAllInputEscapeLisener(KeyEscapeClicked);
    }

    public void KeyEscapeClicked()
    {
        // Escape is routed to the close button only while the panel is visible and its button is
        // enabled.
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
    }
    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
