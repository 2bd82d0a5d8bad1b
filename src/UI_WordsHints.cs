/*
 * Shows a hint for a set time. Show activates the object, fills the label from WordsHints,
 * restarts the transform animation and starts the timer. Update hides the object once the timer
 * ends.
 */
using UnityEngine;

public class UI_WordsHints : MonoBehaviour
{
	public FlexibleTimeRegulator m_tTimeRegulator = new FlexibleTimeRegulator();
	
	public UI_AnimationCtrl uiAniCtrl;
	public UILabel uiLabel;
	
	public void Show(WordsHints.HintsType type, float time = 3f)
	{
		NGUITools.SetActive(gameObject, true);
		uiLabel.text = WordsHints.GetTips(type);
		
		uiAniCtrl.setAniSample(0);
		uiAniCtrl.Show(UIAnimationType.Transform);
		
		SetShowTime(time);
	}

	public void SetShowTime(float time)
	{
		// Calling this again restarts the countdown with the new period.
		m_tTimeRegulator.ResetPeriodTime(time);
	}
	

	
	void Update () 
	{
		if(m_tTimeRegulator.IsTimeEnd())
		{
			m_tTimeRegulator.DisableRegulator();
			
			uiAniCtrl.Hide(false);
			NGUITools.SetActive(gameObject, false);
		}
	}
	
}
