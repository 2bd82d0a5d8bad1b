/*
 * Drives one daily-gift slot in the quest screen. Show stores a GiftItemInfo, re-enables the
 * collect button and calls UpdateInfo, which sets sprites, labels and visibility from the item's
 * state and the matching row of the round's daily-gift table, then calls ShowReward to pick the
 * reward icon. While a slot is cooling, Update ticks a timer regulator that calls UpdateTimeLeft;
 * once four hours have passed since LastGiftsGetTime, the state flips to NotCollect and UpdateInfo
 * redraws the slot. A click either opens chest info for a cooling or unreached chest, or, for a
 * collectable gift, stores reward details on the UI_Quest singleton and sends the claim request.
 * GetSuccess then shows the opening screen for chest or card rewards.
 */
using UnityEngine;

public class UI_QuestDetail_GiftItem : MonoBehaviour
{
	public UISprite sQuestItem;
	public UIButton btCollect;
	public UILabel lQuestPointNum;
	public GameObject oCollect;
	public GameObject oDown;
	public UILabel lRewardNum;
	public UISprite sRewardIcon;
	public UISprite sChestReward;
	public GameObject oHaveGift;
	public UISprite sWaitfresh;
	public UILabel lTime;
	public UISprite sQuestPoint;
	/// <summary>
	/// Set only by ShowReward for chest rewards. chest_id is read later by the click handler and by
	/// GetSuccess.
	/// </summary>
	public int chest_kind;
	public int chest_id;
    /// <summary>
    /// Set from the table row in UpdateInfo. It keeps its previous value while the item is
    /// WaitFreshing, because that branch returns before reaching the assignment.
    /// </summary>
    public RewardType rewardType;
    
    /// <summary>
    /// Limits the scale reset to the first Show, so later calls leave the transform alone.
    /// </summary>
    private bool hasSetScale = false;

	public GiftItemInfo giftItemInfo = new GiftItemInfo ();

    /// <summary>
    /// Replaced with a fresh instance each time a cooling state is drawn.
    /// </summary>
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
 
    private bool buttonEnable = true;
    /// <summary>
    /// Cooldown between gift claims, compared against server milliseconds: 4 * 3600 * 1000 =
    /// 14,400,000 ms, which is four hours.
    /// </summary>
    private long overTime	= 4 * 3600 * 1000;
	
	private void Start ()
	{
		// Start runs once, so the click handler is registered a single time per instance.
		UIEventListener.Get (btCollect.gameObject).onClick = ButtonOnClicked;
	}
	
	public void Show(object param)
	{
		// param must be a GiftItemInfo, otherwise the cast throws InvalidCastException.
		this.giftItemInfo = (GiftItemInfo)param;
		
		if (!this.hasSetScale) 
		{
			this.transform.localScale = Vector3.one;
			this.hasSetScale = true;
		}
		
		NGUITools.SetActive (gameObject, true);
		// Buttons are enabled before UpdateInfo, so the HadCollected branch's DisableButtons call
		// has the last word.
		EnableButtons ();
		UpdateInfo ();
	}

