/*
 * Shows a waiting overlay with an alpha animation. Hide animates it out only when the animation's
 * object is active in the hierarchy.
 */
using UnityEngine;

public class UI_Common_Waiting : MonoBehaviour
{
	public UI_AnimationCtrl							uiAnimationCtrl;
	public void Show(object param)
	{
		NGUITools.SetActive(gameObject,true);

		uiAnimationCtrl.Show(UIAnimationType.Alpha,null,null);
	}
	public void Hide(object param)
	{
		if(uiAnimationCtrl.gameObject.activeInHierarchy)
		{
			uiAnimationCtrl.Hide(true,null);
		}
	}
}
