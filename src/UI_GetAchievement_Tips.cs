/*
 * Queues achievement and quest notifications in two static dictionaries and plays them one at a
 * time through a timer-driven state machine in Update. Show starts in Null with a 0.2 s wait, and
 * Null and PlayAnimEnd both hand over to UpState, which checks isShowAnim. If a tip may play,
 * PlayMove takes the first queued achievement, or a quest when no achievement is queued, and
 * removes it from its queue. PlayingAnim then holds it for 2.85 s, and PlayAnimEnd waits 0.15 s
 * after the card's reverse animation before the next check. Hide clears both queues and returns to
 * Null.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_GetAchievement_Tips : MonoInstance<UI_GetAchievement_Tips>, UIBase
{
	public UI_GetQuest_Item uiGetQuestItemOne;
	public UI_GetAchievement_Item uiGetAchievementItemOne;
	public Transform AchievementItemParent;

	private bool buttonEnable = true;
	/// <summary>
	/// Lets the tips play over the mini-games screen, and over the game over screen outside the
	/// main UI; ClearData resets it to false.
	/// </summary>
	private bool isSpecialUIShowAnim;//判断一些需要弹动画的界面

	/// <summary>
	/// Static, so the queue outlives Hide on any instance until ClearData runs. The value is the
	/// isShow flag passed in: once it is true, later SetAllAchievementItemsValue calls for that key
	/// are ignored while it stays queued.
	/// </summary>
	public static Dictionary<AchievementListOriData, bool> AllAchievementItems = new Dictionary<AchievementListOriData, bool>();//存放成就
	/// <summary>
	/// Keyed by quest id; a repeated id only refreshes newValue on the item already stored.
	/// </summary>
	public static Dictionary<int ,QuestItemData> AllNewQuestItems = new Dictionary<int, QuestItemData>();//存放任务

	/// <summary>
	/// One timer serves every state, and each transition resets its period before the next Update
	/// reads it.
	/// </summary>
	private FlexibleTimeRegulator m_tTimeRegulator = new FlexibleTimeRegulator();
	private GetRewardTips currGetRewardTips;

	private TipsState currTipsState;
	private enum TipsState
	{
		Null,
		PlayMove,//开始展示动画
		PlayingAnim,//播放动画
		PlayAnimEnd,//播放动画结束
	}

	public void Show(object param)
	{
		NGUITools.SetActive(gameObject, true);
		NGUITools.SetActive(AchievementItemParent.gameObject, true);
		NGUITools.SetActive(uiGetAchievementItemOne.gameObject, false);
		NGUITools.SetActive(uiGetQuestItemOne.gameObject, false);
		setChangeState(TipsState.Null);
		m_tTimeRegulator.ResetPeriodTime(0.2f);
	}

	void Update () 
	{
		switch(currTipsState)
		{
			case TipsState.Null:
				if(m_tTimeRegulator.IsTimeEnd())
				{
					m_tTimeRegulator.DisableRegulator();
					UpState();
				}
				break;
			case TipsState.PlayMove:
				if(m_tTimeRegulator.IsTimeEnd())
				{
					if( AllAchievementItems != null && AllAchievementItems.Count > 0)
					{
						NGUITools.SetActive(uiGetAchievementItemOne.gameObject, false);
						// Picks the first key the dictionary enumerates. Removing it afterwards
						// lets the next PlayMove take a different entry.
						List<AchievementListOriData> allAchievementItemList = new List<AchievementListOriData>(AllAchievementItems.Keys);
						AchievementListOriData uiChieveItemData = allAchievementItemList[0];
						currGetRewardTips = GetRewardTips.Achievement;
						uiGetAchievementItemOne.Show(new GetAchievementItemData(0,currGetRewardTips,uiChieveItemData));
						AllAchievementItems.Remove(uiChieveItemData);
					}
					else if (AllNewQuestItems != null && AllNewQuestItems.Count > 0)
					{
						NGUITools.SetActive(uiGetQuestItemOne.gameObject, false);
						List<int> AllQuestIdList = new List<int>(AllNewQuestItems.Keys);
						int quest_id = AllQuestIdList[0];
						currGetRewardTips = GetRewardTips.Quest;
						uiGetQuestItemOne.Show(new GetAchievementItemData(0,GetRewardTips.Quest,AllNewQuestItems[quest_id]));
						AllNewQuestItems.Remove(quest_id);
					}
					// Keeps the shown card on screen for 2.85 s before its reverse animation
					// starts.
					m_tTimeRegulator.ResetPeriodTime(2.85f);
					setChangeState(TipsState.PlayingAnim);
				}
				break;
			case TipsState.PlayingAnim:
				if(m_tTimeRegulator.IsTimeEnd())
				{
					m_tTimeRegulator.ResetPeriodTime(0.15f);
					// currGetRewardTips was set in PlayMove, so the same card that was shown is
					// the one played back.
					switch(currGetRewardTips)
					{
						case GetRewardTips.Achievement:
							uiGetAchievementItemOne.PlaybackAnim();
							break;
						case GetRewardTips.Quest:
							uiGetQuestItemOne.PlaybackAnim();
							break;	
					}
					setChangeState(TipsState.PlayAnimEnd);
				}
				break;
			case TipsState.PlayAnimEnd:
				if(m_tTimeRegulator.IsTimeEnd())
				{
					m_tTimeRegulator.DisableRegulator();
					UpState();				
				}
				break;
			default:
				break;
		}
	}

	void UpState ()
	{
		if(isShowAnim())
		{
			setChangeState(TipsState.PlayMove);
			// A zero period lets PlayMove act as soon as the timer reports its end, with no extra
			// delay.
			m_tTimeRegulator.ResetPeriodTime(0.00f);
		}
		else
		{
			setChangeState(TipsState.Null);
			// Nothing can play yet, so the queue is checked again every 0.2 s.
			m_tTimeRegulator.ResetPeriodTime(0.2f);
		}
	}

	private void setChangeState(TipsState _tipsState)
	{
		currTipsState = _tipsState;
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

	public void Hide(object param)
	{
		NGUITools.SetActive(gameObject, false);
		NGUITools.SetActive(AchievementItemParent.gameObject, false);
		NGUITools.SetActive(uiGetAchievementItemOne.gameObject, false);
		NGUITools.SetActive(uiGetQuestItemOne.gameObject, false);
		// ClearData also empties the static queues, so anything still pending is dropped.
		ClearData();
	}

	public void SetAllAchievementItemsValue(AchievementListOriData achievementListOriData,bool isShow){
		if(AllAchievementItems == null){
			AllAchievementItems = new Dictionary<AchievementListOriData, bool>();
		}
		if(AllAchievementItems.ContainsKey(achievementListOriData)){
			if(AllAchievementItems[achievementListOriData])
			{
				//如果成就已经被展示出来了，就不能被再次加入显示动画UI,防止重复
				return;
			}
			AllAchievementItems[achievementListOriData] = isShow;
		}
		else{
			AllAchievementItems.Add(achievementListOriData, isShow);
		}
	}

	public void SetAllNewQuestItemsValue(int quest_id,QuestItemData questItem)
	{	
		if(AllNewQuestItems == null){
			AllNewQuestItems = new Dictionary<int, QuestItemData>();
		}

		if(AllNewQuestItems.ContainsKey(quest_id))
		{
			// Only newValue is copied. The stored item's oldValue and NewQuestItem stay as first
			// queued, so the progress animation starts from the first reported value.
			AllNewQuestItems[quest_id].newValue = questItem.newValue;
		}
		else{
			AllNewQuestItems.Add(quest_id, questItem);
		}
	}

	public void SetUIShowAnim(bool isShow){
		isSpecialUIShowAnim = isShow;
	}

	//设置是否播放成就提示动画
	public bool isShowAnim(){
		// Checks run in order: an open chest screen always blocks, and the mini-games screen
		// blocks unless the special flag is set. After that something must be queued. Outside
		// MainUI, only the game over screen with the special flag allows playing; for example,
		// game over shown with the flag false gives false.
		if(UI_Manage.Instance.uiChestOpenCreator.isShow())
			return false;
		if(UI_Manage.Instance.uiMiniGamesCreator.isShow() && !isSpecialUIShowAnim)
			return false;
		if( ( (AllNewQuestItems != null && AllNewQuestItems.Count > 0) 
			|| (AllAchievementItems != null && AllAchievementItems.Count > 0) ) )
		{
			if(GameCtrl.GameStates != GameStates.MainUI){
				if(UI_Manage.Instance.uiGameOverCreator.isShow() && isSpecialUIShowAnim){
					return true;
				}
				return false;
			}
			return true;
		}
		return false;
	}

	public void ClearData(){
		AllAchievementItems.Clear();
		AllNewQuestItems.Clear();
		NGUITools.SetActive(AchievementItemParent.gameObject,false);
		SetUIShowAnim(false);
		setChangeState(TipsState.Null);
	}
}