	//更新信息
	public void UpdateInfo()
	{
		// Any running countdown is stopped first, and only the isCooling branch restarts it. Items
		// in other states therefore never tick in Update.
		m_tTimeRegulator.DisableRegulator();
	    if (giftItemInfo.GiftItemState == QuestGiftItemState.WaitFreshing)
		{
			NGUITools.SetActive (oHaveGift, false);
			NGUITools.SetActive (sWaitfresh.gameObject, true);
			sQuestItem.spriteName = UISpriteName.QuestDailyGiftNormal;
			
			btCollect.normalSprite = UISpriteName.QuestDailyGiftNormal;
		}
		else
		{
			NGUITools.SetActive (oHaveGift,true);
			NGUITools.SetActive (sWaitfresh.gameObject, false);

			// ItemIndex is 1-based, because UI_Quest_DailyGifts passes i + 1. Item 1 therefore
			// reads element 0 of the round's list.
			QuestDailyGiftsOriData temp = QuestDailyGiftsLoader.GetAllQuestDailyGiftsRound_indexDatas(
                                                       giftItemInfo.reward_round)[giftItemInfo.ItemIndex-1];
			
			// Shows the score with a leading plus, for example a score of 10 becomes " +10".
			this.lQuestPointNum.text = " +" + temp.score;


	        if (giftItemInfo.GiftItemState == QuestGiftItemState.HadCollected) 
			{
				sQuestItem.spriteName = UISpriteName.QuestDailyGiftCollected;
				btCollect.normalSprite = UISpriteName.QuestDailyGiftCollected;
				
				NGUITools.SetActive(sQuestPoint.gameObject, false);
				NGUITools.SetActive(lTime.gameObject, false);
				
				oDown.gameObject.SetActive(true);
				oCollect.gameObject.SetActive(false);
				
				DisableButtons();
			}
			else if (giftItemInfo.GiftItemState == QuestGiftItemState.NotCollect) 
			{
				sQuestItem.spriteName = UISpriteName.QuestDailyGiftCanCollect;
				btCollect.normalSprite = UISpriteName.QuestDailyGiftCanCollect;
				
				NGUITools.SetActive(lTime.gameObject, false);
				NGUITools.SetActive(sQuestPoint.gameObject, true);
				
				oDown.gameObject.SetActive(false);
				oCollect.gameObject.SetActive(true);
			}
			else if (giftItemInfo.GiftItemState == QuestGiftItemState.isCooling) 
			{
				NGUITools.SetActive(lTime.gameObject, true);
                // Creates a new regulator with a period of 0.2 and enables it, so Update keeps
                // calling UpdateTimeLeft while the slot cools.
                m_tTimeRegulator = new FlexibleRealTimeRegulator();
                m_tTimeRegulator.ResetPeriodTime(0.2f);
                m_tTimeRegulator.ReEnableRegulator();
				
				// UpdateTimeLeft may find the cooldown already over, set NotCollect and call
				// UpdateInfo again, which redraws the whole slot including the reward. The return
				// below then stops this outer call from overwriting that result with cooling
				// visuals.
				UpdateTimeLeft();
				if (giftItemInfo.GiftItemState != QuestGiftItemState.isCooling)
					return;
				
				NGUITools.SetActive(sQuestPoint.gameObject, true);
				sQuestItem.spriteName = UISpriteName.QuestDailyGiftNormal;
				btCollect.normalSprite = UISpriteName.QuestDailyGiftNormal;
				
				oDown.gameObject.SetActive(false);
				oCollect.gameObject.SetActive(false);
			}
			else
			{
				NGUITools.SetActive(lTime.gameObject, false);
				NGUITools.SetActive(sQuestPoint.gameObject, true);
				sQuestItem.spriteName = UISpriteName.QuestDailyGiftNormal;
				btCollect.normalSprite = UISpriteName.QuestDailyGiftNormal;
				
				oDown.gameObject.SetActive(false);
				oCollect.gameObject.SetActive(false);
			}

			// For card rewards, ShowReward later replaces this with the card group's sum_cards.
			lRewardNum.text = temp.reward_count.ToString();

			// Converts the table's numeric reward_type to the enum that the switch in ShowReward
			// and the click handler compare against.
			rewardType = (RewardType)temp.reward_type;
		    ShowReward(rewardType);
		}
	}

