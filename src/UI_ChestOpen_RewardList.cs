/*
 * Lays out the chest-opening reward screen for one CCChestReward. UpdateInfo first lets
 * ShowTopItem decide whether a video extra applies, then counts rewards, clones the hidden
 * rewardItem template once per reward, fills the clones in a fixed order (gold, gems, classic
 * tickets, grand tickets, equipment, arrows) and arranges them in a grid. When the extra doubles a
 * reward, isEquipDouble moves that entry to TopRewardItem and drops its clone. SetPosition starts
 * two timers that Update uses to reveal cards one by one and finally to enable the top item's
 * buttons.
 */
using System.Collections.Generic;
using UnityEngine;
using com.simple.proto;

public class UI_ChestOpen_RewardList : MonoBehaviour {
	//===========================================
	public UIButton   btnContinue;

	public UILabel lFound;
	public Transform  tItemList;

	public UI_ChestOpen_TopRewardItem TopRewardItem;
	public UI_ChestOpen_RewardItem rewardItem;
	/// <summary>
	/// Clones in display order; AllRewardItemAnim holds their animation controllers at the same
	/// indexes, so both lists are removed from together.
	/// </summary>
	private List<UI_ChestOpen_RewardItem> AllRewardItem;
	private List<UI_AnimationCtrl> AllRewardItemAnim;
	public UI_AnimationCtrl BtnAnimationCtrl;

	public UIScrollView ListContent;
	
	private CCChestReward chestReward;
	
	public bool isShowMystery = false;
	
	/// <summary>
	/// Stays Null unless ShowTopItem activated the top item for a Double or Mystery extra;
	/// isEquipDouble and SetPosition both branch on it.
	/// </summary>
	private ChestVideoType chestVideoType = ChestVideoType.Null;
	
	/// <summary>
	/// m_TimeRegulator paces the reveal of one card at a time; m_TimeTotalRegulator covers the
	/// whole reveal before the top item's buttons turn on.
	/// </summary>
	FlexibleRealTimeRegulator m_TimeRegulator = new FlexibleRealTimeRegulator();
	FlexibleRealTimeRegulator m_TimeTotalRegulator = new FlexibleRealTimeRegulator();
	
	/// <summary>
	/// Index of the next card Update will animate; reset by SetPosition.
	/// </summary>
	private int showCount;
	/// <summary>
	/// Layout constants before scaling: half a card's width, the first row's y, the gap in the
	/// five-wide grid and the row pitch.
	/// </summary>
	float itemHalfWidth =  61f;
	float StartHight = -50f;
	float addWidth = 6f;
	float addHigh = 186f;
	//--------------------------//
	private bool buttonEnable = true;
	//===========================================
	void Start () 
	{
		UIEventListener.Get(btnContinue.gameObject).onClick = ButtonOnClicked;
	}
	
	/// <summary>
	/// A null param keeps the previous chestReward. Both timers are disabled so Update stops
	/// revealing until SetPosition restarts them, and chestVideoType is reset so ShowTopItem
	/// recomputes it.
	/// </summary>
	public void Show(object param, bool _isShowMystery = false)
	{
		if(param != null)
			chestReward = (CCChestReward)param;

		isShowMystery = _isShowMystery;
		NGUITools.SetActive(gameObject, true);
		
		// The template card stays hidden; only its clones are shown.
		NGUITools.SetActive(rewardItem.gameObject,false);
		NGUITools.SetActive(btnContinue.gameObject,true);
		NGUITools.SetActive(TopRewardItem.gameObject,false);
		
		m_TimeTotalRegulator.DisableRegulator();
		m_TimeRegulator.DisableRegulator();

		ListContent.enabled = false;

		chestVideoType = ChestVideoType.Null;
		
		EnableButtons();

		UpdateInfo();
		
	}

