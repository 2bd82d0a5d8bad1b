/*
 * Shows itself with an alpha animation and hides itself when AnimationFinished is called back.
 */
using UnityEngine;

public class UI_MiddleHints : MonoBehaviour 
{
	public UI_AnimationCtrl uiAnimation;

	public void Show()
	{
		NGUITools.SetActive(gameObject,true);
		uiAnimation.Show(UIAnimationType.Alpha,AnimationFinished);
	}
	
	public void Hide()
	{
		NGUITools.SetActive(gameObject,false);
	}
	
	public void AnimationFinished()
	{
		Hide();
	}

}
