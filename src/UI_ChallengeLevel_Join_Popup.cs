/*
 * Confirms a join for one group. Show stores the group, fills in the logo, name, entry fee and
 * time left, pushes an escape handler and plays the opening animation. Select checks the player's
 * gold against the fee, unless ignore_level_gold is set. If gold is short it offers a trip to the
 * shop. Otherwise it hides and sends the join request for the group through NetMgr. Exit and
 * escape only hide.
 */
using UnityEngine;

public class UI_ChallengeLevel_Join_Popup : MonoBehaviour
{
    public UI_AnimationCtrl uiAnimationCtrl;

    public UIButton btSelect;
	public UIButton btExit;
	
	public UISprite sGroupLogo;
	public UILabel lGroupName1;
	public UILabel lGroupName2;
	public UILabel lTimeLeft;
	/// <summary>
	/// Set by UpdateState and read by the select check, so the check uses the fee shown for the
	/// current group.
	/// </summary>
	int EntryFee;
	public UILabel lEntryFee;

	bool buttonEnable = true;
	bool hasSetScale = false;

	ChallengeGroup group;

	void Start()
	{
		UIEventListener.Get(btSelect.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btExit.gameObject).onClick = ButtonOnClicked;
	}

	public void Show(ChallengeGroup _group)
	{
		group = _group;
		
		NGUITools.SetActive(gameObject, true);

		EnableButtons();

		UpdateState();

		// Pushed here and popped in Hide. While this is showing, escape should reach this popup's
		// handler first.
		UI_Manage.Instance.PushInputEscapeLisener (KeyEscapeClicked);

        uiAnimationCtrl.Show(UIAnimationType.All, null, null);
    }

	private void UpdateState()
	{
		sGroupLogo.spriteName = UISpriteName.GetChallengeLogo(group);
		lGroupName1.text = UISpriteName.GetChallengeGroupName(group);
		lGroupName2.text = lGroupName1.text;

		long gold = PlayerDataLoader.GetPlayerData().gold;

		switch(group)
		{
		case ChallengeGroup.Amateur:
			EntryFee = GameParam.CHALLENGE_JOIN_Amateur;
			break;
		case ChallengeGroup.Professional:
			EntryFee = GameParam.CHALLENGE_JOIN_Professional;
			break;
		case ChallengeGroup.Expert:
			EntryFee = GameParam.CHALLENGE_JOIN_Expert;
			break;
		case ChallengeGroup.Master:
			EntryFee = GameParam.CHALLENGE_JOIN_Master;
			break;
		}

		// The fee label's colour is set from the fee compared with the player's current gold.
		UISpriteName.SetMoneyColor(lEntryFee, EntryFee, gold);
		lEntryFee.text = StringCtrl.NumberFormatToStringComma(EntryFee);

		lTimeLeft.text = GetTimeLeft();
	}

	string GetTimeLeft()
	{
		ChallengeData challenge_data = PlayerDataLoader.GetPlayerData().challenge_data;
		long serverTimeMil = TimeManager.GetServeTimeMil();

		// Milliseconds until the season end time. A past end time is clamped to 0, so the label
		// never shows a negative time.
		long timeSpeed = challenge_data.this_season_end_time - serverTimeMil;

		if(timeSpeed < 0)
		{
			timeSpeed = 0;
		}

		// Converts to whole seconds for formatting. For example, 90,500 ms becomes 90.
		long timeLeft = timeSpeed / 1000;
		
		return TimeUtil.GetTimeLeft(timeLeft);
	}

	public void Hide(object param)
	{
		DisableButtons();
		
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		
		NGUITools.SetActive(gameObject, false);
	}
	
	public void EnableButtons()
	{
		buttonEnable = true;

		btSelect.isEnabled = true;
		btExit.isEnabled = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
		
		btSelect.isEnabled = false;
		btExit.isEnabled = false;
	}

	public void KeyEscapeClicked()
	{
		if(gameObject.activeInHierarchy == true && buttonEnable == true)
		{
			ButtonOnClicked(btExit.gameObject);
		}
	}

	void ButtonOnClicked(GameObject button)
	{
		if(button == btExit.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1, 1, false);
			
			Hide(null);
		}
		else if(button == btSelect.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1, false);

			//钱不够，弹出提示
			if(PlayerDataLoader.GetPlayerData().gold < EntryFee && UI_Loading_Connect.ignore_level_gold == false)
			{
                UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show,
                    new UITipParam(TipTitleType.ShopBuy_gold, TipButtonType.Shop, CommonTips.WordsGoShopBuy, string.Empty));
				
				UI_Manage.Instance.uiTipsCreator.SetButtonMiddleAction(GoToShopBuyGold);
				
				return;
			}

			// The popup hides before sending the request, so it is gone by the time the join
			// screen handles the response.
			Hide(null);
			NetMgr.Instance.ChallengeJoinRequest(group);
		}
	}

	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}

	/// <summary>
	/// Hides the whole challenge level screen before opening the gold shop.
	/// </summary>
	public void GoToShopBuyGold()
	{
		UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChallengeLevel_Hide, null);
		UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Shop_Show, new UIShopParam(ShopBuyType.Gold));
	}
}
