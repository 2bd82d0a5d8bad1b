/*
 * Acts as one facade over the shared NGUI panels. Callers name a panel with a UICommonWindow
 * value, and ShowWindow or HideWindow forward to that panel's Show or Hide, passing the optional
 * param through. HideWindow also accepts All, which switches off every panel at once. The
 * corner-badge methods forward refresh requests to the bottom home buttons only while that bar is
 * showing; requests made while it is hidden are dropped, not queued. Chat responses go straight to
 * the fighting panel.
 */
using UnityEngine;


public class UI_Common : MonoBehaviour {
	/// <summary>
	/// Inspector references; any case that touches a reference left unassigned throws when called.
	/// No method here reaches uiWordsHints, and uiFightingCommon is reached only through All and
	/// HandleChatResopnse.
	/// </summary>
	public UI_ScreenTouchCtrl uiScreenTouchCtrl;
	public UI_Common_UnfinishedGame uiUnfinishedGame;
	public UI_FightingCommon uiFightingCommon;
	public UI_Background uiBackground;
	public UI_DownHomeButtons uiDownHomeButtons;
	public UI_TopMoneyButtons uiTopMoneyButtons;
	public UI_WordsHints uiWordsHints;
	public UI_Common_Waiting uiWaitting;
	public UI_FriendsInviteTips uiFriendsInviteTips;
	public UI_TutorialPanel uiTutorialPanel;
	public UI_Dist_tips uiDistTips;
	public UI_LittleTips uiLittleTips;
	public UI_GameOver_ShowTip uiGameOverShowTip;
	public UI_Common_LinkFacebook_tips uiCommonLinkFacebookTips;
	public UI_ChallengeStartTips uiChallengeStartTips;
	public UI_Lock_GameMode uiLockGameMode;
	public UI_LockModel2 uiLockGameLevel;

	#region ui主入口
	/// <summary>
	/// 显示通用UI
	/// </summary>
	/// <param name="window">UICommonWindow.</param>
	public void ShowWindow (UICommonWindow window, object param = null) {
		// Values with no case, All included, do nothing here. The two lock panels take no
		// argument, so any param passed for them is ignored.
		switch (window) {
		case UICommonWindow.ScreenTouch:
			uiScreenTouchCtrl.Show(param);
			break;
		case UICommonWindow.UnfinishedGame:
			uiUnfinishedGame.Show(param);
			break;
		case UICommonWindow.Waitting:
			uiWaitting.Show(param);
			break;
		case UICommonWindow.Background:
			uiBackground.Show(param);
			break;
		case UICommonWindow.TopMoneyWithPlayerInfo:
			uiTopMoneyButtons.Show(param);
			break;
		case UICommonWindow.DownHomeButtons:
			uiDownHomeButtons.Show(param);
			break;
		case UICommonWindow.FriendsInviteTips:
			uiFriendsInviteTips.Show(param);
			break;
		case UICommonWindow.TutorialPanel:
			uiTutorialPanel.Show(param);
			break;
		case UICommonWindow.DistTips:
			uiDistTips.Show(param);
			break;
		case UICommonWindow.littleTips:
			uiLittleTips.Show(param);
			break;
		case UICommonWindow.GameOverTips:
			uiGameOverShowTip.Show(param);
			break;
		case UICommonWindow.ChallengeStartTips:
			uiChallengeStartTips.Show(param);
			break;
		case UICommonWindow.FacebookLinkTips:
			uiCommonLinkFacebookTips.Show(param);
			break;
		case  UICommonWindow.Lock_GameMode:
			uiLockGameMode.Show();
			break;
		case  UICommonWindow.Lock_GameLevel:
			uiLockGameLevel.Show();
			break;

		}
	}