	/// <summary>
	/// Acts only when the reward has an extra. A Mystery extra is shown with isGet set when
	/// isShowMystery is false, or as a placeholder when isShowMystery is true and a video is
	/// available; otherwise the top item stays hidden and chestVideoType stays Null. A Double extra
	/// only activates the top item here; its content arrives through isEquipDouble.
	/// </summary>
	public void ShowTopItem()
	{
		if (chestReward.HasHasExtraReward&&chestReward.HasExtraReward)
		{
			CCChestExtra chestExtra = chestReward.ChestExtra;
			// Maps the extra's video reward type to a ChestRewardType so the entry uses the same
			// kinds as the list.
			ChestRewardType chestRewardType = ChestCtrl.GetRewardTypeByVideo((ChestVideoRewardType)chestReward.ChestExtra.RewardType);
			if (chestExtra.DoubleType == (int) ChestVideoType.Mystery)//神秘
			{
				if (isShowMystery&&Platform.isVideoAvailable(false))
				{		
					NGUITools.SetActive(TopRewardItem.gameObject,true);
					chestVideoType = (ChestVideoType) chestExtra.DoubleType;
					TopRewardItem.Show(new ChestOpenRewardItemData(chestRewardType, chestExtra.RewardId, chestExtra.RewardCount, ChestVideoType.Mystery, !isShowMystery));
					TopRewardItem.ShowTopItem(chestVideoType, isShowMystery);
				}
				else if (!isShowMystery)
				{
					NGUITools.SetActive(TopRewardItem.gameObject,true);
					chestVideoType = (ChestVideoType) chestExtra.DoubleType;
					TopRewardItem.Show(new ChestOpenRewardItemData(chestRewardType, chestExtra.RewardId, chestExtra.RewardCount, ChestVideoType.Mystery, !isShowMystery));
					TopRewardItem.ShowTopItem(chestVideoType, isShowMystery);
				}
			}
			else if (chestExtra.DoubleType == (int) ChestVideoType.Double&&Platform.isVideoAvailable(false))//双倍
			{
				NGUITools.SetActive(TopRewardItem.gameObject,true);
				chestVideoType = (ChestVideoType) chestExtra.DoubleType;
			}
		}	
	}
	
	public void UpdateInfo()
	{
		// Must run first: isEquipDouble reads the chestVideoType it sets.
		ShowTopItem();
		
		int count = GetOpenCount();
		Transform itemRoot = rewardItem.transform.parent;
		
		// Clones from a previous Show are destroyed, last first, before new ones are built.
		if (AllRewardItem != null)
		{
			for (int i = AllRewardItem.Count-1; i >= 0; i--)
			{
				DestroyImmediate(AllRewardItem[i].gameObject, true);
			}
			AllRewardItem.Clear();
		}

		if (AllRewardItemAnim != null)
		{
			AllRewardItemAnim.Clear();
		}
		
		if (count > 0)
		{
			AllRewardItem = new List<UI_ChestOpen_RewardItem>();
			AllRewardItemAnim = new List<UI_AnimationCtrl>();
			for (int i = 0; i < count; i++)
			{
				UI_ChestOpen_RewardItem item = ((GameObject)GameObject.Instantiate(rewardItem.gameObject)).GetComponent<UI_ChestOpen_RewardItem>();
				// Passing false keeps the template's local transform under the template's parent;
				// SetPosition overwrites position and scale afterwards.
				item.transform.SetParent(itemRoot, false);
				AllRewardItem.Add(item);
				AllRewardItemAnim.Add(item.uiAnimationCtrl);
				NGUITools.SetActive(item.gameObject, true);
			}
		}

		// With nothing to show (count 0, or -2 when no reward is set) the chest screen is closed
		// instead of showing an empty list.
		if ((AllRewardItem == null) || count <= 0)
		{
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Hide);
			return;
		}

