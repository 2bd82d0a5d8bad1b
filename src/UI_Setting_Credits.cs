using UnityEngine;

/// <summary>
/// credits界面
/// </summary>
public class UI_Setting_Credits : MonoBehaviour {
    public UI_AnimationCtrl uiAnimationCtrl;

    public UIButton btClose;
	
	private bool hasSetScale = false;

	private bool buttonEnable = true;
	
	// Use this for initialization
	void Start()
	{
        UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
	}
	
	/// <summary>
	/// 显示界面
	/// </summary>
	public void Show()
	{
		NGUITools.SetActive(gameObject, true);
		
		EnableButtons();
		// Pushed here and popped in Hide, so Escape goes to this window only while it is on top.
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
	}
	/// <summary>
	/// 关闭button
	/// </summary>
	public void DisableButtons()
	{
		buttonEnable = false;
		btClose.isEnabled = false;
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
		// Escape is ignored when the window is inactive or its buttons are disabled, which matches
		// the state after Hide.
		if(gameObject.activeInHierarchy && buttonEnable)
		{
			ButtonOnClicked(btClose.gameObject);
		}
	}
	/// <summary>
	/// 响应button单击
	/// </summary>
	private void ButtonOnClicked(GameObject button)
	{
		if(button == btClose.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1f, 1f);

			Hide(null);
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
