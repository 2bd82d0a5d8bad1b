/*
 * Single-button closing panel, reached from Not Really on the first panel. Show dims the
 * background through uiRate.oBlack, enables OK and pushes an escape listener that Hide pops.
 * Escape triggers OK while the panel is active and its button is enabled.
 */
using UnityEngine;

public class UI_Rate_endTips : MonoBehaviour
{
	public UI_AnimationCtrl uiAnimationCtrl;

	public UIButton btnOK;
	
	private bool hasSetScale = false;

	private bool buttonEnable = true;

	private UI_Rate uiRate;
	
	void Start()
	{
        UIEventListener.Get(btnOK.gameObject).onClick = ButtonOnClicked;
	}
	
    public void Show(UI_Rate _uiRate)
	{		
        uiRate = _uiRate;
		// Scale resets to one only on the first Show.
		if (!hasSetScale)
		{
			this.transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		NGUITools.SetActive(this.gameObject, true);
		NGUITools.SetActive(uiRate.oBlack, true);
		NGUITools.SetActive(uiAnimationCtrl.gameObject, true);
		
		EnableButtons();
		
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
		uiAnimationCtrl.Show(UIAnimationType.All);
	}
	
	public void Hide(object param)
	{
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		
		NGUITools.SetActive(this.gameObject, false);
	}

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

	public void KeyEscapeClicked()
	{
		if (this.gameObject.activeInHierarchy && buttonEnable)
		{
			ButtonOnClicked(btnOK.gameObject);
		}
	}

	void ButtonOnClicked(GameObject button)
	{
        // OK only plays the click and sends UMM_Rate_Hide; this handler does not call this panel's
        // own Hide or pop its escape listener.
        if (button == btnOK.gameObject)
        {
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);

			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Rate_Hide);
		}
	}
	
	public bool IsShowing()
	{
		return this.gameObject.activeInHierarchy;
	}

}