	//宝石，钻石,箭矢，卡牌，钱袋
	public void ShowReward(RewardType rewardsNum)
	{
        // Reads the same row as UpdateInfo, because reward_number is needed for arrows, cards and
        // chests.
        QuestDailyGiftsOriData temp = QuestDailyGiftsLoader.GetAllQuestDailyGiftsRound_indexDatas(
                                                       giftItemInfo.reward_round)[giftItemInfo.ItemIndex-1];
		// Both icons start visible, and each case hides the one it does not use.
		NGUITools.SetActive (sChestReward.gameObject, true);
		NGUITools.SetActive (sRewardIcon.gameObject, true);

        switch (rewardsNum)
        {
            case RewardType.Null:
                NGUITools.SetActive(sChestReward.gameObject, false);
                NGUITools.SetActive(sRewardIcon.gameObject, false);
                break;
            case RewardType.Gold:
                NGUITools.SetActive(sChestReward.gameObject, false);
                sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sRewardIcon.spriteName = UISpriteName.UIGold;
				UISpriteName.SetIconBestPixel(sRewardIcon, 50);
                break;
            case RewardType.Diamond:
                NGUITools.SetActive(sChestReward.gameObject, false);
                sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sRewardIcon.spriteName = UISpriteName.UIDiamond;
				UISpriteName.SetIconBestPixel(sRewardIcon, 50);
                break;
            case RewardType.ArenaTicketLow:
                NGUITools.SetActive(sChestReward.gameObject, false);
                sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sRewardIcon.spriteName = UISpriteName.Tickets[0];
				UISpriteName.SetIconBestPixel(sRewardIcon, 60);
                break;
            case RewardType.ArenaTicketHigh:
                NGUITools.SetActive(sChestReward.gameObject, false);
                sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas1;
                sRewardIcon.spriteName = UISpriteName.Tickets[1];
				UISpriteName.SetIconBestPixel(sRewardIcon, 60);
                break;
            case RewardType.Arrows:
                NGUITools.SetActive(sChestReward.gameObject, false);
				sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas8; 
				// The arrow sprite is swapped only when the equip statistics have a start_id other
				// than -1. Otherwise the icon keeps UIAtlas8 and whatever sprite name it already
				// had.
				if(EquipLoader.GetEquipStatistics(temp.reward_number).start_id != -1)
				{
					EquipArrowsOriData tmp_arrow = EquipArrowsLoader.GetEquipArrowsOriData(EquipLoader.GetEquipStatistics(temp.reward_number).start_id);
					sRewardIcon.atlas = UISpriteName.GetEquipArrowUIAtlas(tmp_arrow.model_index);
					sRewardIcon.spriteName = UISpriteName.GetEquipArrowUISpriteName(tmp_arrow.model_index);
					UISpriteName.SetIconBestPixel(sRewardIcon, 90);
				}
                break;
            case RewardType.Card:
                NGUITools.SetActive(sChestReward.gameObject, false);
                sRewardIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas2;

                // card_kind 1 to 4 maps to Cards[0] to Cards[3], with kind 4 using 70 instead of
                // 50. Any other kind leaves the sprite name unchanged.
                switch(CardGroupLoader.GetCardGroupOriData(temp.reward_number).card_kind)
                {
                    case 1:
                        sRewardIcon.spriteName = UISpriteName.Cards[0];
						UISpriteName.SetIconBestPixel(sRewardIcon, 50);
                        break;
                    case 2:
                        sRewardIcon.spriteName = UISpriteName.Cards[1];
						UISpriteName.SetIconBestPixel(sRewardIcon, 50);
                        break;
                    case 3:
                        sRewardIcon.spriteName = UISpriteName.Cards[2];
						UISpriteName.SetIconBestPixel(sRewardIcon, 50);
                        break;
                    case 4:
                        sRewardIcon.spriteName = UISpriteName.Cards[3];
						UISpriteName.SetIconBestPixel(sRewardIcon, 70);
                        break;
                }
                lRewardNum.text = CardGroupLoader.GetCardGroupOriData(temp.reward_number).sum_cards.ToString();
                break;
            case RewardType.Chest:
                NGUITools.SetActive(sRewardIcon.gameObject, false);
                sChestReward.atlas = UI_Manage.Instance.atlasManage.UIAtlas7;
				// For chests, reward_number is the chest kind. The id comes from that kind and a
				// grade derived from the player's current trophy count, so the same slot can
				// resolve to a different chest_id as trophies change.
				chest_kind = temp.reward_number;
				long trophy = PlayerDataLoader.GetPlayerData().get_trophy;
				chest_id = ChestCtrl.getChestClassicIdByMaterialGrade(chest_kind, ChestCtrl.GetChestGradeFromTrophy(trophy));
                sChestReward.spriteName = UISpriteName.GetChestBackBigIcon(chest_kind);
                sChestReward.MakePixelPerfect();
                break;
        }
	}
	
	
	// 隐藏界面
	public void Hide(object param)
	{
		// Buttons are disabled before the object is hidden.
		DisableButtons ();
		NGUITools.SetActive (gameObject, false);
	}
	
	// 使按钮可用
	public void EnableButtons()
	{
		buttonEnable = true;
		btCollect.isEnabled = true;
	}
	
	// 使按钮不可用
	public void DisableButtons()
	{
		buttonEnable = false;
		btCollect.isEnabled = false;
	}
	
