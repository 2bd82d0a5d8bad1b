/*
 * First step of the rating prompt: a two-button panel whose choice opens another panel held by the
 * UI_Rate passed to Show. Not Really hides this panel and opens uiRateendTips; Yes hides it and
 * opens uiRateFiveStar. Show pushes an escape listener and Hide pops it. Escape counts as Not
 * Really while the panel is active and its buttons are enabled.
 */
using UnityEngine;

public class UI_Rate_EnJoy : MonoBehaviour
{
	public UI_AnimationCtrl uiAnimationCtrl;

	public UIButton btnNotReally;
	public UIButton btnYes;
	
	private bool hasSetScale = false;
	private bool buttonEnable = true;
	
	private UI_Rate uiRate;
	
	void Start()
	{
        UIEventListener.Get(btnNotReally.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnYes.gameObject).onClick = ButtonOnClicked;

	}
	
	public void Show(UI_Rate _uiRate)
	{		
        uiRate = _uiRate;
		// Scale is forced to one only on the first Show; later changes to localScale are kept.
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

        btnNotReally.isEnabled=true;
        btnYes.isEnabled=true;
	}
	
	public void DisableButtons()
	{	
		buttonEnable = false;

        btnNotReally.isEnabled=false;
        btnYes.isEnabled=false;
	}

	public void KeyEscapeClicked()
	{
		// buttonEnable mirrors the last EnableButtons or DisableButtons call, so Escape does
		// nothing once Hide has run.
		if (this.gameObject.activeInHierarchy && buttonEnable)
		{
			ButtonOnClicked(btnNotReally.gameObject);
		}
	}

	void ButtonOnClicked(GameObject button)
	{
        if (button == btnNotReally.gameObject)
        {
			Flurry.FlurryLog_Rate(Flurry.RateEventValue_NotReally);
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			// Hide pops this panel's escape listener before the next panel's Show pushes its own.
			Hide(null);

			uiRate.uiRateendTips.Show(uiRate);
			
		}
        else if (button == btnYes.gameObject)
		{
			Flurry.FlurryLog_Rate(Flurry.RateEventValue_Yes);
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			Hide(null);

			uiRate.uiRateFiveStar.Show(uiRate);
		}
	}
	
	public bool IsShowing()
	{
		return this.gameObject.activeInHierarchy;
	}

}
