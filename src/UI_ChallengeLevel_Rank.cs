/*
 * Hosts the challenge ranking window and switches between its panels: group rules, prizes, ranking
 * and scoreboard. The shared tab bar in uiCommon sits above the prize and ranking panels. Show
 * hides every panel, then opens the one named in the parameter. TabButtonClicked closes the panels
 * of the window recorded last and opens the chosen tab, so challengeRankWindows must always name
 * what is on screen. The call type in the parameter decides whether closing reopens the challenge
 * level screen.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIChallengeRankParam {
	public ChallengeRankWindows			challengeRankWindows;
	public ChallengeRankCallType		challengeRankCallType;
	
	/// <summary>
	/// When no call type is given, it falls back to the enum's default value.
	/// </summary>
	public UIChallengeRankParam(ChallengeRankWindows _challengeRankWindows, ChallengeRankCallType _challengeRankCallType = default(ChallengeRankCallType)) {
		challengeRankWindows	= _challengeRankWindows;
		challengeRankCallType	= _challengeRankCallType;
	}
}


/// <summary>
/// Only the UIBase contract and the shown members are used here.
/// </summary>
public class UI_ChallengeLevel_Rank : MonoInstance<UI_ChallengeLevel_Rank> , UIBase {

	
	public UI_AnimationCtrl				uiAnimationCtrl;

	public UI_ChallengeLevel_Rank_Common			uiCommon;
	public UI_ChallengeLevel_Rank_GroupRule			uiGroupRule;
	public UI_ChallengeLevel_Rank_Prize				uiPrize;
	public UI_ChallengeLevel_Rank_Ranking			uiRanking;
	public UI_ChallengeLevel_Rank_ScoreBoard		uiScoreBoard;
	public UI_WaitLoading							uiWaitLoading;

	private bool 						hasSetScale = false;
	private UI_ChallengeLevel 			uiChallengeLevel;
	public UIChallengeRankParam			uiParam;
	private ChallengeRankWindows		challengeRankWindows;
	/// <summary>
	/// The group whose prizes the Prize panel shows.
	/// </summary>
	public ChallengeGroup					challengeGroup = ChallengeGroup.Amateur;
	


	/// <summary>
	/// SetPrizeIndex reads and replaces this dictionary directly.
	/// </summary>
	private Dictionary<ChallengeGroup, int> ShowPrizeIndex = new Dictionary<ChallengeGroup, int>();
	public  Dictionary<ChallengeGroup, int> SetPrizeIndex {
		get{
			return ShowPrizeIndex;
		}
		set{
			ShowPrizeIndex = value;
		}
	}


	void Start() {
		
	}
	
	/// <summary>
	/// Clears any earlier rank response, and expects param to be a UIChallengeRankParam. Every
	/// panel and the wait spinner are switched off before ShowWindow opens the requested one.
	/// </summary>
	public void Show(UI_ChallengeLevel _uiChallengeLevel, object param) {
		OnlineData.ccChallengeRankResponse = null;
		uiChallengeLevel	=	_uiChallengeLevel;
		uiParam 			=	(UIChallengeRankParam)param;
		
		NGUITools.SetActive(gameObject, true);
		NGUITools.SetActive(uiCommon.gameObject, false);
		NGUITools.SetActive(uiGroupRule.gameObject, false);
		NGUITools.SetActive(uiPrize.gameObject, false);
		NGUITools.SetActive(uiRanking.gameObject, false);
		NGUITools.SetActive(uiScoreBoard.gameObject, false);
		NGUITools.SetActive(uiWaitLoading.gameObject, false);
		ShowWindow(uiParam.challengeRankWindows, null);
		EnableButtons();
		
		uiAnimationCtrl.Show(UIAnimationType.All);
	}
	
	/// <summary>
	/// Records the window so TabButtonClicked knows what to close later. Rules and Ranking show the
	/// Ranking tab highlighted, and Prize shows the Prizes tab. ScoreBoard gets param and no tab
	/// bar.
	/// </summary>
	public void ShowWindow(ChallengeRankWindows _challengeRankWindows, object param) {
		challengeRankWindows = _challengeRankWindows;
		switch (challengeRankWindows) {
		case ChallengeRankWindows.GroupRule:
			uiCommon.Show(this, ChallengeRankCommonWindow.Ranking);
			uiGroupRule.Show(this);
			break;
		case ChallengeRankWindows.Prize:
			uiCommon.Show(this, ChallengeRankCommonWindow.Prizes);
			uiPrize.Show(this, challengeGroup);
			break;
		case ChallengeRankWindows.Ranking:
			uiCommon.Show(this, ChallengeRankCommonWindow.Ranking);
			uiRanking.Show(this);
			break;
		case ChallengeRankWindows.ScoreBoard:
			uiScoreBoard.Show(param);
			break;
		}
	}
	
	
	/// <summary>
	/// Only panels that are currently showing are hidden, so each panel's Hide runs for an open
	/// panel only.
	/// </summary>
	public void Hide(object param) {
		if (uiCommon.IsShowing())
			uiCommon.Hide(null);
		if (uiGroupRule.IsShowing())
			uiGroupRule.Hide(null);
		if (uiPrize.IsShowing())
			uiPrize.Hide(null);
		if (uiRanking.IsShowing())
			uiRanking.Hide(null);
		if (uiScoreBoard.IsShowing())
			uiScoreBoard.Hide();
		DisableButtons();
		NGUITools.SetActive(gameObject, false);
	}

	private bool buttonEnable = true;
	
	public void EnableButtons() {
		buttonEnable = true;
	}
	
	public void DisableButtons() {
		buttonEnable = false;
	}
	
	public void KeyEscapeClicked() {
		if (gameObject.activeInHierarchy && buttonEnable) {
		}
	}
	
	private void ButtonOnClicked(GameObject button) {

	}
	
	/// <summary>
	/// The first switch closes the panels of the window that is open now, and the second opens the
	/// chosen tab, which updates challengeRankWindows through ShowWindow.
	/// </summary>
	public void TabButtonClicked(ChallengeRankCommonWindow _ChallengeRankWindows) {
		switch (challengeRankWindows) {
		case ChallengeRankWindows.GroupRule:
			uiCommon.Hide(null);
			uiGroupRule.Hide(null);
			break;
		case ChallengeRankWindows.Prize:
			uiCommon.Hide(null);
			uiPrize.Hide(null);
			break;
		case ChallengeRankWindows.Ranking:
			uiCommon.Hide(null);
			uiRanking.Hide(null);
			break;
		case ChallengeRankWindows.ScoreBoard:
			uiCommon.Hide(null);
			uiRanking.Hide(null);
			uiPrize.Hide(null);
			uiScoreBoard.Hide();
			break;
		}
		switch (_ChallengeRankWindows) {
			
		case ChallengeRankCommonWindow.Prizes:
			ShowWindow(ChallengeRankWindows.Prize, null);
			break;
		case ChallengeRankCommonWindow.Ranking:
			ShowWindow(ChallengeRankWindows.Ranking, null);
			break;
		}
	}
	
	/// <summary>
	/// After closing, only the last-week call type goes back to the challenge level screen.
	/// </summary>
	public void CloseButtonClicked() {
		Hide(null);
		switch (uiParam.challengeRankCallType) {
		case ChallengeRankCallType.ShowNormalRank:
			break;
				
		case ChallengeRankCallType.ShowLastWeekRank:
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Show, null);
			break;
		}
	}
	
	public bool IsShowing() {
		return gameObject.activeInHierarchy;
	}

	public void ShowWaiting() {
		uiWaitLoading.Show(false);
	}
	
	public void HideWaitiing() {
		uiWaitLoading.Hide();
	}
	
}
