/*
 * Draws the tab bar and close button shared by the ranking and prize panels of the challenge rank
 * window. For the active tab its highlighted button is shown, and for the other tab its plain
 * button is shown. Clicking a plain tab or close is handed back to UI_ChallengeLevel_Rank, which
 * swaps the panels. Show pushes an escape listener that Hide pops, and escape acts as close.
 */
using UnityEngine;

public class UI_ChallengeLevel_Rank_Common : MonoBehaviour {

	
	/// <summary>
	/// Highlighted tab buttons mark the active tab. ButtonOnClicked does not handle them, so
	/// clicking the current tab does nothing.
	/// </summary>
	public UIButton btPrizesLight;
	public UIButton btRankingLight;
	
	public UIButton btPrizes;
	public UIButton btRanking;
	
	public UIButton btClose;
	
	private UI_ChallengeLevel_Rank 		uiRank;
	private ChallengeRankCommonWindow	rankCommonWindow;
	void Start () {
		UIEventListener.Get(btPrizesLight.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btRankingLight.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btPrizes.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btRanking.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btClose.gameObject).onClick = ButtonOnClicked;
	}
	
	public void Show(UI_ChallengeLevel_Rank _uiRank, ChallengeRankCommonWindow _rankWindows) {
		uiRank 				= _uiRank;
		rankCommonWindow = _rankWindows;
		
		NGUITools.SetActive(gameObject, true);
		ShowWindow(rankCommonWindow);
		EnableButtons();
		
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
	}
	
	/// <summary>
	/// All four tab buttons are hidden first, then the active tab's highlight and the other tab's
	/// plain button are shown. An unlisted value leaves all four hidden.
	/// </summary>
	public void ShowWindow(ChallengeRankCommonWindow _rankWindows) {
		rankCommonWindow = _rankWindows;
		
		NGUITools.SetActive(btPrizesLight.gameObject, false);
		NGUITools.SetActive(btRankingLight.gameObject, false);
		
		NGUITools.SetActive(btPrizes.gameObject, false);
		NGUITools.SetActive(btRanking.gameObject, false);
		
		switch (rankCommonWindow) {
		case ChallengeRankCommonWindow.Prizes:
			NGUITools.SetActive(btPrizesLight.gameObject, true);
			NGUITools.SetActive(btRanking.gameObject, true);
			break;
		case ChallengeRankCommonWindow.Ranking:
			NGUITools.SetActive(btRankingLight.gameObject, true);
			NGUITools.SetActive(btPrizes.gameObject, true);
			break;
		}
	}
	
	
	
	
	/// <summary>
	/// Ignored while the bar is inactive or its buttons are disabled, for example after Hide.
	/// </summary>
	public void KeyEscapeClicked() {
		if (gameObject.activeInHierarchy && buttonEnable) {
			ButtonOnClicked(btClose.gameObject);
		}
	}
	
	public void Hide(object param) {
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(gameObject, false);
	}
	
	private bool buttonEnable = true;
	
	public void EnableButtons() {
		buttonEnable = true;
		btPrizesLight.isEnabled = true;
		btRankingLight.isEnabled = true;
		
		btPrizes.isEnabled = true;
		btRanking.isEnabled = true;
		btClose.isEnabled = true;
	}
	
	public void DisableButtons() {
		buttonEnable = false;
		btPrizesLight.isEnabled = false;
		btRankingLight.isEnabled = false;
		
		btPrizes.isEnabled = false;
		btRanking.isEnabled = false;
		btClose.isEnabled = false;
	}
	
	private void ButtonOnClicked(GameObject button) {
		if (button == btPrizes.gameObject) {
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			uiRank.TabButtonClicked(ChallengeRankCommonWindow.Prizes);
		}else if (button == btRanking.gameObject) {
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			uiRank.TabButtonClicked(ChallengeRankCommonWindow.Ranking);
		}else if (button == btClose.gameObject) {
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close);
			// The rank window's close runs this bar's Hide through UI_ChallengeLevel_Rank.Hide,
			// which pops the escape listener.
			uiRank.CloseButtonClicked();
		}
	}

	public bool IsShowing() {
		return gameObject.activeInHierarchy;
	}

	
}
