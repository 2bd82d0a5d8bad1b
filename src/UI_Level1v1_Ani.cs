/*
 * UI才藝比賽主UI動畫控制
 */
using UnityEngine;

/// <summary>
/// Switches the level UI between its Normal and Info panels by activating one animated root and
/// deactivating the other.
/// </summary>
public class UI_Level1v1_Ani : MonoBehaviour {
	
	public UI_AnimationCtrl aniNormal;
	public UIWidget widNormal;

	public UI_AnimationCtrl aniInfo;
	public UIWidget widInfo;

	public void Show(LevelUIState state, bool enforce)
	{
		switch(state)
		{
		case LevelUIState.Normal:
			NGUITools.SetActive(aniNormal.gameObject, true);
			NGUITools.SetActive(aniInfo.gameObject, false);

			// With enforce set, the entrance animation is skipped: the widget is made fully opaque
			// and its animation disabled. Otherwise every animation type plays, with null passed
			// for both remaining arguments.
			if(enforce)
			{
				widNormal.alpha = 1f;
				aniNormal.SetAniEnable(false);
			}else{
				aniNormal.Show(UIAnimationType.All, null, null);
			}
			
			break;
			
		case LevelUIState.Info:
			NGUITools.SetActive(aniNormal.gameObject, false);
			NGUITools.SetActive(aniInfo.gameObject, true);

			if(enforce)
			{
				widInfo.alpha = 1f;
				aniInfo.SetAniEnable(false);
			}else{
				aniInfo.Show(UIAnimationType.All, null, null);
			}

			break;
		}
	}
}
