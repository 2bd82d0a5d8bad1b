/*
 * Holds the change-name flow. Show activates this container, hides the failed, success and waiting
 * sub-panels, and passes Param to the confirm panel. Hide deactivates the container and runs the
 * stored HideAction at most once before clearing it.
 */
using System;
using UnityEngine;
using LitJson;

public class UI_ChangeName : MonoInstance<UI_ChangeName>
{
    public UI_ChangeNameFailed uiChangeNameFailed;
    public UI_ChangeNameSuccess uiChangeNameSuccess;
    public UI_ChangeName_Confirm uiChangeNameConfirm;
    public UI_ChangeName_Waiting uiChangeNameWaiting;
    bool hasSetScale = false;
    private Action HideAction;
    public void Show(object Param)
    {
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(uiChangeNameFailed.gameObject, false);
        NGUITools.SetActive(uiChangeNameSuccess.gameObject, false);
        NGUITools.SetActive(uiChangeNameWaiting.gameObject, false);
        uiChangeNameConfirm.Show(Param);
    }

    public void Hide(object param)
    {
        NGUITools.SetActive(gameObject, false);
        if (HideAction != null)
        {
            HideAction();
            HideAction = null;
        }
    }

    /// <summary>
    /// Replaces any earlier action, so only the latest one runs on the next Hide.
    /// </summary>
    public void SetHideAction(Action action)
    {
        HideAction = action;
    }

    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
