/*
 * Shows a popup about an unfinished match. Show activates it, enables both buttons and pushes an
 * escape listener, and Hide reverses each step. Yes hides the popup and calls
 * GameCtrl.GoToFighting. No hides it, sends a PvP leave-room request and records the last game as
 * not won. The escape key closes the application, but only while the popup is visible and its
 * buttons are enabled.
 */
using UnityEngine;

public class UI_Common_UnfinishedGame :MonoInstance<UI_Common_UnfinishedGame>, UIBase
{
    public UI_AnimationCtrl uiAnimationCtrl;
    public UIButton btYes;
    public UIButton btNo;
    /// <summary>
    /// The scale is reset to one only on the first Show.
    /// </summary>
    bool hasSetScale = false;
    bool buttonEnable = true;
    void Start()
    {
        UIEventListener.Get(btYes.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btNo.gameObject).onClick = ButtonOnClicked;
    }
    public void Show(object param)
    {
        if (!hasSetScale)
        {
            transform.localScale = Vector3.one;
            hasSetScale = true;
        }
        NGUITools.SetActive(gameObject, true);
        EnableButtons();

        // 注册回退键监听;
        UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        uiAnimationCtrl.Show(UIAnimationType.All, null, null);
    }
    public void Hide(object param)
    {
        DisableButtons();
        UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
        NGUITools.SetActive(gameObject, false);
    }

    public void EnableButtons()
    {
        buttonEnable = true;
        btYes.isEnabled = true;
        btNo.isEnabled = true;
    }

    public void DisableButtons()
    {
        buttonEnable = false;
        btYes.isEnabled = false;
        btNo.isEnabled = false;
    }

    public void KeyEscapeClicked()
    {
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            // Escape quits the application rather than picking either answer.
            Application.Quit();
        }
    }
    void ButtonOnClicked(GameObject button)
    {
        MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1);
        if (button == btYes.gameObject)
        {
            // Hide runs first, so the escape listener is popped before the game moves to the
            // fight.
            Hide(null);
            GameCtrl.GoToFighting();
            return;
        }
        if (button == btNo.gameObject)
        {
            Hide(null);
            Debug.Log("PvpLeaveRoomRequest : UI_Common_UnfinishedGame ");
            NetMgr.Instance.PvpLeaveRoomRequest();
            UI_GO_Common_Player.isLastGameWin = false;
        }
    }
}
