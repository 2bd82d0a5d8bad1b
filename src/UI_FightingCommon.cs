/*
 * Hosts the shared overlay used during a match: chat, score, aim, wind, turn tips, player info,
 * timers and the equip, exit and cancel buttons. Callers pass a list of FightingCommonWindow
 * values with a parallel parameter list. Show hides every part first, shows the listed ones and
 * moves the movable group to the normal or bingo anchor. Clicks on the equip and exit buttons go
 * to a delegate supplied as that part's parameter, falling back to default handling that opens the
 * equip or pause window. While the equip button is shown, the arrow count label refreshes on
 * player updates registered with UI_Manage.
 */
using System.Collections.Generic;
using System;

using UnityEngine;


public class UI_FightingCommon : MonoBehaviour
{
	/// <summary>
	/// Callback for the equip and exit buttons; it receives which button was clicked.
	/// </summary>
	public delegate void CommonButtonOnClicked(ButtonType buttonType);

	/// <summary>
	/// Group moved by SetPos; several parts switch it on when they are shown.
	/// </summary>
	public Transform tMoveParent;

	public Transform tForNormal;
	public Transform tForBingo;

	public UI_Chat uiChat;
	public UI_TurnTips uiTurnTips;
	public UI_HintsTips uiHintsTips;
	public UI_ScoreCtrl uiScoreCtrl;
	public UI_Fighting_Playerinfo uiFightingPlayerinfo;
	public UI_TargetPoint uiTargetPoint;
	public UI_WindCtrl uiWindCtrl;

	public UI_FightingCommon_Star uiFightingCommonStar;
	public UI_AimCircleCtrl uiAimCircleCtrl;
	public UI_Commom_Fighting_ForbidTouch uiForbidTouch;
	public UI_Commom_Fighting_PullBowFullAnim uiPullBowFullAnim;
	public UI_Commmon_Fighting_LastTimeTips uiFightingLastTimeTips;
	public UICancelButton uiCancelButton;

	/// <summary>
	/// 通用按钮
	/// </summary>
	public UIButton btEquip;

	public UILabel lArrowWhite;
	public UILabel lArrowRed;

	public UIButton btExit;

	CommonButtonOnClicked ButtonCancelDelegate;
	/// <summary>
	/// Set from the parameter of Show for BtEquip or BtExit. Hide does not clear them, and a null
	/// parameter leaves them unchanged, so a delegate stays in use until another non-null one
	/// replaces it.
	/// </summary>
	CommonButtonOnClicked ButtonEquipDelegate;
	CommonButtonOnClicked ButtonExitDelegate;

	private bool buttonEnable = true;

	/// <summary>
	/// Both buttons share one handler, which tells them apart by their GameObject.
	/// </summary>
	void Start()
	{
		UIEventListener.Get(btEquip.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btExit.gameObject).onClick = ButtonOnClicked;
	}

	/// <summary>
	/// paramList is read at the same index as windowList, so it must have at least as many items.
	/// HideAll runs first, so only the listed parts remain visible.
	/// </summary>
	public void Show(FightingCommonPosType posType, List<FightingCommonWindow> windowList, List<object> paramList)
	{
		if (!this.gameObject.activeSelf)
		{
			this.gameObject.SetActive(true);
		}
		HideAll();
		for (int i = 0; i < windowList.Count; i++)
		{
			Show(windowList[i], paramList[i]);
		}
		SetPos(posType);

	}

	/// <summary>
	/// Copies the chosen anchor's local position onto tMoveParent; any other enum value leaves it
	/// where it is.
	/// </summary>
	public void SetPos(FightingCommonPosType posType)
	{
		switch (posType)
		{
		case FightingCommonPosType.ForNormal:
			tMoveParent.localPosition = tForNormal.localPosition;
			break;
		case FightingCommonPosType.ForBingo:
			tMoveParent.localPosition = tForBingo.localPosition;
			break;
		}
	}


	public void Hide(List<FightingCommonWindow> windowList)
	{
		for (int i = 0; i < windowList.Count; i++)
		{
			Hide(windowList[i]);
		}
	}

