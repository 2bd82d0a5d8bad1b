/*
 * Groups the account-related settings sub-panels under one object. Show and Hide only toggle
 * activation and a button flag. ClearAllEscape forwards to twelve child panels so each can drop
 * its escape listeners. ExitShow reactivates this object and reopens the secured-account or
 * recovery panel chosen by settingType.
 */
using UnityEngine;

public class UI_Setting_Others : MonoBehaviour {

    public UI_Setting_Credits uiSettingCredits;
    public UI_Setting_Hint uiSettingHint;
    public UI_Setting_WrongCode uiSettingWrongCode;
    public UI_Setting_Exit_Hint uiSettingExitHint;

    public UI_Setting_SecuredAccount uiSettingSecuredAccount;
    public UI_Setting_RecoveryMethod uiSettingRecoveryMethod;

    public UI_Setting_AddEmail uiSettingAddEmail;
    public UI_Setting_AddPhone uiSettingAddPhone;
    public UI_Setting_AddEmail_Success uiSettingAddEmailSuccess;
    public UI_Setting_Email_code uiSettingAddEmailCode;

    public UI_Setting_SendEmail_Info uiSettingSendEmailInfo;
    public UI_Setting_ReportAnIssue uiSettingReportAnIssue;

    public UI_Setting_Contact_Tips uiSettingContactTips;
    
    private bool hasSetScale = false;

    /// <summary>
    /// Only ExitShow reads this field. Any value other than SecureAccount or Recover just
    /// reactivates this panel without opening a child.
    /// </summary>
    public SettingType settingType;

    public void Show(object Param)
    {
        // Activates through SetActive directly, whereas Hide deactivates through
        // NGUITools.SetActive.
        this.gameObject.SetActive(true);
        EnableButtons();
    }

    public void Hide(object param) {
        DisableButtons();
        NGUITools.SetActive(gameObject, false);
    }

    public void ClearAllEscape() {
        uiSettingCredits.ClearAllEscape();
        uiSettingHint.ClearAllEscape();
        uiSettingWrongCode.ClearAllEscape();
        uiSettingExitHint.ClearAllEscape();
        uiSettingSecuredAccount.ClearAllEscape();
        uiSettingRecoveryMethod.ClearAllEscape();
        uiSettingAddEmail.ClearAllEscape();
        uiSettingAddPhone.ClearAllEscape();
        uiSettingAddEmailSuccess.ClearAllEscape();
        uiSettingAddEmailCode.ClearAllEscape();
        uiSettingContactTips.ClearAllEscape();
        uiSettingReportAnIssue.ClearAllEscape();
    }

    public void ExitShow() {
        // Show runs first so the parent is active before the child panel opens. This object is
        // passed in so the child can reach sibling panels such as uiSettingHint.
        Show(null);
        switch(settingType) {
            case SettingType.SecureAccount:
                uiSettingSecuredAccount.Show(this);
                break;
            case SettingType.Recover:
                uiSettingRecoveryMethod.Show(this);
                break;
        }
    }

    public void EnableButtons() {
        buttonEnable = true;

    }

    public void DisableButtons() {
        buttonEnable = false;
    }

    private void ButtonOnClicked(GameObject button) {
        
    }

    private bool buttonEnable = true;


    public bool IsShowing() {
        return gameObject.activeInHierarchy;
    }
}
