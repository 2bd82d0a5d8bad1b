/*
 * Runs the daily quest panel. Show takes a QuestData, builds three quest entries with claimable
 * ones first, stacks the visible rows and a next-quest placeholder, and starts a countdown to the
 * daily reset. While the panel is open, server replies reach GetRespones. It reloads quest data
 * from the player data, maps entries back by their slot index, and plays a swap animation or
 * reward effects. uiQuestDailyItem and MoveStartPosition act as queues whose heads are consumed by
 * each successful reply. Update ticks the countdown and drives the slide-up animation.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Pairs a raw object with an integer index.
/// </summary>
public class QuestResponseGet
{
	public object oridata;
	public int index;
	public QuestResponseGet(object _oridata, int _index)
	{
		oridata = _oridata;
		index = _index;
	}
}

/// <summary>
/// index is the slot 1 to 3 that matches questData.quest_item_1..3. It travels with the entry so
/// QuestItems can be reordered and still be refreshed from the right field by UpQuestItem.
/// </summary>
public class QuestDailyItemData
{
	public int index;
	public QuestItem questItem;
	public QuestDailyItemData(int _index, QuestItem _questItem)
	{
		index = _index;
		questItem = _questItem;
	}
}

public class UI_Quest : MonoInstance<UI_Quest>,UIBase
{
	public UI_AnimationCtrl uiAnimationCtrl;
	public UI_Quest_TotalPoint uiQuestTotalPoint;
	public UI_Quest_DailyGifts uiQuestDailyGifts;
	
	/// <summary>
	/// DailyQuestLists and DailyQuestItems line up by position: entry i is row i's component and
	/// its GameObject. UpdateState also pairs position i with QuestItems[i].
	/// </summary>
	public List<UI_Quest_DailyItem> DailyQuestLists;
	public List<GameObject> DailyQuestItems;
	public UI_Quest_DailyItem DailyQuestItem_New;
	public UI_AnimationCtrl uiNewItem_AnimationCtrl;
	public TweenPosition NewItemPosition;
	public UI_Quest_DailyNextItem uiQuestDailyNextItem;
	public UI_Quest_DailyItem_RefreshTips uiQuestDailyItemRefreshTips;
	
	/// <summary>
	/// Holds entries in display order, not slot order.
	/// </summary>
	public List<QuestDailyItemData> QuestItems = new List<QuestDailyItemData>();
	public QuestData questData;
	
	public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
	private long QuestStartTime;
	
	public UIPanel uiScrollView;
	public UI_WaitLoading uiWaitLoading;
	public UIButton btBack;
	
	private bool hasSetScale = false;
	private bool buttonEnable = true;
	
	/// <summary>
	/// While true, Update calls ItemUPAnim every frame until the animation progress reaches 1.
	/// </summary>
	public bool isChangeQuestItem = false;
	/// <summary>
	/// Holds row y positions captured by GetOldItemY, which ItemUPAnim uses as lerp start points.
	/// The placeholder's y is appended last, only if it was active.
	/// </summary>
	private List<float> ItemY = new List<float>();
	/// <summary>
	/// Normalized animation progress. It advances at twice deltaTime, so one slide takes about half
	/// a second.
	/// </summary>
	private float t = 0;
	
	/// <summary>
	/// GetRespones reads this to choose which reward feedback to play.
	/// </summary>
	public RewardType GetRewardType;
	
	/// <summary>
	/// Position in DailyQuestLists of the row being refreshed.
	/// </summary>
	private int refreshIndex = 0;
	public List<Vector3> MoveStartPosition = new List<Vector3>();
	public List<UI_Quest_DailyItem> uiQuestDailyItem = new List<UI_Quest_DailyItem>();
	
	void Start ()
	{
		UIEventListener.Get (btBack.gameObject).onClick = ButtonOnClicked;
	}

	/// <summary>
	/// Order matters here. FirstUpdateItems must fill QuestItems before UpdateState reads it, and
	/// ResetPosition runs after the layout is done.
	/// </summary>
	public void Show(System.Object param)
	{
		questData = (QuestData)param;
		
		// Hide unregisters this handler, so replies reach the panel only while it is open.
		UI_Manage.Instance.RegisteredQuestHandleResponse (GetRespones);
		
		// The scale is forced to one only on the first Show.
		if (hasSetScale == false) {
			this.transform.localScale = Vector3.one;
			hasSetScale = true;
		}
		
		NGUITools.SetActive (gameObject, true);
		
		// Clears the new-item overlay, the placeholder and the tips left over from a previous
		// opening.
		DailyQuestItem_New.Hide(null);
		uiQuestDailyNextItem.Hide(null);
		uiQuestDailyItemRefreshTips.Hide(null);
		
		// Stops any interrupted slide from resuming on reopen.
		t = 0;
		isChangeQuestItem = false;
		
		EnableButtons();

		UI_Manage.Instance.PushInputEscapeLisener(KeyEscapeClicked);

		FirstUpdateItems ();
		UpdateState (false);
		ResetPosition();
		
		uiAnimationCtrl.Show(UIAnimationType.All, null, null);
	}
	
	/// <summary>
	/// Shows the wait overlay and asks the server to get and update quests. The reply arrives
	/// through GetRespones.
	/// </summary>
	public void isRefreshQuest()
	{
		uiWaitLoading.Show(false);

		NetMgr.Instance.HandleQuestRequest (QuestHandleType.GetAndUpdateQuest, 1);
	}
	
	/// <summary>
	/// Sets the spring target and the actual position to the same fixed offset, with zero clip
	/// offset, so the list jumps straight to its top.
	/// </summary>
	public void ResetPosition()
	{
		Vector3 ResetPos = new Vector3(0,-53,0);
		
		SpringPanel.Begin(uiScrollView.gameObject, ResetPos, 13f);
		uiScrollView.transform.localPosition = ResetPos;
		uiScrollView.clipOffset = new Vector2(0, 0);
	}
	
	/// <summary>
	/// Builds slots 1 to 3, then moves each unclaimed entry whose quest_value reaches its list
	/// count to the front. Moving entry i to index 0 shifts the earlier entries back by one, so the
	/// next index is still unvisited. For example, if only slot 3 is complete the order becomes
	/// 3,1,2. If slots 1 and 2 are complete it becomes 2,1,3.
	/// </summary>
	public void FirstUpdateItems()
	{
		QuestItems.Clear();
		
		QuestDailyItemData questDailyItem = new QuestDailyItemData(1, questData.quest_item_1);
		QuestItems.Add(questDailyItem);
		questDailyItem = new QuestDailyItemData(2, questData.quest_item_2);
		QuestItems.Add(questDailyItem);
		questDailyItem = new QuestDailyItemData(3, questData.quest_item_3);
		QuestItems.Add(questDailyItem);
		
		if(QuestItems != null)
		{
			for(int i = 0; i < QuestItems.Count; i++)
			{
			// Entries whose reward is already taken keep their place.
			if(QuestItems[i].questItem.has_reward)
			continue;
				QuestListOriData listOriData = QuestListLoader.GetQuestListOriData(QuestItems[i].questItem.quest_id);
				if(QuestItems[i].questItem.quest_value >= listOriData.count)
				{
					QuestDailyItemData tempQuestDailyItem = QuestItems[i];
					QuestItems.RemoveAt(i);
					QuestItems.Insert(0, tempQuestDailyItem);
				}
			}

		}
	}

	/// <summary>
	/// Shows a row for each unclaimed entry and counts them. Claimed rows are hidden only when
	/// isChange is false, so with isChange true they stay on screen. When fewer rows than
	/// DailyQuestLists are unclaimed, the next-quest placeholder is shown before RestPosition
	/// restacks everything. The method ends by hiding the wait overlay.
	/// </summary>
	public void UpdateState(bool isChange = false)
	{
		uiQuestTotalPoint.Show(questData);
		
		QuestStartTime = questData.sys_quest_start_time_mil;
		
		// UpdateTimeLeft turns the regulator off once time runs out, so it is switched back on
		// here.
		m_tTimeRegulator.ReEnableRegulator();
		UpdateTimeLeft();
		
		int QuestCountShow = 0;
		if(QuestItems != null)
		{
			for(int i = 0; i < QuestItems.Count; i++)
			{
				if(QuestItems[i].questItem.has_reward == false)
				{
					QuestCountShow ++;
					// The refresh buttons stay enabled only if no quest has been changed today.
					DailyQuestLists[i].SetRefreshButtonsState (!questData.today_has_changed_quest);
					DailyQuestLists[i].Show(QuestItems[i].questItem, QuestItems[i].index, this);
				}
				else
				{
					if(isChange == false)
					DailyQuestLists[i].Hide(null);
				}
			}
		}
		
		if(isChange == false)
		{
			if(QuestCountShow < DailyQuestLists.Count)
				uiQuestDailyNextItem.Show(null);
			else
				uiQuestDailyNextItem.Hide(null);
			RestPosition();
		}

		uiQuestDailyGifts.Show (questData);
		uiWaitLoading.Hide();
	}
	
	/// <summary>
	/// Replaces each entry with fresh data from questData according to its slot index, keeping the
	/// current display order.
	/// </summary>
	public void UpQuestItem()
	{
		if(QuestItems != null)
		{
			for(int i = 0; i < QuestItems.Count; i++)
			{
				if(QuestItems[i].index == 1)
					QuestItems[i] = new QuestDailyItemData(1, questData.quest_item_1);
				else if(QuestItems[i].index == 2)
					QuestItems[i] = new QuestDailyItemData(2, questData.quest_item_2);
				else if(QuestItems[i].index == 3)
					QuestItems[i] = new QuestDailyItemData(3, questData.quest_item_3);
			}
		}
	}
	
	/// <summary>
	/// Stacks the active rows downward from row 0's y in steps of 246 units, then puts the
	/// placeholder in the next step. For example, with startY 0 and rows 0 and 2 active, row 0 goes
	/// to 0, row 2 to -246 and the placeholder to -492. The start is row 0's y even when row 0 is
	/// inactive.
	/// </summary>
	public void RestPosition()
	{
		float startY = DailyQuestItems[0].transform.localPosition.y;
		float itemHeight = -246;
		
		int AllCountActive = 0;
		
		for (int i = 0; i < DailyQuestItems.Count; i++)
		{
			if(DailyQuestLists[i].gameObject.activeInHierarchy)
			{
				Vector3 itemSP = DailyQuestItems[i].transform.localPosition;
				DailyQuestItems[i].transform.localPosition = new Vector3(itemSP.x, startY + itemHeight * AllCountActive, itemSP.z);
				AllCountActive ++;
			}
			
		}
		
		if(uiQuestDailyNextItem.gameObject.activeInHierarchy)
		{
			Vector3 itemSP = uiQuestDailyNextItem.transform.localPosition;
			uiQuestDailyNextItem.transform.localPosition = new Vector3(itemSP.x, startY + itemHeight * AllCountActive, itemSP.z);
			AllCountActive ++;
		}
	}
	
	/// <summary>
	/// Unregisters the reply handler and the escape listener before deactivating, then passes 0 to
	/// the main menu's quest new-tips indicator.
	/// </summary>
	public void Hide(System.Object param)
	{
		UI_Manage.Instance.UnregisteredQuestHandleResponse (GetRespones);
		
		DisableButtons();
		UI_Manage.Instance.PopInputEscapeLisener(KeyEscapeClicked);
		NGUITools.SetActive(this.gameObject, false);

		UI_Manage.Instance.uiMainMenuCreator.ShowNewTips(NewTipsType.Quest, 0);
	}
	
	public void EnableButtons()
	{
		buttonEnable = true;
		btBack.isEnabled = true;
	}
	public void DisableButtons()
	{
		buttonEnable = false;
		btBack.isEnabled = false;
	}

	/// <summary>
	/// Escape acts as the back button only while the panel is active and its buttons are enabled.
	/// </summary>
	public void KeyEscapeClicked()
	{
		if(this.gameObject.activeInHierarchy && buttonEnable)
		{
			ButtonOnClicked(btBack.gameObject);
		}
	}
	
	// callback section -------------------------------------------------------------------------------------
	void ButtonOnClicked(GameObject button)
	{
		if (button == btBack.gameObject) 
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_close, 1f, 1f, false);
			Hide(null);
		}

	}
	
	// Update is called once per frame
	void Update ()
	{
		// The countdown label is redrawn each time the regulator's interval ends.
		if(IsShowing())
		{
			if(m_tTimeRegulator.IsTimeEnd() == true)
				UpdateTimeLeft();
		}
		
		if(isChangeQuestItem)
			ItemUPAnim();
	}
	
	/// <summary>
	/// Lerps each active row from its recorded ItemY toward its stacked slot, so GetOldItemY must
	/// run before isChangeQuestItem is set. The placeholder slides only if ItemY holds its extra
	/// entry. When t reaches 1 the flag clears, and a placeholder that was hidden is shown just
	/// below the last active row. Then t is reset for the next run.
	/// </summary>
	public void ItemUPAnim()
	{
		t += Time.deltaTime * 2;
		
		float startY = DailyQuestItems[0].transform.localPosition.y;
		float itemHeight = -246;
		int AllCountActive = 0;
		
		for (int i = 0; i < DailyQuestItems.Count; i++)
		{
			if(DailyQuestLists[i].gameObject.activeInHierarchy)
			{
				// add Animation;
				Vector3 itemSP = DailyQuestItems[i].transform.localPosition;
				// Lerp clamps t, so an overshoot on the last frame lands exactly on the slot.
				float y = Mathf.Lerp(ItemY[i], startY + itemHeight * AllCountActive, t);
				DailyQuestItems[i].transform.localPosition = new Vector3(itemSP.x,y,itemSP.z);
				
				DailyQuestLists[i].ResetCollectTweenPosition();
				AllCountActive ++;
			}
		}
		if(uiQuestDailyNextItem.gameObject.activeInHierarchy && ItemY.Count > DailyQuestItems.Count)
		{
			// add Animation;
			Vector3 itemSP = uiQuestDailyNextItem.transform.localPosition;
			float y = Mathf.Lerp(ItemY[ItemY.Count - 1], startY + itemHeight * AllCountActive, t);
			uiQuestDailyNextItem.transform.localPosition = new Vector3(itemSP.x,y,itemSP.z);
			AllCountActive ++;
		}
		
		if(t >= 1)
		{
			isChangeQuestItem = false;
			if(!uiQuestDailyNextItem.gameObject.activeInHierarchy)
			{
				uiQuestDailyNextItem.Show(null);
				uiQuestDailyNextItem.SetAnimCtrlShow(startY + itemHeight * AllCountActive);
			}
			
			// 用于动态加载动画时间
			t = 0;
		}
	}
	
	/// <summary>
	/// Snapshots the current row y values, plus the placeholder's y if it is active. ItemUPAnim
	/// detects that extra entry by comparing counts.
	/// </summary>
	public void GetOldItemY()
	{
		ItemY.Clear();
		for (int i = 0; i < DailyQuestItems.Count; i++)
		{
			Vector3 itemSP = DailyQuestItems[i].transform.localPosition;
			ItemY.Add (itemSP.y);
		}
		if(uiQuestDailyNextItem.gameObject.activeInHierarchy)
		{
			Vector3 itemSP = uiQuestDailyNextItem.transform.localPosition;
			ItemY.Add (itemSP.y);
		}
	}
	
	/// <summary>
	/// Returns false and does nothing when the panel is hidden. On success it refreshes the entries
	/// and treats the head of uiQuestDailyItem as the row acted on. Type 4 plays the new-item swap,
	/// and types 3, 2 and 1 route a chest reward. Afterwards the head of each queue is dropped. On
	/// failure both queues are cleared.
	/// </summary>
	public bool GetRespones()
	{
		if(!IsShowing())
			return false;
		if(OnlineData.ccQuestHandleResponse.Result == 0)
		{
			UI_DownHomeButtons.ResoponseObj = null;
			// 玩家数据
			questData = PlayerDataLoader.GetPlayerData().quest_data;
			UpQuestItem();
			UI_Quest_DailyItem questDailyItem = null;
			// 判断有无update item
			if(this.uiQuestDailyItem.Count > 0 && DailyQuestLists.Contains(uiQuestDailyItem[0]))
			{
				// The same index is used for QuestItems, which relies on rows and entries sharing
				// positions.
				refreshIndex = DailyQuestLists.IndexOf(uiQuestDailyItem[0]);
				questDailyItem = uiQuestDailyItem[0];
				// ------------------------------------刷新Quest-----------------------------------------
				
				QuestDailyItemData questListItem = QuestItems[refreshIndex];
				// 刷新
				if(OnlineData.ccQuestHandleResponse.QuestHandleType == 4)
				{
					Flurry.FlurryLog_Quests(Flurry.QuestsType_Skip, questDailyItem.ItemIndex.ToString());
					DailyQuestItem_New.Show(questListItem.questItem, questListItem.index, this);

					// The replacement row rises 120 units into the refreshed row's collect
					// position.
					Vector3 tempPos = questDailyItem.collectTweenPosition.to;
					NewItemPosition.to = tempPos;
					NewItemPosition.from = new Vector3(tempPos.x,tempPos.y - 120,tempPos.z);
					
					questDailyItem.RefrshAnimShow ();
					// ShowRefreshAnimFinish runs when the animation ends and does the layout that
					// this reply skips for type 4.
					uiNewItem_AnimationCtrl.Show(UIAnimationType.All, ShowRefreshAnimFinish, null);
					
				}
			}
			
			// 有奖励
			if(OnlineData.ccQuestHandleResponse.HasChestReward)
			{
				SendReQuestHandleCtrl.Instance.RemoveRequestItem(ReSendRequestType.HANDLE_QUEST_RESPONSE);
				com.simple.proto.CCChestReward ccChestReward = OnlineData.ccQuestHandleResponse.ChestReward;
				// 领取完成奖励
				if(OnlineData.ccQuestHandleResponse.QuestHandleType == 3)
				{
					uiQuestTotalPoint.GetSuccess (ccChestReward);
				}
				// 领取送钻石
				else if(OnlineData.ccQuestHandleResponse.QuestHandleType == 2)
				{
					uiQuestDailyGifts.GetRespones (ccChestReward);
				}
				// 领取任务
				else if(OnlineData.ccQuestHandleResponse.QuestHandleType == 1)
				{
					if (questDailyItem != null)
					{
					Flurry.FlurryLog_Quests(Flurry.QuestsType_Done, questDailyItem.ItemIndex.ToString());
					
					questDailyItem.GetSuccess(ccChestReward);
					}
				}
				
				// Gem and gold effects start from MoveStartPosition[0], so that head must still be
				// present here, before it is removed further down.
				if(ccChestReward != null)
				{
					switch(GetRewardType)
					{
					case RewardType.Diamond:
						OpenCoinGemAnim(ChestRewardType.Gem,ccChestReward.Gem);
						break;
					case RewardType.Gold:
						OpenCoinGemAnim(ChestRewardType.Gold,ccChestReward.Gold);
						break;
					case RewardType.ArenaTicketLow:
					case RewardType.ArenaTicketHigh:
					case RewardType.Arrows:
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips,TipButtonType.Ok, CommonHints.GetRewardSuccess, string.Empty));
						break;
					case RewardType.Chest:
					case RewardType.Card:
						break;
					case RewardType.Null:
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips,TipButtonType.Cancel, CommonHints.GetRewardFailed, string.Empty));
						break;
					}
				}
			}
			
			// 玩家数据
			if(OnlineData.ccQuestHandleResponse.HasPlayer)
			{
				PlayerDataLoader.GetPlayerData().Update(OnlineData.ccQuestHandleResponse.Player, false, true);
				UI_Manage.Instance.uiCommon.uiTopMoneyButtons.UpdatePlayerInfo(true);
			}
			
			// Dropping both heads lets the next reply act on the next pending row.
			if(MoveStartPosition.Count > 0)
				MoveStartPosition.RemoveAt(0);
			
			if(this.uiQuestDailyItem.Count > 0)
			{
				this.uiQuestDailyItem.RemoveAt(0);
			}
			
		}
		else
		{
			MoveStartPosition.Clear();
			this.uiQuestDailyItem.Clear();
		}
		
		// Type 1 keeps the claimed row visible through UpdateState(true). Type 4 defers to
		// ShowRefreshAnimFinish.
		if(OnlineData.ccQuestHandleResponse.QuestHandleType == 1)
			UpdateState(true);
		else if(OnlineData.ccQuestHandleResponse.QuestHandleType != 4)
			UpdateState(false);

		UI_DownHomeButtons.ResoponseObj = null;
		return true;
	}
	
	public void ShowRefreshAnimFinish()
	{
		if(DailyQuestLists.Count > refreshIndex)
		DailyQuestItem_New.Hide(null);
		UpdateState(false);
	}
	
	/// <summary>
	/// Builds a three-keyframe flight. It starts at MoveStartPosition[0] in world space, passes a
	/// random point in a box above the start sized by Coin_MoveTimeCtrl, and ends at the top bar's
	/// diamond or gold icon. Scale and rotation follow three keyframes each, with a random middle
	/// spin of up to 720 degrees per axis.
	/// </summary>
	public void OpenCoinGemAnim(ChestRewardType rewardType,int ShowObjCount)
	{
		// CoinGem
		CoinGem coinGem = new CoinGem();
		coinGem.MoveCount = 2;
		coinGem.showAnimType = rewardType;
		coinGem.SetCoinGemNum(ShowObjCount);
		
		// Mover来自其他
		coinGem.callCoinGemMoveAnimFrom = CallCoinGemMoveAnimFrom.OtherUIParam;
		
		//End Pos
		Vector3 MoveEndPos = Vector3.zero;
		// Only Gem and Gold reach this method from GetRespones.
		if(rewardType == ChestRewardType.Gem)
		{
			MoveEndPos = coinGem.GetWorldPosByUI3DCamera(UI_TopMoneyButtons.tDiamondIcon.position);
		}
		else 
		if(rewardType == ChestRewardType.Gold)
		{
			MoveEndPos = coinGem.GetWorldPosByUI3DCamera(UI_TopMoneyButtons.tGoldIcon.position);
		}
		
		//Move Pos
		coinGem.MovePosition = new List<Dictionary<movePositionValue,MovePositionValue>>();
		Vector3 MoveStartPos = coinGem.GetWorldPosByUI3DCamera(MoveStartPosition[0]);
		MoveEndPos = new Vector3(MoveEndPos.x, MoveEndPos.y , MoveEndPos.z);
		
		coinGem.MovePosition.Add (coinGem.SetCoinGemValue(movePositionValue.FixedValues,new MovePositionValue(MoveStartPos)));
		coinGem.MovePosition.Add (coinGem.SetCoinGemValue(movePositionValue.RangeValue,new MovePositionValue(
			new Vector3(MoveStartPos.x - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveX, MoveStartPos.y + MonoInstance<Coin_MoveTimeCtrl>.instance.minY, MoveStartPos.z - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveZ) 
			, new Vector3(MoveStartPos.x + MonoInstance<Coin_MoveTimeCtrl>.instance.MoveX, MoveStartPos.y + MonoInstance<Coin_MoveTimeCtrl>.instance.maxY, MoveStartPos.z - MonoInstance<Coin_MoveTimeCtrl>.instance.MoveZ * 2)
		)));
		coinGem.MovePosition.Add (coinGem.SetCoinGemValue(movePositionValue.FixedValues,new MovePositionValue(MoveEndPos)));
		
		// Range Center Pos
		coinGem.RangePositionCenter = new Vector3(MoveStartPos.x, MoveStartPos.y + MonoInstance<Coin_MoveTimeCtrl>.instance.minY+(MonoInstance<Coin_MoveTimeCtrl>.instance.maxY - MonoInstance<Coin_MoveTimeCtrl>.instance.minY)*3/5, MoveStartPos.z);
		
		//Move Scale
		coinGem.MoveScale = new List<Dictionary<movePositionValue, MovePositionValue>>();
		coinGem.MoveScale.Add (coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one*MonoInstance<Coin_MoveTimeCtrl>.instance.StartScale)));
		coinGem.MoveScale.Add (coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one*MonoInstance<Coin_MoveTimeCtrl>.instance.MiddleScale)));
		coinGem.MoveScale.Add (coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.one*MonoInstance<Coin_MoveTimeCtrl>.instance.EndScale)));
		
		//Move Rotation
		coinGem.MoveRotation = new List<Dictionary<movePositionValue, MovePositionValue>>();
		coinGem.MoveRotation.Add (coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(Vector3.zero)));
		coinGem.MoveRotation.Add (coinGem.SetCoinGemValue(movePositionValue.RangeValue, new MovePositionValue(new Vector3(-720,-720,-720),new Vector3(720,720,720))));
		
		if(rewardType == ChestRewardType.Gem)
			coinGem.MoveRotation.Add (coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(MonoInstance<Coin_MoveTimeCtrl>.instance.DiamEndRotation)));
		else
			coinGem.MoveRotation.Add (coinGem.SetCoinGemValue(movePositionValue.FixedValues, new MovePositionValue(MonoInstance<Coin_MoveTimeCtrl>.instance.GoldEndRotation)));
		
		//GetOpenCoinGemAnim
		List<ChestOpen_CoinGemMoveAnim> allCoinGemMoveAnims = coinGem.GetShowAnimList();
		List<ChestOpen_CoinGemMoveAnim> OpenCoinGems = new List<ChestOpen_CoinGemMoveAnim>();
		OpenCoinGems.Clear();
		if(allCoinGemMoveAnims != null)
		{
			for(int i = 0; i < allCoinGemMoveAnims.Count; i++)
			{
				OpenCoinGems.Add(allCoinGemMoveAnims[i]);
			}
		}
		CoinAndGemSetMoveValue.OpenCoinGemAnim(coinGem, OpenCoinGems);
	}
	
	/// <summary>
	/// Counts one for gold, one for gems, and one for any arena ticket, then adds one per card kind
	/// and one per arrow id. For example, gold 10, no gems, one classic ticket and 2 card kinds
	/// give 1+1+2 = 4.
	/// </summary>
	public int GetOpenCount(com.simple.proto.CCChestReward chestReward)
	{
		int OpenCount = 0;
		if(chestReward != null)
		{
			if(chestReward.HasGold && chestReward.Gold > 0) OpenCount ++;
			if(chestReward.HasGem && chestReward.Gem > 0) OpenCount ++;
			if((chestReward.HasArenaTicketClassic && chestReward.ArenaTicketClassic > 0) || (chestReward.HasArenaTicketGrand && chestReward.ArenaTicketGrand > 0)) OpenCount ++;
			if(chestReward.CardEquipKindCount > 0) OpenCount += chestReward.CardEquipKindCount;
			if(chestReward.ArrowIdCount > 0) OpenCount += chestReward.ArrowIdCount;
		}
		return OpenCount;
	}

	public bool IsShowing()
	{
		return this.gameObject.activeInHierarchy;
	}
	
	private void UpdateTimeLeft()
	{
		// Gives the milliseconds left until one day after the quest start. A negative value zeroes
		// both labels, stops the regulator and requests fresh quests.
		long timeLeft = (QuestStartTime + TimeUtil.GetTime_Day_Mills(1) - TimeManager.GetServeTimeMil());
		if(timeLeft < 0)
		{
			uiQuestDailyGifts.lNextTime.text = "0m0s";
			uiQuestDailyNextItem.lNextQuestTime.text = "0m0s";
			m_tTimeRegulator.DisableRegulator();
			
			isRefreshQuest();
			return;
		}
		
		long timeleftSec = timeLeft / 1000;
		string TimeStr = TimeUtil.GetTimeLeftMainMenu(timeleftSec);

		long remain = timeleftSec;
		// days holds whole hours, since it divides seconds by 3600, which matches the "h" suffix.
		// For example, 5000 s gives 1, then 23 minutes and 20 seconds, shown as "1h23m".
		long days = remain / 3600;
		remain = remain % 3600;
		long mins = remain / 60;
		remain = remain % 60;
		long secs = remain;

		if( days <= 0)
		{
			uiQuestDailyGifts.lNextTime.text = mins.ToString() + "m" + secs.ToString() + "s" ;
			uiQuestDailyNextItem.lNextQuestTime.text = mins.ToString() + "m" + secs.ToString() + "s";
		}
		else
		{
			uiQuestDailyGifts.lNextTime.text = days.ToString() + "h" + mins.ToString() + "m"; 
			uiQuestDailyNextItem.lNextQuestTime.text = days.ToString() + "h" + mins.ToString() + "m"; 
		}
	}
	
	/// <summary>
	/// Forwards param unchanged to the refresh tips panel.
	/// </summary>
	public void QuestDailyItemRefreshTipsShow(System.Object param)
	{
		uiQuestDailyItemRefreshTips.Show(param);

	}
}

/// <summary>
/// Holds one gift slot's state. The defaults are round 1, index 1, NotReach and a last-get time of
/// 0.
/// </summary>
public class GiftItemInfo
{
	public long LastGiftsGetTime = 0;
	public QuestGiftItemState GiftItemState = QuestGiftItemState.NotReach;
	public int reward_round = 1;
	public int ItemIndex = 1;
	public GiftItemInfo()
	{
		
	}
	public GiftItemInfo(int _rewardRound,int _itemIndex, QuestGiftItemState _giftItemState, long _lastGiftsGetTime)
	{
		reward_round = _rewardRound;
		ItemIndex = _itemIndex;
		GiftItemState = _giftItemState;
		LastGiftsGetTime = _lastGiftsGetTime;
	}
	
}