	/// <summary>
	/// Activates this panel, then shows one part. For BtEquip and BtExit, param is cast to
	/// CommonButtonOnClicked and any other type throws; for the remaining parts it is passed
	/// through to the part's own Show.
	/// </summary>
	public void Show(FightingCommonWindow windowPart, object param = null)
	{
		NGUITools.SetActiveSelf(this.gameObject, true);
		switch (windowPart)
		{
		case FightingCommonWindow.UiChat:
			tMoveParent.gameObject.SetActive(true);
			uiChat.Show();
			break;
		case FightingCommonWindow.UiScoreHints:
			uiScoreCtrl.ShowScore(param);
			break;
		case FightingCommonWindow.UiTargetPoint:
			tMoveParent.gameObject.SetActive(true);
			uiTargetPoint.Show(param);
			break;
		case FightingCommonWindow.UiWindCtrl:
			tMoveParent.gameObject.SetActive(true);
			uiWindCtrl.Show();
			break;
		case FightingCommonWindow.UiAimCircleCtrl:
			uiAimCircleCtrl.Show(param);
			break;
		case FightingCommonWindow.BtCancel:
			tMoveParent.gameObject.SetActive(true);
			uiCancelButton.Show();
			// Showing the cancel button also hides the chat button and the exit button.
			SetChatButton(false);
			NGUITools.SetActive(btExit.gameObject, false);
			break;
		case FightingCommonWindow.BtEquip:
			tMoveParent.gameObject.SetActive(true);
			// The registration is undone in Hide(BtEquip); UpdatePlayerInfo is also called once
			// now so the arrow label is current.
			UI_Manage.Instance.RegisteredUpdatePlayer(UpdatePlayerInfo);
			UpdatePlayerInfo(true);
            NGUITools.SetActive(btEquip.gameObject, true);

			if (param != null)
			{
				ButtonEquipDelegate = (CommonButtonOnClicked)param;
			}
			break;

		case FightingCommonWindow.BtExit:
            NGUITools.SetActive(btExit.gameObject, true);
			if (param != null)
			{
				ButtonExitDelegate = (CommonButtonOnClicked)param;
			}
			break;
		case FightingCommonWindow.uiHintTip:
			uiHintsTips.Show(param);
			break;
		case FightingCommonWindow.uiTurn:
			uiTurnTips.Show(param);
			break;
		case FightingCommonWindow.uiPlayeInfo:
			uiFightingPlayerinfo.Show(param);
			break;
		case FightingCommonWindow.uiStar:
			uiFightingCommonStar.Show(param);
			break;
		case FightingCommonWindow.uiForbidTouch:
			uiForbidTouch.Show(param);
			break;
		case FightingCommonWindow.uiPullBowFullAnim:
			uiPullBowFullAnim.Show(param);
			break;
		case FightingCommonWindow.uiFightingLastTimeTips:
			uiFightingLastTimeTips.Show(param);
			break;
		}
	}

	/// <summary>
	/// Hides one part only; tMoveParent and this panel stay active.
	/// </summary>
	public void Hide(FightingCommonWindow windowPart)
	{
		switch (windowPart)
		{
		case FightingCommonWindow.UiChat:
			uiChat.Hide();
			break;
		case FightingCommonWindow.UiScoreHints:
			uiScoreCtrl.Hide();
			break;
		case FightingCommonWindow.UiTargetPoint:
			uiTargetPoint.Hide();
			break;
		case FightingCommonWindow.UiWindCtrl:
			uiWindCtrl.Hide();
			break;
		case FightingCommonWindow.UiAimCircleCtrl:
			uiAimCircleCtrl.Hide();
			break;

		case FightingCommonWindow.BtCancel:
			uiCancelButton.Hide();
			break;
		case FightingCommonWindow.BtEquip:
			UI_Manage.Instance.UnregisteredUpdatePlayer(UpdatePlayerInfo);
            NGUITools.SetActive(btEquip.gameObject, false);
			break;

		case FightingCommonWindow.BtExit:
			NGUITools.SetActive(btExit.gameObject, false);
			break;
		case FightingCommonWindow.uiHintTip:
			uiHintsTips.Hide();
			break;
		case FightingCommonWindow.uiTurn:
			uiTurnTips.Hide();
			break;

		case FightingCommonWindow.uiPlayeInfo:
			uiFightingPlayerinfo.Hide(null);
			break;
		case FightingCommonWindow.uiStar:
			uiFightingCommonStar.Hide(null);
			break;
		case FightingCommonWindow.uiForbidTouch:
			uiForbidTouch.Hide();
			break;
		case FightingCommonWindow.uiPullBowFullAnim:
			uiPullBowFullAnim.Hide();
			break;
		case FightingCommonWindow.uiFightingLastTimeTips:
			uiFightingLastTimeTips.Hide();
			break;
		}
	}

	/// <summary>
	/// Walks every FightingCommonWindow value, so each part handled in Hide is hidden and the equip
	/// refresh is unregistered; values with no case are ignored.
	/// </summary>
	public void HideAll()
	{
		foreach (FightingCommonWindow item in Enum.GetValues(typeof(FightingCommonWindow)))
		{
			Hide(item);
		}
	}

	/// <summary>
	/// Sets the interactable state of the equip and exit buttons and records it in buttonEnable.
	/// </summary>
	public void EnableButtons()
	{
		buttonEnable = true;
		btEquip.isEnabled = true;
		btExit.isEnabled = true;
	}

	public void DisableButtons()
	{
		buttonEnable = false;
		btEquip.isEnabled = false;
		btExit.isEnabled = false;
	}

