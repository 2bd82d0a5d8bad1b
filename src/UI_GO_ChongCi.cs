/*
 * Runs the ChongCi game-over panel. Unless the game was given up, Show stores the controller and
 * parameters, activates the panel and the common background, and passes the score display to
 * uiScore, whose animation chain ends in the game-over win animation. Hide disables buttons, hides
 * the background and the top player-info window, and deactivates the panel. Hide uses uiGameOver,
 * so Show must run first.
 */
using UnityEngine;
using com.simple.proto;

public class UI_GO_ChongCi : MonoInstance<UI_GO_ChongCi>,UIBase
{
	public 	UI_GO_ChongCi_Score uiScore;
	[HideInInspector]public UI_GameOver uiGameOver;
	UIGameOverParam uiParam;
	ChongCiResultWindow curShowWind = ChongCiResultWindow.ShowScore;
	FlexibleTimeRegulator m_tTimeRegulator = new FlexibleTimeRegulator();
	private bool buttonEnable = true;
	
	public void Show(UI_GameOver _uiGameOver,UIGameOverParam _uiParam)
	{
		uiGameOver = _uiGameOver;
		uiParam = _uiParam;
		
		// On a give-up, only the references are stored and nothing is activated.
		if(!uiParam.IsGiveUp)
		{
			NGUITools.SetActive(gameObject,true);
			UI_Manage.Instance.uiCommon.ShowWindow(UICommonWindow.Background, null);
			uiScore.Show(this, uiParam);
			EnableButtons();
			m_tTimeRegulator.ResetPeriodTime(2.0f);
			curShowWind = ChongCiResultWindow.ShowScore;
		}
		else
		{
		}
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
