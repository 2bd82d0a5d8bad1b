/*
 * Shows a waiting panel while a player-name update request is pending and turns the server reply
 * into a success panel, a failed panel or a tip. Show stores the ChangeNewName payload, registers
 * ResPonse with UI_Manage, resets the timer with a period of 15 and sends the request through
 * NetMgr. Update sends the change-name hide message once the timer ends. ResPonse reads
 * OnlineData.ccUpdatePlayerNameResponse. Hide unregisters ResPonse.
 */
using UnityEngine;

/// <summary>
/// Carries a name between change-name panels; the confirm dialog also uses it to carry an error
/// message.
/// </summary>
public class ChangeNewName {
    public string newName;
    public ChangeNewName(string _newName) {
        newName = _newName;
    }
}

public class UI_ChangeName_Waiting : MonoBehaviour {

    public UI_AnimationCtrl uiAnimationCtrl;

    ChangeNewName changeNewName;
    bool hasSetScale = false;
    FlexibleTimeRegulator m_TimeRegulator = new FlexibleTimeRegulator();

    bool buttonEnable = true;

    public void Show(object Param) {
        changeNewName = (ChangeNewName)Param;
        // ResPonse is registered before UpdatePlayerName sends the request at the end of Show.
        UI_Manage.Instance.RegisteredUpdatePlayerName(ResPonse);
        NGUITools.SetActive(gameObject, true);
        NGUITools.SetActive(uiAnimationCtrl.gameObject, true);
        m_TimeRegulator.ResetPeriodTime(15);
        EnableButtons();
        uiAnimationCtrl.Show(UIAnimationType.All, null, null);
        UpdatePlayerName();
    }

    void Update() {
        if (m_TimeRegulator.IsTimeEnd()) {
            // The regulator is disabled first so the hide message is sent once, not on every later
            // frame.
            m_TimeRegulator.DisableRegulator();
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChangeNameCreator_Hide, null);
        }
    }

    public void EnableButtons() {
        buttonEnable = true;
    }

    public void DisableButtons() {
        buttonEnable = false;
    }

    void ButtonOnClicked(GameObject button) {

    }

    public void Hide(object param) {
        UI_Manage.Instance.UnregisteredUpdatePlayerName(ResPonse);
        NGUITools.SetActive(gameObject, false);
    }

    public bool IsShowing() {
        return gameObject.activeInHierarchy;
    }

    public void UpdatePlayerName() {
        NetMgr.Instance.UpdatePlayerNameRequest(changeNewName.newName);
    }

    public void ResPonse() {
        // Replies that arrive after the panel has been hidden are ignored.
        if (!IsShowing()) {
            return;
        }
        if (OnlineData.ccUpdatePlayerNameResponse == null) { 
            return;
        }
        com.simple.proto.CCUpdatePlayerNameResponse ccUpdatePlayerNameResponse = OnlineData.ccUpdatePlayerNameResponse;
        // Success needs IsSuccess to be both present and true; any other reply is handled as a
        // failure.
        if (ccUpdatePlayerNameResponse.HasIsSuccess && ccUpdatePlayerNameResponse.IsSuccess) {
            UI_Manage.Instance.uiChangeNameCreator.ShowChangeNameSuccess(changeNewName);
            Hide(null);
        } else {
            // A failure with no Reason, or with a reason not listed below, leaves the panel open
            // until the timer ends.
            if (ccUpdatePlayerNameResponse.HasReason) {
                switch (ccUpdatePlayerNameResponse.Reason) {
                    case (int)ChangeNameError.ResponseType.NameNotEmpty:
                        // NameNotEmpty shows the failed panel with the attempted name.
                        UI_Manage.Instance.uiChangeNameCreator.ShowChangeNameFailed(changeNewName);
                        Hide(null);
                        break;
                    case (int)ChangeNameError.ResponseType.NameUsing:
                    case (int)ChangeNameError.ResponseType.IllegalChar:
                        // NameUsing and IllegalChar show a tip with text from
                        // ChangeNameError.GetTips, then hide the whole change-name UI.
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.ChangeName, TipButtonType.Cancel, ChangeNameError.GetTips((ChangeNameError.ResponseType)ccUpdatePlayerNameResponse.Reason), ""));
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChangeNameCreator_Hide, null);
                        break;
                }
            }
        }
    }
}
