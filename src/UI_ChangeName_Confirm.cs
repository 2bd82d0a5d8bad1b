/*
 * Runs a name-change confirmation dialog. Show fills the input with the old name, enables the
 * three buttons, plays the open animation and pushes an Escape handler onto UI_Manage. Close and
 * Later both hide the dialog and send the change-name hide message. Confirm checks the trimmed
 * input with StringCtrl.NameCheck, then has the creator show either the waiting panel with the new
 * name or the failed panel with the error text. Hide pops the Escape handler and disables the
 * buttons, so Escape does nothing until the next Show.
 */
using System;
using UnityEngine;

public class UI_ChangeName_Confirm : MonoBehaviour {

    public UIButton btnClose;
    public UIButton btnConfirm;
    public UIButton btnLater;

    public UI_AnimationCtrl uiAnimationCtrl;

    public UILabel lChangeNewNameTips;
    public UIInput lInputNewName;

    ChangeNameVale changeNameVale;

    bool hasSetScale = false;

    /// <summary>
    /// Tracks whether the buttons are enabled, so KeyEscapeClicked can ignore Escape after Hide has
    /// disabled them.
    /// </summary>
    bool buttonEnable = true;

    void Start() {
        UIEventListener.Get(btnClose.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnConfirm.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnLater.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object Param) {
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(uiAnimationCtrl.gameObject, true);

        lChangeNewNameTips.text = 60.ToString();

        if (Param != null) {
            // Param must be a ChangeNameVale here, or the cast throws; a null Param clears the
            // input instead.
            changeNameVale = (ChangeNameVale)Param;
            lInputNewName.value = changeNameVale.OldName;
         }
        else {
            lInputNewName.value = string.Empty;
        }

        EnableButtons();
        uiAnimationCtrl.Show(UIAnimationType.All, null, null);

        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    public void EnableButtons() {
        buttonEnable = true;

        btnConfirm.isEnabled = true;
        btnClose.isEnabled = true;
        btnLater.isEnabled = true;
    }

    public void DisableButtons() {
        buttonEnable = false;

        btnConfirm.isEnabled = false;
        btnClose.isEnabled = false;
        btnLater.isEnabled = false;
    }

    public void KeyEscapeClicked() {
        // Escape behaves exactly like a Close click, but only while the dialog is active and its
        // buttons are enabled.
        if (gameObject.activeInHierarchy && buttonEnable) {
            ButtonOnClicked(btnClose.gameObject);
        }
    }

    void ButtonOnClicked(GameObject button) {
        if (button == btnClose.gameObject) {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
            Hide(null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChangeNameCreator_Hide, null);
        }
        if (button == btnLater.gameObject) {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            Hide(null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChangeNameCreator_Hide, null);
        }
        if (button == btnConfirm.gameObject) {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            // Blank input is ignored and the dialog stays open; for example "  " becomes empty
            // once its spaces are removed.
            if (string.IsNullOrEmpty(GetInputNewName().Replace(" ", string.Empty))) {
                return;
            }
            // The dialog hides before validation, so a rejected name also closes it, and the
            // failed panel receives the error message in place of a name.
            Hide(null);
            string errorMsg = StringCtrl.NameCheck(GetInputNewName());
            if (string.IsNullOrEmpty(errorMsg)) {
                UI_Manage.Instance.uiChangeNameCreator.ShowChangeNameWaiting(new ChangeNewName(GetInputNewName()));
            } else {
                UI_Manage.Instance.uiChangeNameCreator.ShowChangeNameFailed(new ChangeNewName(errorMsg));
           }
        }
    }

    public string GetInputNewName() {
        string name = lInputNewName.value.Trim();
        return name;
    }

    public void Hide(object param) {
        // Pops the listener that Show pushed, so each Show must be paired with one Hide.
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);

        DisableButtons();

        NGUITools.SetActive(gameObject, false);
    }

    public bool IsShowing() {
        return gameObject.activeInHierarchy;
    }
}
