/*
 * Drives the mail detail popup. Show stores the owning list panel and the mail record, resets the
 * buttons, registers an Escape handler and calls UpdateInfo, which fills the texts, picks collect
 * or delete from the mail's State and draws the reward icon through ShowReward. Clicking collect
 * or delete sends a handle-mails request for the single MailID and records the mail in the static
 * mailRequestAgainItemInfo and on the list panel. GetRewardSuccess reads the stored response from
 * OnlineData, updates player data, plays a coin animation, chest screen or tip, and may hide the
 * popup. Hide undoes Show by disabling the buttons and popping the Escape handler, so the two
 * calls stay paired.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using DG.Tweening;
using com.simple.proto;

public class UI_MailDetail : MonoBehaviour {
#region UI定义
	public UI_AnimationCtrl uiAnimationCtrl;
	public UIButton btCancal;
	public UIButton btCollect;
	public UILabel lCollect;
	public UILabel lCollectbg;
	public UIButton btDelete;
	public UILabel lDelete;
	public UILabel lDeleteBg;
	public UISprite sRewardBG;
	public UISprite sChestReward;
	public UISprite sMailReward;
	public UILabel lMailRewardNum;
	public UILabel lTitle;
	public UILabel lTitlebg;
	public UILabel lMailInfo;
	public UILabel lMailCollect;

	
	/// <summary>
	/// Id of the mail on display, copied from mailDetailInfo in UpdateInfo and sent as the only
	/// entry of each collect or delete request.
	/// </summary>
	public long MailID;

	/********邮件具体信息*******/
	public CCMailItem mailDetailInfo;
	
	/// <summary>
	/// Static, so shared by every instance: set to the mail being collected or deleted just before
	/// the request is sent, and set back to null only when a successful RewardOne or type 2
	/// response is handled.
	/// </summary>
	public static CCMailItem mailRequestAgainItemInfo = null;
#endregion
	
#region Unity_Ctrl
	private void Start()
	{
		// All three buttons share one handler, which tells them apart by comparing the clicked
		// GameObject.
		UIEventListener.Get(btCancal.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btCollect.gameObject).onClick = ButtonOnClicked;
		UIEventListener.Get(btDelete.gameObject).onClick = ButtonOnClicked;
	}
#endregion