	public void HideWindow(UICommonWindow window,object param=null)
	{
		// Mirrors ShowWindow case by case, with All added.
		switch (window) {
		case UICommonWindow.ScreenTouch:
			uiScreenTouchCtrl.Hide(param);
			break;
		case UICommonWindow.UnfinishedGame:
			uiUnfinishedGame.Hide(param);
			break;
		case UICommonWindow.Waitting:
			uiWaitting.Hide(param);
			break;
		case UICommonWindow.Background:
			uiBackground.Hide(param);
			break;
		case UICommonWindow.TopMoneyWithPlayerInfo:
			uiTopMoneyButtons.Hide(param);
			break;
		case UICommonWindow.DownHomeButtons:
			uiDownHomeButtons.Hide(param);
			break;
		case UICommonWindow.FriendsInviteTips:
			uiFriendsInviteTips.Hide(param);
			break;
		case UICommonWindow.TutorialPanel:
			uiTutorialPanel.Hide(param);
			break;
		case UICommonWindow.DistTips:
			uiDistTips.Hide(param);
			break;
		case UICommonWindow.littleTips:
			uiLittleTips.Hide(param);
			break;
		case UICommonWindow.GameOverTips:
			uiGameOverShowTip.Hide(param);
			break;
		case UICommonWindow.ChallengeStartTips:
			uiChallengeStartTips.Hide(param);
			break;
		case UICommonWindow.FacebookLinkTips:
			uiCommonLinkFacebookTips.Hide(param);
			break;
		case  UICommonWindow.Lock_GameMode:
			uiLockGameMode.Hide();
			break;
		case  UICommonWindow.Lock_GameLevel:
			uiLockGameLevel.Hide();
			break;
		case UICommonWindow.All:
			// All skips the panels' own Hide methods and deactivates their GameObjects directly
			// through NGUITools, so any logic inside those Hide methods does not run. The two lock
			// panels are the exception and go through Hide.
			NGUITools.SetActive(uiDownHomeButtons.gameObject, false);
			NGUITools.SetActive(uiTopMoneyButtons.gameObject, false);
			NGUITools.SetActive(uiScreenTouchCtrl.gameObject, false);
			NGUITools.SetActive(uiUnfinishedGame.gameObject, false);
			uiFightingCommon.HideAll();//失败也全隐藏，下面NGUITools.SetActive会影响Animator运行
			NGUITools.SetActive(uiFightingCommon.gameObject, false);
			NGUITools.SetActive(uiBackground.gameObject, false);
			NGUITools.SetActive(uiWaitting.gameObject, false);
			NGUITools.SetActive(uiFriendsInviteTips.gameObject, false);
			NGUITools.SetActive(uiTutorialPanel.gameObject, false);
			NGUITools.SetActive(uiDistTips.gameObject, false);
			NGUITools.SetActive(uiLittleTips.gameObject, false);
			NGUITools.SetActive(uiGameOverShowTip.gameObject, false);
			NGUITools.SetActive(uiChallengeStartTips.gameObject, false);
			NGUITools.SetActive(uiCommonLinkFacebookTips.gameObject, false);
			uiLockGameMode.Hide();
			uiLockGameLevel.Hide();
			break;
		}
	}
	#endregion

	#region 角落小图
	#region 装备
	/// <summary>
	/// Each badge method first checks isShowing, so calling it while the bottom bar is hidden has
	/// no effect.
	/// </summary>
	public void ShowEquipNewCount () {
		if (uiDownHomeButtons.isShowing ()) {
			uiDownHomeButtons.SetNewEquip ();
		}
	}
	public void ShowShopCardNewCount () {
		if (uiDownHomeButtons.isShowing ()) {
			uiDownHomeButtons.SetShopCard ();
		}
	}
	public void ShowEquipTutorial () {
		if (uiDownHomeButtons.isShowing ()) {
			uiDownHomeButtons.ShowEquipTutorial ();
		}
	}

	public void ShowHomeTutorial () {
		if (uiDownHomeButtons.isShowing ()) {
			uiDownHomeButtons.ShowHomeTutorial ();
		}
	}

	#endregion
	#region 新任务光效
	/// <summary>
	/// New-content indicators follow the same pattern: each forwards to the matching
	/// uiDownHomeButtons method and is skipped when the bar is hidden.
	/// </summary>
	public void LimitedTimeBuyResponse () {
		if (uiDownHomeButtons.isShowing ()) {
			uiDownHomeButtons.LimitedTimeBuyResponse ();
		}
	}
	public void BuyShopResponse () {
		if (uiDownHomeButtons.isShowing ()) {
			uiDownHomeButtons.BuyShopResponse ();
		}
	}
	public void MailHandleResponse () {
		if (uiDownHomeButtons.isShowing ()) {
			uiDownHomeButtons.MailHandleRespones ();
		}
	}
	
	public void RouletteGiftsResponse () {
		if (uiDownHomeButtons.isShowing ()) {
			uiDownHomeButtons.RouletteGiftsResponse ();
		}
	}
	public void ChestOpenResponse () {
		if (uiDownHomeButtons.isShowing ()) {
			uiDownHomeButtons.ChestOpenResponse ();
		}
	}
	
	public void GetDailyBonusRespone () {
		if (uiDownHomeButtons.isShowing ()) {
			uiDownHomeButtons.GetDailyBonusRespone ();
		}
	}
	public void GetVideoNewResponse () {
		if (uiDownHomeButtons.isShowing ()) {
			uiDownHomeButtons.GetVideoNewResponse ();
		}
	}
	public void GetQuestRespones () {
		if (uiDownHomeButtons.isShowing ()) {
			uiDownHomeButtons.GetQuestRespones ();
		}
	}
    public void ShowDownButton_RankIcon() {
        if (uiDownHomeButtons.isShowing()) {
            uiDownHomeButtons.ShowRankUpOrDownIcon();
        }
    }
	#endregion
	#endregion

	/// <summary>
	/// Sits outside the badge regions but uses the same visibility guard.
	/// </summary>
	public void VideoExtraResponse () {
		if (uiDownHomeButtons.isShowing ()) {
			uiDownHomeButtons.VideoExtraResponse ();
		}
	}

	/// <summary>
	/// Forwarded with no visibility check. The fighting panel receives the chat id and whether the
	/// message came from the local player.
	/// </summary>
	public void HandleChatResopnse (int chatId, bool isMyself) {
		uiFightingCommon.HandleChatResopnse (chatId, isMyself);
	}
}