		ShowAllItems(AllRewardItem);
		SetPosition(AllRewardItem);
	}

	/// <summary>
	/// One card per non-zero gold, gem or ticket amount plus one per equipment kind and per arrow
	/// id; -2 means no reward is set. Example: gold 100, no gems, 2 classic tickets, 3 equipment
	/// kinds and no arrows give 1 + 1 + 3 = 5.
	/// </summary>
	public int GetOpenCount()
	{
		int count = -2;
		if (chestReward != null)
		{
			count = 0;
			if(chestReward.HasGold&&chestReward.Gold>0)
			{
				count+=1;
			}

			if(chestReward.HasGem&&chestReward.Gem>0)
			{
				count+=1;
			}

			if (chestReward.ArenaTicketClassic > 0)
			{
				count+=1;
			}
			
			if (chestReward.ArenaTicketGrand > 0)
			{
				count+=1;
			}
			
			if(chestReward.CardEquipKindCount>0)
			{
				count+=chestReward.CardEquipKindCount;
			}
			
			if(chestReward.ArrowIdCount>0)
			{
				count+=chestReward.ArrowIdCount;
			}
		}

		return count;
	}

	/// <summary>
	/// Returns true when this entry is the one the Double extra applies to, after removing the
	/// clone at index from both lists and handing the entry, now marked Double, to TopRewardItem.
	/// Gold, gem and ticket entries match on type alone; equipment and arrows also need the extra's
	/// RewardId and RewardCount. Example: gold, gems and one equip with gems doubled: gold fills
	/// slot 0, the gems' slot 1 is destroyed, and the equip fills the new slot 1.
	/// </summary>
	public bool isEquipDouble(ChestOpenRewardItemData ChestRewardItemData, List<UI_ChestOpen_RewardItem> allRewardItem, int index)
	{
		if (chestVideoType != ChestVideoType.Double)
		{
			return false;
		}

		CCChestExtra chestExtra = chestReward.ChestExtra;
		ChestRewardType chestRewardType = ChestCtrl.GetRewardTypeByVideo((ChestVideoRewardType)chestReward.ChestExtra.RewardType);
		//翻倍只有一个
		if (chestRewardType != ChestRewardItemData.chestRewardType)
		{
			return false;
		}
		
		switch (ChestRewardItemData.chestRewardType)
		{
			case ChestRewardType.Gold:
			case ChestRewardType.Gem:
			case ChestRewardType.ClassicTicket:
			case ChestRewardType.GrandTicket:
			{
				// index is the caller's next unfilled slot; the guard skips removal when no slot
				// remains there.
				if (index < allRewardItem.Count)
				{
					NGUITools.DestroyImmediate(allRewardItem[index].gameObject);
					allRewardItem.RemoveAt(index);
					AllRewardItemAnim.RemoveAt(index);
				}
				ChestRewardItemData.chestVideoType = ChestVideoType.Double;
			
				TopRewardItem.Show(ChestRewardItemData);
			
				TopRewardItem.ShowTopItem(chestVideoType, isShowMystery);
				return true;
			}
			case ChestRewardType.Equip:
			case ChestRewardType.Arrow:
			{
				if (chestExtra.RewardId == ChestRewardItemData.EquipKindId&&chestExtra.RewardCount == ChestRewardItemData.Number)
				{
					if (index < allRewardItem.Count)
					{
						NGUITools.DestroyImmediate(allRewardItem[index].gameObject);
						allRewardItem.RemoveAt(index);
						AllRewardItemAnim.RemoveAt(index);
					}
					ChestRewardItemData.chestVideoType = ChestVideoType.Double;
				
					TopRewardItem.Show(ChestRewardItemData);
				
					TopRewardItem.ShowTopItem(chestVideoType, isShowMystery);
					return true;
				}
			}
			break;
		}
		return false;
	}
	/// <summary>
	/// The local showCount shadows the field and counts filled slots; it advances only when an
	/// entry goes into the list, so after an entry moves to the top item the next entry reuses the
	/// same index.
	/// </summary>
	public void ShowAllItems(List<UI_ChestOpen_RewardItem> allRewardItem)
	{
		int showCount = 0;
		//show gold
		if(chestReward.HasGold&&chestReward.Gold>0)
		{
			ChestOpenRewardItemData ChestRewardItemData = new ChestOpenRewardItemData(ChestRewardType.Gold, 0, chestReward.Gold, ChestVideoType.Null);
			if (!isEquipDouble(ChestRewardItemData, allRewardItem, showCount))
			{
				if (showCount < allRewardItem.Count)
				{
					allRewardItem[showCount].Show(ChestRewardItemData);
					showCount++;
				}
			}
		}

		if(chestReward.HasGem&&chestReward.Gem>0)
		{
			ChestOpenRewardItemData ChestRewardItemData = new ChestOpenRewardItemData(ChestRewardType.Gem, 0, chestReward.Gem, ChestVideoType.Null);
			if (!isEquipDouble(ChestRewardItemData, allRewardItem, showCount))
			{
				if (showCount < allRewardItem.Count)
				{
					allRewardItem[showCount].Show(ChestRewardItemData);
					showCount++;
				}
			}
		}
	
		if (chestReward.ArenaTicketClassic > 0)
		{
			ChestOpenRewardItemData ChestRewardItemData = new ChestOpenRewardItemData(ChestRewardType.ClassicTicket, 0,chestReward.ArenaTicketClassic,ChestVideoType.Null);
			if (!isEquipDouble(ChestRewardItemData, allRewardItem, showCount))
			{
				if (showCount < allRewardItem.Count)
				{
					allRewardItem[showCount].Show(ChestRewardItemData);
					showCount++;
				}
			}
		}

		if (chestReward.ArenaTicketGrand > 0)
		{
			ChestOpenRewardItemData ChestRewardItemData = new ChestOpenRewardItemData(ChestRewardType.GrandTicket, 0,chestReward.ArenaTicketGrand,ChestVideoType.Null);
			if (!isEquipDouble(ChestRewardItemData, allRewardItem, showCount))
			{
				if (showCount < allRewardItem.Count)
				{
					allRewardItem[showCount].Show(ChestRewardItemData);
					showCount++;
				}
			}
		}

		if(chestReward.CardEquipKindCount>0)
		{
			for (int i = 0; i < chestReward.CardEquipKindCount; i++)
			{
				ChestOpenRewardItemData ChestRewardItemData = new ChestOpenRewardItemData(ChestRewardType.Equip, chestReward.CardEquipKindList[i],chestReward.CardEquipCountList[i],ChestVideoType.Null);
				if (!isEquipDouble(ChestRewardItemData, allRewardItem, showCount))
				{
					if (showCount < allRewardItem.Count)
					{
						allRewardItem[showCount].Show(ChestRewardItemData);
						showCount++;
					}
				}
			}
		}
		
		if(chestReward.ArrowIdCount>0)
		{
			for (int i = 0; i < chestReward.ArrowIdCount; i++)
			{
				ChestOpenRewardItemData ChestRewardItemData = new ChestOpenRewardItemData(ChestRewardType.Arrow, chestReward.ArrowIdList[i],chestReward.ArrowNumList[i],ChestVideoType.Null);
				if (!isEquipDouble(ChestRewardItemData, allRewardItem, showCount))
				{
					if (showCount < AllRewardItem.Count)
					{
						AllRewardItem[showCount].Show(ChestRewardItemData);
						showCount++;
					}
				}
			}
		}
	}

	/// <summary>
	/// Centres three cards per row at scale 1.4 for 1–6 cards, four per row at 1.2 for 7–8, and
	/// five per row at scale 1 for 9–14. Start x is minus half the row's span, and the step is a
	/// scaled card width plus the gap. Example for 3 cards: step 61 × 1.4 × 2 + 40 = 210.8, start
	/// −210.8, giving x −210.8, 0 and 210.8.
	/// </summary>
	public void SetPosition(List<UI_ChestOpen_RewardItem> allRewardItem)
	{
		lFound.transform.localPosition = new Vector3(0,574f ,0);
		tItemList.localPosition = Vector3.zero;

		Vector3 localPos = lFound.transform.localPosition;
		// When no top item was activated, the found label moves down 105 (574 to 469) and the grid
		// up 80.
		if (chestVideoType == ChestVideoType.Null)
		{
			lFound.transform.localPosition = new Vector3(localPos.x,localPos.y - 105f,localPos.z);
			tItemList.localPosition = new Vector3(tItemList.localPosition.x,tItemList.localPosition.y + 80f ,tItemList.localPosition.z);
		}
		float itemStartPointX = 0f;
		if(allRewardItem.Count <= 6)
		{
			float w = 40f;
			float ratio = 1.4f;
			if (allRewardItem.Count == 1)
			{
				itemStartPointX = 0;
			}
			else if (allRewardItem.Count > 1 && allRewardItem.Count <= 3)
			{
				itemStartPointX = -(itemHalfWidth*ratio*(allRewardItem.Count-1)+w * ((allRewardItem.Count -1)/2f));
			}
			else
			{
				itemStartPointX = -(itemHalfWidth*ratio*2+w);
			}
			for (int i = 0; i < allRewardItem.Count; i++)
			{
				allRewardItem[i].transform.localScale = Vector3.one * ratio;
				// x steps by i % 3; rows start at −50 × 1.4 = −70 and drop 186 × 1.4 = 260.4 each.
				allRewardItem[i].transform.localPosition = new Vector3(itemStartPointX+(itemHalfWidth*ratio*2+w)* (i%3),StartHight*ratio - (i/3)*addHigh*ratio ,0);
			}
			if (allRewardItem.Count > 6)
			{
				ListContent.enabled = true;
			}
		}
		else if(allRewardItem.Count <= 8)
		{
			float w = 20f;
			float ratio = 1.2f;
			if (allRewardItem.Count == 1)
			{
				itemStartPointX = 0;
			}
			else if (allRewardItem.Count > 1 && allRewardItem.Count <= 4)
			{
				itemStartPointX = -(itemHalfWidth*ratio*(allRewardItem.Count-1)+w * ((allRewardItem.Count -1)/2f));
			}
			else
			{
				itemStartPointX = -(itemHalfWidth*ratio*3+w*1.5f);
			}

			for (int i = 0; i < allRewardItem.Count; i++)
			{
				allRewardItem[i].transform.localScale = Vector3.one * ratio;
				// Step 61 × 1.2 × 2 + 20 = 166.4 and start −249.6 put columns at −249.6, −83.2,
				// 83.2 and 249.6; the first row stays at an unscaled y of −50.
				allRewardItem[i].transform.localPosition = new Vector3(itemStartPointX+(itemHalfWidth*ratio*2+w)* (i%4),StartHight - (i/4)*addHigh*ratio ,0);
			}

			if (allRewardItem.Count > 8)
			{
				ListContent.enabled = true;
			}
		}
		else if (allRewardItem.Count > 8 && allRewardItem.Count < 15)
		{
			float w = 1f;
			if (allRewardItem.Count == 1)
			{
				itemStartPointX = 0;
			}
			else if (allRewardItem.Count > 1 && allRewardItem.Count <= 5)
			{
				itemStartPointX = -(itemHalfWidth*(allRewardItem.Count-1)+addWidth * ((allRewardItem.Count -1)/2f));
			}
			else
			{
				itemStartPointX = -(itemHalfWidth*4+addWidth*2);
			}

			for (int i = 0; i < allRewardItem.Count; i++)
			{
				allRewardItem[i].transform.localScale = Vector3.one * w;
				// Step 61 × 2 + 6 = 128 and start −256 put columns at −256, −128, 0, 128 and 256,
				// with rows 186 apart.
				allRewardItem[i].transform.localPosition = new Vector3(itemStartPointX+(itemHalfWidth*2+addWidth)* (i%5),StartHight - (i/5)*addHigh ,0);
			}

			if (allRewardItem.Count > 15)
			{
				ListContent.enabled = true;
			}
		}
		// Restarts the reveal: one card per 0.1 s, and the total timer runs 0.1 s per card plus
		// 0.3 s, e.g. 0.8 s for 5 cards, counted after isEquipDouble may have shortened the list.
		showCount = 0;
		m_TimeRegulator.ResetPeriodTime(0.1f);
		m_TimeTotalRegulator.ResetPeriodTime(AllRewardItemAnim.Count*0.1f+0.3f);
	}
	
	public void Hide(object param)
	{
		DisableButtons();
		ListContent.enabled = false;
		NGUITools.SetActive(gameObject, false);
	}

	public void EnableButtons()
	{
		buttonEnable = true;
		btnContinue.isEnabled = true;
	}
	
	public void DisableButtons()
	{
		buttonEnable = false;
		btnContinue.isEnabled = false;
	}

	/// <summary>
	/// The continue button plays a click and asks UI_Manage to close the chest screen.
	/// </summary>
	void ButtonOnClicked(GameObject button)
	{
		if (button == btnContinue.gameObject)
		{
			MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click);
			UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Hide);
		}
	}

	/// <summary>
	/// Passes a claimed reward on to the top item.
	/// </summary>
	public void GetSuccess(ChestOpenRewardItemData chestOpenRewardItemData)
	{
		TopRewardItem.GetSuccess(chestOpenRewardItemData);
	}
	
	public bool IsShowing()
	{
		return gameObject.activeInHierarchy;
	}

	/// <summary>
	/// Each time the short timer ends, the next card animates and the timer restarts; the last card
	/// disables it instead, so later frames do nothing until SetPosition resets it. When the total
	/// timer ends it disables itself and, if a video extra is active and the top item is still
	/// showing, enables the top item's buttons.
	/// </summary>
	void Update ()
	{
		if (m_TimeRegulator.IsTimeEnd())
		{
			if (showCount <AllRewardItemAnim.Count-1)
			{
				AllRewardItemAnim[showCount].Show(UIAnimationType.All);
				showCount ++;
				m_TimeRegulator.ReEnableRegulator();

			}
			else if (showCount == AllRewardItemAnim.Count-1)
			{
				m_TimeRegulator.DisableRegulator();
				AllRewardItemAnim[showCount].Show(UIAnimationType.All);
				showCount ++;
			}
		}
		if (m_TimeTotalRegulator.IsTimeEnd())
		{
			m_TimeTotalRegulator.DisableRegulator();
			if (chestVideoType != ChestVideoType.Null&&TopRewardItem.IsShowing())
			{
				TopRewardItem.EnableButtons();
			}
		}
	}
}