#region UIContrlFun

	/// <summary>
	/// Makes the reset of localScale to one happen only on the first Show; later Shows leave the
	/// scale alone.
	/// </summary>
	private bool hasSetScale;
	public void Show(object Param,UI_Mail _uiMail)
	{
		//按钮状态初始化
		if (!hasSetScale){
			transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		uiMail = _uiMail;
		// The cast runs before the null check below; a null Param becomes a null mailDetailInfo,
		// UpdateInfo is skipped and the labels keep their previous text.
		mailDetailInfo = (CCMailItem)Param;
		NGUITools.SetActive(gameObject, true);

		// Default layout is collect shown and delete hidden; UpdateInfo and ShowReward may swap
		// this for the mail's state and reward.
		NGUITools.SetActive(btDelete.gameObject, false);
		NGUITools.SetActive(btCollect.gameObject, true);
		
		uiAnimationCtrl.Show(UIAnimationType.All,null, null);
		// EnableButtons turns collect on unconditionally, so it has to run before UpdateInfo,
		// which disables collect for states other than 0, 1 and 2; swapping the order would
		// re-enable it.
		EnableButtons();
		// Pushed here and popped in Hide, so each Show must be matched by one Hide to keep the
		// listener stack balanced.
		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);
		if (Param !=null)
		{
			UpdateInfo(mailDetailInfo);
		}
	}
	
	/// <summary>
	/// Rebinds the popup to the given mail and redraws every part of it; it can be called again
	/// while the popup is open.
	/// </summary>
	public void UpdateInfo(CCMailItem _mailDetailInfo)
	{
		mailDetailInfo = _mailDetailInfo;
		//邮件标题&内容
		lTitle.text = mailDetailInfo.Subject;
		lTitlebg.text = mailDetailInfo.Subject;
		lMailInfo.text = mailDetailInfo.Content;
		
		//邮件署名
		lMailCollect.text = PlayerDataLoader.GetPlayerData().name+":";
		//邮件Id
		MailID = mailDetailInfo.MailId;
		
		//邮件奖励
		//显示收取数量
		if(mailDetailInfo.MailType == 2)
		{
			// Mail type 2 gets the longer caption. Every other type gets the plain one, and both
			// the label and its background copy receive the same text.
			string lanCollect = "Collect and Give in Return";
			lCollect.text = lanCollect;
			lCollectbg.text = lanCollect;
		}
		else
		{
			string lanCollect = "Collect";
			lCollect.text = lanCollect;
			lCollectbg.text = lanCollect;
		}
		//可领取
		if (mailDetailInfo.State ==0 || mailDetailInfo.State ==1)
		{
			// States 0 and 1 keep collect clickable. State 2 swaps collect for delete and hides
			// the reward box. Any other state leaves collect visible but disabled and tinted grey.
			btCollect.isEnabled = true;
		}
		//已领取
		else if(mailDetailInfo.State ==2)
		{
			NGUITools.SetActive(btCollect.gameObject, false);
			NGUITools.SetActive(btDelete.gameObject, true);
			NGUITools.SetActive(sRewardBG.gameObject, false);
		}
		//已失效
		else
		{
			btCollect.isEnabled = false;
			btCollect.GetComponent<UISprite>().color = Color.gray;
		}
		
		// The reward preview is drawn only for states other than 2 and 3. For example, State 3
		// falls into the grey branch above and also hides the reward box here.
		if (mailDetailInfo.State != 2 && mailDetailInfo.State != 3)
		{
			ShowReward((RewardType)mailDetailInfo.RewardType);
		}
		else
		{
			NGUITools.SetActive(sRewardBG.gameObject, false);
		}
		
		// Reward type 7 is a chest, whose count is not shown; other rewards reactivate the label.
		if (mailDetailInfo.RewardType == 7)
		{
			NGUITools.SetActive(lMailRewardNum.gameObject, false);
		}else
		{
			NGUITools.SetActive(lMailRewardNum.gameObject, true);
			lMailRewardNum.text = StringCtrl.NumberFormatToStringComma(mailDetailInfo.RewardCount);
		}
	}
	
	/// <summary>
	/// Turns on the reward box and both icons first; each case then hides the icon it does not use
	/// and sets the atlas and sprite on the other. A reward type with no matching case leaves both
	/// icons visible with their previous sprites.
	/// </summary>
	public void ShowReward(RewardType rewardsNum)
	{
		NGUITools.SetActive(sRewardBG.gameObject, true);
		
		NGUITools.SetActive(sChestReward.gameObject, true);
		NGUITools.SetActive(sMailReward.gameObject, true);

		switch (rewardsNum)
		{
			// No reward: shows the delete button, hides the reward box and relabels the
			// still-visible collect button with the Delete caption.
			case RewardType.Null://无奖励
				
				NGUITools.SetActive(btDelete.gameObject, true);
				NGUITools.SetActive(sRewardBG.gameObject, false);
				string lanDelete = "Delete";
				lCollect.text   = lanDelete;
				lCollectbg.text = lanDelete;
				break;
			case RewardType.Gold:
				
				NGUITools.SetActive(sChestReward.gameObject, false);
				
				sMailReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
				sMailReward.spriteName = UISpriteName.UIGold;
				// Passes 60 as the size with width-based aspect ratio; the gold, diamond, ticket
				// and arrow icons all use the same call.
				UISpriteName.SetIconBestPixel(sMailReward, 60, UIWidget.AspectRatioSource.BasedOnWidth);
				break;
			case RewardType.Diamond:
				
				NGUITools.SetActive(sChestReward.gameObject, false);
				
                sMailReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sMailReward.spriteName = UISpriteName.UIDiamond;
                UISpriteName.SetIconBestPixel(sMailReward, 60, UIWidget.AspectRatioSource.BasedOnWidth);
                break;
			case RewardType.ArenaTicketLow:
				
				NGUITools.SetActive(sChestReward.gameObject, false);
				
				sMailReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
				sMailReward.spriteName = UISpriteName.Tickets[0];
				UISpriteName.SetIconBestPixel(sMailReward, 60, UIWidget.AspectRatioSource.BasedOnWidth);
				break;
			case RewardType.ArenaTicketHigh:
				
				NGUITools.SetActive(sChestReward.gameObject, false);
				
				sMailReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
				sMailReward.spriteName = UISpriteName.Tickets[1];
				UISpriteName.SetIconBestPixel(sMailReward, 60, UIWidget.AspectRatioSource.BasedOnWidth);
				break;
			case RewardType.Arrows:
				
				NGUITools.SetActive(sChestReward.gameObject, false);
				
				sMailReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas8;
				// When start_id is -1, only the atlas is set here and no sprite name is assigned.
				if(EquipLoader.GetEquipStatistics(mailDetailInfo.RewardId).start_id != -1)
				{
					// Looks up the equipment statistics a second time with the same RewardId to
					// get the arrow entry that gives the model index.
					EquipArrowsOriData equipArrowsOriData = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(mailDetailInfo.RewardId).start_id);
					sMailReward.atlas = UISpriteName.GetEquipArrowUIAtlas(equipArrowsOriData.model_index);
					sMailReward.spriteName = UISpriteName.GetEquipArrowUISpriteName(equipArrowsOriData.model_index);
					UISpriteName.SetIconBestPixel(sMailReward, 60, UIWidget.AspectRatioSource.BasedOnWidth);
				}
				break;
			case RewardType.Card:
				
				NGUITools.SetActive(sChestReward.gameObject, false);
				
				sMailReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;
				// card_kind 1 to 4 map to Cards[0] to Cards[3]; kind 4 is sized 70 instead of 50,
				// and any other kind assigns no sprite name.
				switch (CardGroupLoader.GetCardGroupOriData(mailDetailInfo.RewardId).card_kind) {
                    case 1:
                    {
						sMailReward.spriteName = UISpriteName.Cards[0];
						UISpriteName.SetIconBestPixel(sMailReward, 50, UIWidget.AspectRatioSource.BasedOnWidth);
						break;
					}
					case 2:
					{
						sMailReward.spriteName = UISpriteName.Cards[1];
						UISpriteName.SetIconBestPixel(sMailReward, 50, UIWidget.AspectRatioSource.BasedOnWidth);
						break;
					}
					case 3:
					{
						sMailReward.spriteName = UISpriteName.Cards[2];
						UISpriteName.SetIconBestPixel(sMailReward, 50, UIWidget.AspectRatioSource.BasedOnWidth);
						break;
					}
					case 4:
					{
						sMailReward.spriteName = UISpriteName.Cards[3];
						UISpriteName.SetIconBestPixel(sMailReward, 70, UIWidget.AspectRatioSource.BasedOnWidth);
						break;
					}
				}
				break;
			case RewardType.Chest:
				
				// Chests use the separate chest sprite and hide the generic icon; chest_kind
				// chooses the big chest icon from UIAtlas7.
				NGUITools.SetActive(sMailReward.gameObject, false);
				
				sChestReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
				int chestKind = ChallengeChestLoader.GetChallengeChestOriData(mailDetailInfo.RewardId).chest_kind;
				sChestReward.spriteName = UISpriteName.GetChestBackBigIcon(chestKind);
                break;
		}
	}


	/// <summary>
	/// Disables the buttons before deactivating, which also makes KeyEscapeClicked ignore Escape
	/// until the next Show.
	/// </summary>
	public void Hide(object param)
	{
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(gameObject, false);
	}
	
	/// <summary>
	/// Also sets buttonEnable, the flag the Escape handler checks.
	/// </summary>
	public void EnableButtons()
	{
		buttonEnable = true;
		btCancal.isEnabled = true;
		btCollect.isEnabled = true;
		btDelete.isEnabled = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
		btCancal.isEnabled = false;
		btCollect.isEnabled = false;
		btDelete.isEnabled = false;
	}
	
	public void KeyEscapeClicked()
	{
		// Escape behaves like the cancel button only while the popup is active and its buttons are
		// enabled.
		if (gameObject.activeInHierarchy && buttonEnable)
		{
			ButtonOnClicked(btCancal.gameObject);
		}
	}
	
	UI_Mail uiMail;
	private bool buttonEnable = true;
	private void ButtonOnClicked(GameObject button)
	{
		if (button == btCancal.gameObject)//	取消
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close,1f,1f,false);
			Hide(null);
		}
		else if (button == btCollect.gameObject)//	可领取
		{
			// Collect and delete check the same ButtonWaitType.Mail gate with 1f, so both share
			// one throttle.
			if(ButtonTimeManage.isWaitTimeEnd(ButtonWaitType.Mail, 1f))
			{
				MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
				// A new list is built on each click and holds only this mail's id, so each request
				// names exactly one mail.
				collectID = new List<long>();
				collectID.Add(MailID);
				// The mail is recorded both in the static field and on the list panel before the
				// request goes out.
				mailRequestAgainItemInfo = mailDetailInfo;
				uiMail.uiMailItem = mailDetailInfo;
				NetMgr.Instance.GetHandleMailsRequest(HandleType_Mail.RewardOne, collectID);
				// Only collect registers a resend entry for the mail-handle response, with 3f and
				// 2 as its arguments; delete sends without one.
				SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.MAILS_HANDLE_RESPONSE, 3f, 2, null));
			}
		}
		else if (button == btDelete.gameObject)//	删除
		{
			if(ButtonTimeManage.isWaitTimeEnd(ButtonWaitType.Mail, 1f))
			{
				MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
				collectID = new List<long>();
				collectID.Add(MailID);
				mailRequestAgainItemInfo = mailDetailInfo;
				uiMail.uiMailItem = mailDetailInfo;
				// Delete passes 2 as the handle type, the same value GetRewardSuccess tests in its
				// delete branch.
				NetMgr.Instance.GetHandleMailsRequest(2, collectID);
			}
		}
	}

	private List<long> collectID = new List<long>();
       
    ///<summary>
    ///操作邮件请求成功返回
    ///</summary>
    public void GetRewardSuccess ()
    {
        // Reads the last handle-mails response kept in OnlineData; nothing happens unless it
        // exists and its Result is 0.
        CCHandleMailsResponse resultResponse = OnlineData.ccHandleMailsResponse;

        if (resultResponse != null && resultResponse.Result == 0)
        {
            //操作邮件请求s 
            if (resultResponse.HandleType == HandleType_Mail.RewardOne)
            {
                //领取成功
                mailRequestAgainItemInfo = null;
                // Applies the returned player data and refreshes the top money bar so the new
                // balances show at once.
                if (resultResponse.HasPlayer)
                {
                    PlayerDataLoader.GetPlayerData().Update(resultResponse.Player, false, true);
                    UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);
                }
                // Reward feedback is played only when the response carries a chest reward, even
                // for gold and diamond mails. The branch is chosen by the displayed mail's
                // RewardType, not by anything in the response.
                if (resultResponse.HasChestReward)
                {
                    CCChestReward ccChestReward = resultResponse.ChestReward;
                    //挑战排行榜的英雄卡奖励
                    if (mailDetailInfo.RewardType == 6)
                    {
                        // RewardType 6 opens the card reveal and 7 opens the chest screen with the
                        // chest id. The constants 5 and 4 are passed as they stand.
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.GetCard, ChestOpenType.challenge_rank_settle, ccChestReward, 5));
                    }
                    else if (mailDetailInfo.RewardType == 7)
                    {
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.challenge_rank_settle, ccChestReward, 4, mailDetailInfo.RewardId));
                    }
                    else if (mailDetailInfo.RewardType == 1)//金币
                    {
                        // Gold from a type 2 mail also logs a friends gift event before the coin
                        // animation starts.
                        if (mailDetailInfo.MailType == 2)
                        {
                            Flurry.FlurryLog_Friends(Flurry.FriendsType_Gift, GameType.ChongCi, -1);
                        }
                        OpenCoinGemAnim(ChestRewardType.Gold, mailDetailInfo.RewardCount);
                    }
                    else if (mailDetailInfo.RewardType == 2)//钻石
                    {
                        OpenCoinGemAnim(ChestRewardType.Gem, mailDetailInfo.RewardCount);
                    }
                    else
                    {
                        // Type 0 and any unmatched type end in an Ok tip; type 0 gets the
                        // delete-success text and the rest get the shared reward-success hint.
                        string text = string.Empty;
                        if (mailDetailInfo.RewardType == 0)//无奖励 删除邮件
                        {
                            text = "Delete mail success!";
                        }
                        else
                        {
                            text = CommonHints.GetRewardSuccess;
                        }
                        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips,TipButtonType.Ok , text,string.Empty));
                    }
                }

                //好友message请求领取奖励的,需要onNotify,所以在此刷新信息
                if (mailDetailInfo.MailType == 2)
                {
                    // Only type 2 mails close the popup after collecting; other types stay open as
                    // they are.
                    UpdateMailShowInfo(true);
                }
            }
            //操作邮件请求d
            else if (resultResponse.HandleType == 2)
            {
                // Delete success clears the pending mail, applies any returned player data and
                // closes the popup.
                mailRequestAgainItemInfo = null;
                if (resultResponse.HasPlayer)
                {
                    PlayerDataLoader.GetPlayerData().Update(resultResponse.Player, false, true);
                }
                //删除邮件成功,刷新邮件列表
                UpdateMailShowInfo(true);
            }
        }
    }

    public bool IsShowing()
    {
    	return gameObject.activeInHierarchy;
    }

	/// <summary>
	/// Disables and greys collect, then closes through Hide so the Escape listener is popped as
	/// well.
	/// </summary>
	public void UpdateMailShowInfo(bool issuccess)
	{
		btCollect.isEnabled = false;
		btCollect.GetComponent<UISprite>().color = Color.gray;
		Hide(null);
	}
	 
	//列表特效 代码
	public void OpenCoinGemAnim(ChestRewardType rewardType, int ShowObjCount)
	{
		// Builds a CoinGem with three-step position, scale and rotation paths and hands it to
		// CoinAndGemSetMoveValue. The position path runs from the collect button, through a random
		// point above it, to the currency icon in the top bar.
		CoinGem coinGem = new CoinGem();
		coinGem.MoveCount = 2;
		coinGem.showAnimType = rewardType;
		coinGem.SetCoinGemNum(ShowObjCount);

		Vector3 AnimRewardPos = Vector3.zero;
		// Gem targets the diamond icon and the enum value 0 targets the gold icon; any other type
		// leaves the target at Vector3.zero.
		if (rewardType == ChestRewardType.Gem)
		{
			AnimRewardPos = coinGem.GetWorldPosByUI3DCamera(UI_TopMoneyButtons.tDiamondIcon.position);
		}
		else if (rewardType == 0)
		{
			AnimRewardPos = coinGem.GetWorldPosByUI3DCamera(UI_TopMoneyButtons.tGoldIcon.position);
		}

		coinGem.MovePosition = new List<Dictionary<movePositionValue, MovePositionValue>>();
		//a位置
		Vector3 p1 = coinGem.GetWorldPosByUI3DCamera(btCollect.transform.position);
		//b位置
		AnimRewardPos = new Vector3(AnimRewardPos.x, AnimRewardPos.y, AnimRewardPos.z);
		coinGem.MovePosition.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(p1)));
		// The random middle box spans plus or minus MoveX on x, minY to maxY above the button on
		// y, and z pulled back between MoveZ and twice MoveZ. For example, p1=(0,0,0), MoveX=1,
		// minY=2, maxY=4 and MoveZ=1 give a box from (-1,2,-1) to (1,4,-2).
		coinGem.MovePosition.Add(coinGem.SetCoinGemValue(movePositionValue.RangeValue, new MovePositionValue(new Vector3(p1.x - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveX, p1.y + MonoInstance<Coin_MoveTimeCtrl>.instance.minY, p1.z - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveZ), new Vector3(p1.x + MonoInstance<Coin_MoveTimeCtrl>.instance.MoveX, p1.y + MonoInstance<Coin_MoveTimeCtrl>.instance.maxY, p1.z - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveZ * 2))));
		coinGem.MovePosition.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(AnimRewardPos)));

		// The range centre sits three fifths of the way from minY to maxY above the button, at the
		// button's own x and z.
		coinGem.RangePositionCenter = new Vector3(p1.x, p1.y + MonoInstance<Coin_MoveTimeCtrl>.instance.minY + (MonoInstance<Coin_MoveTimeCtrl>.instance.maxY - MonoInstance<Coin_MoveTimeCtrl>.instance.minY) * 3 / 5, p1.z);

		coinGem.MoveScale = new List<Dictionary<movePositionValue, MovePositionValue>>();
		// Scale steps through the start, middle and end values from Coin_MoveTimeCtrl, applied
		// evenly on all axes.
		coinGem.MoveScale.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.StartScale)));
		coinGem.MoveScale.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.MiddleScale)));
		coinGem.MoveScale.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one * MonoInstance<Coin_MoveTimeCtrl>.instance.EndScale)));

		coinGem.MoveRotation = new List<Dictionary<movePositionValue, MovePositionValue>>();
		coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.zero)));
		// Rotation starts at zero, moves to a random angle within plus or minus 720 on each axis,
		// and ends at the fixed diamond or gold end rotation.
		coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.RangeValue, new MovePositionValue(new Vector3(-720, -720, -720), new Vector3(720, 720, 720))));
		if (rewardType == ChestRewardType.Gem)
		{
			coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(MonoInstance<Coin_MoveTimeCtrl>.instance.DiamEndRotation)));
		}
		else
		{
			coinGem.MoveRotation.Add(coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(MonoInstance<Coin_MoveTimeCtrl>.instance.GoldEndRotation)));
		}

		List<ChestOpen_CoinGemMoveAnim> list = coinGem.GetShowAnimList();
		
		List<ChestOpen_CoinGemMoveAnim> moveAnimList = new List<ChestOpen_CoinGemMoveAnim>();
		moveAnimList.Clear();
                
		// The animation list is copied into a new list; if GetShowAnimList returns null, an empty
		// list is passed on.
		if (list != null)
		{
			for (int s = 0; s < list.Count; s++)
			{
				moveAnimList.Add(list[s]);
			}
		}
		CoinAndGemSetMoveValue.OpenCoinGemAnim(coinGem, moveAnimList);
	}



	#endregion
}
