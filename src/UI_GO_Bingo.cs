using UnityEngine;
using com.simple.proto;

public class UI_GO_Bingo : MonoInstance<UI_GO_Bingo>,UIBase
{
	public UI_GO_Bingo_Score uiScore;
	/// <summary>
	/// Set only by Show; Hide and AnimLine2Finish use it, so Show must run before either of them.
	/// </summary>
	[HideInInspector]public UI_GameOver uiGameOver;
	UIGameOverParam uiParam;
	BingoResultWindow curShowWind = BingoResultWindow.ShowScore;
	FlexibleTimeRegulator m_tTimeRegulator = new FlexibleTimeRegulator();
	private bool buttonEnable = true;

	public GameObject UI_BingoWinTips;
	public UI_AnimationCtrl AnimationCtrlWinTips;
	public UI_AnimationCtrl AnimationCtrlLine1;
	public UI_AnimationCtrl AnimationCtrlLine2;
	public void Show(UI_GameOver _uiGameOver,UIGameOverParam _uiParam)
	{
		uiGameOver = _uiGameOver;
		uiParam = _uiParam;
		
		// On a give-up, the references are still stored but nothing is activated or animated.
		if(!uiParam.IsGiveUp)
		{
			NGUITools.SetActive(gameObject,true);
			// Both lines and the tips start hidden, so the animation chain is the only thing that
			// reveals them.
			NGUITools.SetActive(AnimationCtrlLine1.gameObject,false);
			NGUITools.SetActive(AnimationCtrlLine2.gameObject,false);
			NGUITools.SetActive(UI_BingoWinTips.gameObject,false);
			UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background, null);
			
			uiScore.Show(this, uiParam);
			MusicCtrl.Instance.PlayEffectSound(soundEffect.game_part1, 1.0f, 1.0f);
			NGUITools.SetActive(AnimationCtrlLine1.gameObject,true);
			AnimationCtrlLine1.Show(UIAnimationType.All,AnimLine1Finish,null);
			EnableButtons();

			m_tTimeRegulator.ResetPeriodTime(2.0f);
			curShowWind = BingoResultWindow.ShowScore;
		}
		else
		{
		}
		
	}

	public void AnimLine1Finish()
	{
		MusicCtrl.Instance.PlayEffectSound(soundEffect.game_part2, 1.0f, 1.0f);
		NGUITools.SetActive(AnimationCtrlLine2.gameObject,true);
		// AnimLine2Finish is the callback that hands control back to the game-over controller.
		AnimationCtrlLine2.Show(UIAnimationType.All,AnimLine2Finish,null);
		if(uiScore.IsSameLineCount)
		{
			NGUITools.SetActive(UI_BingoWinTips.gameObject,true);
			AnimationCtrlWinTips.Show(UIAnimationType.All,null,null);
		}
	}

	public void AnimLine2Finish()
	{
		uiGameOver.PlayerWinAnim();
	}

	void Update()
	{
		
	}

	public void Hide(object param)
	{
		DisableButtons();
		UI_Manage.Instance.uiCommon.HideWindow(UICommonWindow.Background,null);
		uiGameOver.uiCommon.Hide(GOcommonWindows.PlayerInfoTop,null);
		NGUITools.SetActive(gameObject,false);
	}
	
	public void EnableButtons()
	{
		buttonEnable = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
	}
	
	public void KeyEscapeClicked()
	{
		if(gameObject.activeInHierarchy && buttonEnable)
		{
		}
	}
	
	private void ButtonOnClicked(GameObject button)
	{
	}
	
	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}
}
