/*
 * A small popup with close, item-detail and contact-us buttons. Show must receive the
 * UI_Setting_Others that contact-us uses to open the issue-report window. Item detail saves a JSON
 * click record with the current time, hides both the popup and the settings UI, and opens
 * transaction details. Show pushes the escape listener and Hide pops it, so the two calls must
 * stay paired.
 */
using UnityEngine;

public class UI_Setting_Contact_Tips : MonoBehaviour
{
    public UI_AnimationCtrl uiAnimationCtrl;

    public UIButton btClose;
    public UIButton btnItemDetail;
    public UIButton btnContactUs;

    /// <summary>
    /// Set by Show. If it is null, the contact-us button only hides the popup.
    /// </summary>
    private UI_Setting_Others uiSettingOthers;

    private bool hasSetScale = false;

    /// <summary>
    /// Lets the escape key close the popup only while the buttons are enabled.
    /// </summary>
    private bool buttonEnable = true;

    // Use this for initialization
    void Start()
	{
        UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnItemDetail.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnContactUs.gameObject).onClick = ButtonOnClicked;
	}
	
	/// <summary>
	/// 显示界面
	/// </summary>
	/// <param name='param'>
	/// 参数。
	/// </param>
	public void Show(UI_Setting_Others UISettingOthers, object param)
	{
		NGUITools.SetActive(gameObject, true);
		uiSettingOthers = UISettingOthers;
		
		EnableButtons();
		// Hide pops this same listener.
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

        uiAnimationCtrl.Show(UIAnimationType.All, null, null);
	}
	
	/// <summary>
	/// 隐藏界面
	/// </summary>
	/// <param name='param'>
	/// 参数。
	/// </param>
	public void Hide(object param)
	{
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		
		NGUITools.SetActive(gameObject, false);
	}

    /// <summary>
    /// 打开button
    /// </summary>
    public void EnableButtons()
    {
        buttonEnable = true;
		btClose.isEnabled = true;
        btnItemDetail.isEnabled = true;
        btnContactUs.isEnabled = true;
    }
    /// <summary>
    /// 关闭button
    /// </summary>
    public void DisableButtons()
    {
        buttonEnable = false;
        btClose.isEnabled = false;
        btnItemDetail.isEnabled = false;
        btnContactUs.isEnabled = false;
    }
    /// <summary>
    /// 清理escape
    /// </summary>
    public void ClearAllEscape()
    {
        UI_Manage.Instance.RemoveAllInputEscapeLisener(KeyEscapeClicked);
    }
    /// <summary>
    /// escape响应
    /// </summary>
    public void KeyEscapeClicked()
    {
        // Escape runs the close-button path only when the popup is visible and enabled.
        if (gameObject.activeInHierarchy && buttonEnable)
        {
            ButtonOnClicked(btClose.gameObject);
        }
    }
    /// <summary>
    /// 响应button单击
    /// </summary>
    private void ButtonOnClicked(GameObject button)
    {
        if (button == btClose.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1f, 1f);
            Hide(null);
        }
        else if (button == btnItemDetail.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f);
            ClickContactUsData data = new ClickContactUsData();
            long nowTime = MyTimeUtil.CurrentTimeMillis();
            // Both branches write the same record (the current time in milliseconds and
            // isTodayClick = true), so any earlier saved data is simply overwritten.
            if (!string.IsNullOrEmpty(GameDataSave.ReadContactUsClickData()))
            {
                data.loginTime = nowTime;
                data.isTodayClick = true;
                string clickContactUsString = LitJson.JsonMapper.ToJson(data);
                GameDataSave.SaveContactUsClickData(clickContactUsString);
            }
            else
            {
                data.loginTime = nowTime;
                data.isTodayClick = true;
                string clickContactUsString = LitJson.JsonMapper.ToJson(data);
                GameDataSave.SaveContactUsClickData(clickContactUsString);
            }

            // The popup hides first, then the settings UI, and only then does transaction details
            // open.
            Hide(null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Setting_Hide, null);
            UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_TransactionDetailsCreator_Show, null);
        }
        else if (button == btnContactUs.gameObject)
        {
            MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f);

            // The popup hides before the null check, so it closes even when no UI_Setting_Others
            // was passed.
            Hide(null);

            if (null == uiSettingOthers)
            {
                return;
            }
            uiSettingOthers.uiSettingReportAnIssue.Show(null);
        }
    }
    /// <summary>
    /// 是否正在显示主界面
    /// </summary>
    /// <returns>
    /// TRUE：正在显示。
    /// FALSE：未显示。
    /// </returns>
    public bool IsShowing()
    {
        return gameObject.activeInHierarchy;
    }
}