	/// <summary>
	/// Plays the click sound, then calls the stored delegate for the clicked button or, when none
	/// is stored, the default handling in CommonButtonClicked.
	/// </summary>
	void ButtonOnClicked(GameObject button)
	{
		MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
		if (button == btEquip.gameObject)
		{
			if (ButtonEquipDelegate != null)
			{
				ButtonEquipDelegate(ButtonType.BtEquip);
			}
			else
			{
				CommonButtonClicked(ButtonType.BtEquip);
			}
		}
		else if (button == btExit.gameObject)
		{
			if (ButtonExitDelegate != null)
			{
				ButtonExitDelegate(ButtonType.BtExit);
			}
			else
			{
				CommonButtonClicked(ButtonType.BtExit);
			}
		}
	}

	/// <summary>
	/// Default actions: BtEquip opens the equip window on the detail of the equipped arrow, and
	/// does so only when online; BtExit opens the pause window. Cancel and chat do nothing.
	/// </summary>
	public void CommonButtonClicked(ButtonType buttonType)
	{
		switch (buttonType)
		{
		case ButtonType.BtCancel:
			break;
		case ButtonType.BtChat:
			break;
		case ButtonType.BtEquip:
			
			if (!NetMgr.IsOfflineState())
			{

				EquipType equiptype = EquipType.arrow;
				int equipId = PlayerDataLoader.GetPlayerData().equip_data.GetEquippedType(equiptype);
				UIEquipParam param = new UIEquipParam(true, WhichCallEquip.Fighting, EquipWindows.Top_Detail,
					                     new UIDetailParam(WhichCallEquip.Fighting, equiptype, equipId, 0));
				UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Equip_Show, param);
			}
			break;
		case ButtonType.BtExit:
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Pause_Show, new UIPauseParam(false));
			break;
		}
	}

	public void HandleChatResopnse(int chatId, bool isMySelf)
	{
		uiChat.HandleChatResopnse(chatId, isMySelf);
	}

	/// <summary>
	/// UMM_UpdatePlayer执行的函数
	/// </summary>
	/// <param name="updateMoney"></param>
	public void UpdatePlayerInfo(bool updateMoney)
	{
		// Does nothing until the player data reports data_sync; otherwise it redraws the arrow
		// count.
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		if (!playerData.data_sync)
			return;

		UpdateEquip();
	}

	/// <summary>
	/// Shows exactly one of the two arrow labels. An arrow_id of 0 shows white 99+, an id with no
	/// item shows red 0, more than 99 shows white 99+, 11 to 99 shows the number in white, and 10
	/// or fewer shows it in red. For example, 10 gives red 10 and 11 gives white 11.
	/// </summary>
	void UpdateEquip()
	{
		PlayerData playerData = PlayerDataLoader.GetPlayerData();
		// Both labels are hidden first, so only the branch below decides which one shows.
		NGUITools.SetActive(lArrowRed.gameObject, false);
		NGUITools.SetActive(lArrowWhite.gameObject, false);
		int arrowid = playerData.equip_data.arrow_id;
		if (arrowid == 0)
		{
			NGUITools.SetActive(lArrowWhite.gameObject, true);
			lArrowWhite.text = "99+";
		}
		else
		{
			EquipArrow arrow = playerData.equip_data.GetEquipArrowItemById(arrowid);
			if (arrow == null)
			{
				NGUITools.SetActive(lArrowRed.gameObject, true);
				lArrowRed.text = "0";
			}
			else
			{
				if (arrow.number > 99)
				{
					NGUITools.SetActive(lArrowWhite.gameObject, true);
					lArrowWhite.text = "99+";
				}
				else if (arrow.number > 10)
				{
					NGUITools.SetActive(lArrowWhite.gameObject, true);
					lArrowWhite.text = arrow.number.ToString();
				}
				else
				{
					NGUITools.SetActive(lArrowRed.gameObject, true);
					lArrowRed.text = arrow.number.ToString();
				}
			}
		}
	}

	/// <summary>
	/// Timer calls are forwarded to the player info panel, which picks the bar from the turn state.
	/// </summary>
	public void ResetShootingTime(float duration, float timeLeft, OnlineNormalState PlayerState)
	{
		uiFightingPlayerinfo.ResetShootingTime(duration, timeLeft, PlayerState);
	}

	public void CloseShootingTime(bool isClearProgress,OnlineNormalState PlayerState)
	{
		uiFightingPlayerinfo.CloseShootingTime(isClearProgress, PlayerState);
	}

	public void CloseShootingTime(bool isClearProgress, float duration, float timeLeft, OnlineNormalState PlayerState)
	{
		uiFightingPlayerinfo.CloseShootingTime(isClearProgress, duration, timeLeft, PlayerState);
	}

	/// <summary>
	/// The flag goes straight to uiChat.HideChatButton; Show(BtCancel) passes false.
	/// </summary>
	public void SetChatButton(bool isShow)
	{
		uiChat.HideChatButton(isShow);
	}
}
