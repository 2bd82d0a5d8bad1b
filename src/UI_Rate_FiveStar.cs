/*
 * Final rating panel, reached from Yes on the first panel. Show hides every star sprite, then
 * passes PlayStatAnim as the callback of the show animation, and that callback turns them all back
 * on. Rate Now calls Platform.Rating, saves the player's rate flag as true, hides the panel and
 * sends UMM_Rate_Hide. Not Now, or Escape while the panel is active with buttons enabled, hides it
 * and sends the same message without saving.
 */
using UnityEngine;

public class UI_Rate_FiveStar : MonoBehaviour
{
	public UI_AnimationCtrl uiAnimationCtrl;

	public UIButton btnNotNow;
	public UIButton btnRateNow;
	
	public UISprite [] sStars;
	
	private bool hasSetScale = false;

	private bool buttonEnable = true;
	
	private UI_Rate uiRate;

	void Start()
	{
        UIEventListener.Get(btnNotNow.gameObject).onClick = ButtonOnClicked;
        UIEventListener.Get(btnRateNow.gameObject).onClick = ButtonOnClicked;
	}
	
	public void Show(UI_Rate _uiRate)
	{		
        uiRate = _uiRate;
		if (!hasSetScale)
		{
			this.transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		NGUITools.SetActive(this.gameObject, true);
		NGUITools.SetActive(uiRate.oBlack, true);
				
		// Stars start hidden on every Show so that PlayStatAnim can reveal them again; an empty
		// sStars array simply skips both loops.
		for (int i = 0; i < sStars.Length; i++)
		{
			NGUITools.SetActive(sStars[i].gameObject, false);
		}
		
		NGUITools.SetActive(uiAnimationCtrl.gameObject, true);

		EnableButtons();
		
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
		
		uiAnimationCtrl.Show(UIAnimationType.All, PlayStatAnim);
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
        btnNotNow.isEnabled=true;
        btnRateNow.isEnabled = true;
	}
	
	public void DisableButtons()
	{	
		buttonEnable = false;
        btnNotNow.isEnabled=false;
        btnRateNow.isEnabled = false;
	}

	public void KeyEscapeClicked()
	{
		if (this.gameObject.activeInHierarchy && buttonEnable)
		{
			ButtonOnClicked(btnNotNow.gameObject);
		}
	}
	
	public void PlayStatAnim()
	{
		for (int i = 0; i < sStars.Length; i++)
		{
			NGUITools.SetActive(sStars[i].gameObject, true);
		}
	}
	
	void ButtonOnClicked(GameObject button)
	{
        if (button == btnNotNow.gameObject)
        {
			Flurry.FlurryLog_Rate(Flurry.RateEventValue_NotNow);
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			Hide(null);

			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Rate_Hide);
			
		}
        else if (button == btnRateNow.gameObject)
		{
			Flurry.FlurryLog_Rate(Flurry.RateEventValue_RateNow);
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			
			// The platform call and the save run before Hide, so the flag is stored in the same
			// click that closes the panel.
			Platform.Rating();
			GameDataSave.SavePlayerRate(true);
			
			Hide(null);

			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Rate_Hide);
		}
	}
	
	public bool IsShowing()
	{
		return this.gameObject.activeInHierarchy;
	}

}
