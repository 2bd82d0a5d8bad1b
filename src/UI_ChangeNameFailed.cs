/*
 * A failure dialog that shows the rejected name from its ChangeNewName parameter. Close sends
 * UMM_ChangeNameCreator_Hide to close the flow. Try Again hides this dialog and reopens the
 * confirm panel through the creator. Escape acts as Close while the buttons are enabled.
 */
using UnityEngine;

public class UI_ChangeNameFailed : MonoBehaviour
{
    public UIButton btnClose;
    public UIButton btnTryAgain;
    public UI_AnimationCtrl uiAnimationCtrl;
    public UILabel lInputNewName;
    ChangeNewName changeNewName;
    bool hasSetScale = false;
    void Start()
    {
        UIEventListener.Get(btnClose.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnTryAgain.gameObject).onClick = ButtonOnClicked;
    }

    public void Show(object Param)
    {
        // Param must be a ChangeNewName, or the cast throws. A null Param fails later, when
        // newName is read.
        changeNewName = (ChangeNewName)Param;
        NGUITools.SetActive(gameObject, true);
        lInputNewName.text = changeNewName.newName;
        NGUITools.SetActive(uiAnimationCtrl.gameObject, true);
        EnableButtons();
        uiAnimationCtrl.Show(UIAnimationType.All);
        // Popped again in this dialog's Hide.
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
    }

    bool buttonEnable = true;
    public void EnableButtons()
    {
        buttonEnable = true;
        btnTryAgain.isEnabled = true;
        btnClose.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btnTryAgain.isEnabled = false;
        btnClose.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy && buttonEnable == true)
        {
            ButtonOnClicked(btnClose.gameObject);
        }
    }


    /// <summary>
    /// The two checks are separate ifs, but a click can only match one button.
    /// </summary>
    void ButtonOnClicked(GameObject button)
    {
        if (button == btnClose.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChangeNameCreator_Hide);
        }
        if (button == btnTryAgain.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
            // Hiding first removes this dialog's escape listener before the confirm panel opens.
            Hide(null);
            UI_Manage.Instance.uiChangeNameCreator.ShowChangeNameConFirm(null);
        }
    }

    public void Hide(object param)
    {
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
