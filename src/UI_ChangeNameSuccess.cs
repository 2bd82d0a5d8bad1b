/*
 * A success dialog that shows the new name from its ChangeNewName parameter. OK plays the click
 * sound and sends UMM_ChangeNameCreator_Hide to close the change-name flow. Unlike the failure
 * dialog, it registers no escape listener.
 */
using UnityEngine;

public class UI_ChangeNameSuccess : MonoBehaviour
{
    public UIButton btnOK;
    public UI_AnimationCtrl uiAnimationCtrl;
    public UILabel lNewName;
    ChangeNewName changeNewName;
    bool hasSetScale = false;
    void Start()
    {
        UIEventListener.Get(btnOK.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object Param)
    {
        // Param must be a ChangeNewName, or the cast throws.
        changeNewName = (ChangeNewName)Param;
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(uiAnimationCtrl.gameObject, true);
        lNewName.text = changeNewName.newName;
        EnableButtons();
        uiAnimationCtrl.Show(UIAnimationType.All);
    }

    /// <summary>
    /// Set by EnableButtons and DisableButtons, but nothing here reads it.
    /// </summary>
    bool buttonEnable = true;
    public void EnableButtons()
    {
        buttonEnable = true;
        btnOK.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btnOK.isEnabled = false;
    }

    void ButtonOnClicked(GameObject button)
    {
        if (button == btnOK.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChangeNameCreator_Hide);
        }
    }

    public void Hide(object param)
    {
        NGUITools.SetActive(gameObject, false);
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