	private void ButtonOnClicked(GameObject button)
	{
		if (button == btCollect.gameObject)
		{
			// Clicks made during the Quest button wait time are ignored without feedback.
			if(ButtonTimeManage.isWaitTimeEnd(ButtonWaitType.Quest))
			{
				MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1, 1, false);
				
				// A cooling or unreached chest only opens a preview of chest_id and returns, so no
				// claim request is sent for it.
				if(rewardType == RewardType.Chest)
				{
					if(giftItemInfo.GiftItemState == QuestGiftItemState.isCooling 
					|| giftItemInfo.GiftItemState == QuestGiftItemState.NotReach)
					{
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestInfo_Show, new UIChestInfoParam(ChestOpenType.quest_chest, ChestKind.chest_classic, chest_id, PriceType.Null, 0, 1));
						return;
					}
				}

				// Only NotCollect items send a claim. Clicking a non-chest item in any other state
				// does nothing beyond the sound.
				if(giftItemInfo.GiftItemState == QuestGiftItemState.NotCollect)
				{
					if(rewardType == RewardType.Diamond || rewardType == RewardType.Gold)
					{
						// Only gold and diamond rewards record the collect marker's world position
						// in UI_Quest.MoveStartPosition.
						MonoInstance<UI_Quest>.instance.MoveStartPosition.Add(oCollect.transform.position);
					}
					
					MonoInstance<UI_Quest>.instance.GetRewardType = rewardType;
					
					QuestDailyGiftsOriData temp = QuestDailyGiftsLoader.GetAllQuestDailyGiftsRound_indexDatas(
                                                       giftItemInfo.reward_round)[giftItemInfo.ItemIndex-1];
					// The response object is prepared before the request is sent, holding the
					// table row and the 1-based index.
					UI_DownHomeButtons.ResoponseObj = new QuestResponseGet(temp, giftItemInfo.ItemIndex);
					
					// Stored 0-based, so UI_Quest_DailyGifts.GetRespones can index DailyQuestLists
					// with it directly.
					MonoInstance<UI_Quest>.instance.uiQuestDailyGifts.GetQuestItemIndex = giftItemInfo.ItemIndex-1;
					NetMgr.Instance.HandleQuestRequest(QuestHandleType.GetGiftsReward, giftItemInfo.ItemIndex);

					SendReQuestHandleCtrl.Instance.AddReSendRequestData (
									  			new ReSendRequestData (ReSendRequestType.HANDLE_QUEST_RESPONSE, 3f, 1, null));
				}
			}
		}
	}
	
	/// <summary>
	/// Only chest and card rewards open a screen here. Any other reward type does nothing.
	/// </summary>
	public void GetSuccess (com.simple.proto.CCChestReward ccchestReward)
	{
		if(rewardType == RewardType.Chest)
		{
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.OpenChest, ChestOpenType.quest_chest, ccchestReward, 2, chest_id));
		}
		
		else if(rewardType == RewardType.Card)
		{
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show, new UIChestOpenParam(ChestOpenShowType.GetCard, ChestOpenType.challenge_rank_settle, ccchestReward, 5));
		}
	}
    public bool IsShowing()
    {
        return this.gameObject.activeInHierarchy;
    }

    void Update()
    {
        // The regulator is re-armed before UpdateTimeLeft, which disables it once the countdown
        // runs out.
        if (m_tTimeRegulator.IsTimeEnd())
        {
            m_tTimeRegulator.ReEnableRegulator();
            UpdateTimeLeft();
        }
    }
	
	private void UpdateTimeLeft()
	{
		// Remaining time is last claim + 4 h - now. For example, a claim at 10:00:00 checked at
		// 12:30:15 leaves 5,385 s, shown as "1h29m". Under one hour, 754 s gives 0 h, 754 % 3600 /
		// 60 = 12 and 754 % 60 = 34, shown as "12m34s".
		long rest_time = this.giftItemInfo.LastGiftsGetTime + this.overTime - TimeManager.GetServeTimeMil();
        // Only a negative value ends the cooldown. Exactly zero falls through and displays "0m0s".
        if (rest_time < 0)
	    {
	        lTime.text = "0m0s";
	        m_tTimeRegulator.DisableRegulator();
			
	        NGUITools.SetActive (lTime.gameObject, false);
            // The state changes before UpdateInfo runs, so the redraw shows the item as
            // collectable and stops the regulator.
            giftItemInfo.GiftItemState = QuestGiftItemState.NotCollect;

            UpdateInfo();

	        return;
	    }
		
		long restTimeSeconds = rest_time/1000;
		
		string rest_time_left = TimeUtil.GetTimeLeftMainMenu(restTimeSeconds);

        long rest_hors = restTimeSeconds / 3600;
        long rest_minutes = restTimeSeconds % 3600 / 60;
        long rest_seconds = (restTimeSeconds % 3600) % 60;

        if(rest_hors <= 0 )
            lTime.text = rest_minutes.ToString() + "m" + rest_seconds.ToString() + "s";
        else
            lTime.text = rest_hors.ToString() +  "h" + rest_minutes.ToString() + "m";
	}
};
