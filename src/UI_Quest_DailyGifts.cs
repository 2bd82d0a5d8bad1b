/*
 * Controls the daily-gift row of the quest screen. Show takes a QuestData, resets the arrow
 * sprites and calls UpdateState. UpdateState derives each slot's state from gifts_rewarded_index
 * and the four-hour refresh check, then shows each UI_QuestDetail_GiftItem with a 1-based index.
 * When every gift is claimed, Update and UpdateTimeLeft count down to one day after
 * QuestStartTime, and at zero ask the server for updated quests. GetRespones routes a claim reply
 * to the slot whose 0-based index the gift item stored in GetQuestItemIndex.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class UI_Quest_DailyGifts : MonoBehaviour
{
    public List<UI_QuestDetail_GiftItem> DailyQuestLists;
    public QuestData QuestData;

    public UILabel lTitle;
    public UILabel lTitlebg;
    public UILabel lNextTime;
    public UILabel lTimeTips;

    public List<UISprite> sArrows; 

    public long QuestStartTime = 0;
    public long LastDailyGetTime = 0;

    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();

    /// <summary>
    /// Written by the gift item's click handler as a 0-based slot index.
    /// </summary>
    public int GetQuestItemIndex = 1;

	public void Show(object param)
	{
        QuestData = (QuestData)param;

        // The new regulator is not enabled here. Only UpdateState's all-claimed branch enables it.
        m_tTimeRegulator = new FlexibleRealTimeRegulator();
        m_tTimeRegulator.ResetPeriodTime(0.2f);

        QuestStartTime = QuestData.sys_quest_start_time_mil;
        LastDailyGetTime = QuestData.gifts_last_reward_time_mil;

        // Every arrow is reset first, so arrows marked by earlier data do not stay marked.
        for (int i = 0; i < sArrows.Count;i++)
        {
            sArrows[i].spriteName = UISpriteName.QuestDailyGiftArrows[0];
        }

		UpdateState();
	}

    public void UpdateState()
    {
        // Marks the arrows before each claimed gift. For example, an index of 2 marks arrows 0 and
        // 1; the Count check tolerates fewer arrows than gifts.
        for (int i = 0; i < QuestData.gifts_rewarded_index; i++)
        {
            if (sArrows.Count > i)
            {
                sArrows[i].spriteName = UISpriteName.QuestDailyGiftArrows[1];
            }
        }

        if (QuestData.gifts_rewarded_index == DailyQuestLists.Count)
        {
            NGUITools.SetActive(lTimeTips.gameObject, true);
            m_tTimeRegulator.ReEnableRegulator();
            UpdateTimeLeft();
        }
        else
        {
            NGUITools.SetActive(lTimeTips.gameObject, false);
        }

        // Example with four slots and an index of 2: slots 0 and 1 are HadCollected, slot 2 is
        // NotCollect or isCooling, and slot 3 is NotReach. An index of 4 makes every slot
        // WaitFreshing.
        for (int i = 0; i < DailyQuestLists.Count; i++)
		{
            QuestGiftItemState tmp_state = QuestGiftItemState.WaitFreshing;

            if (QuestData.gifts_rewarded_index == DailyQuestLists.Count)
            {
                tmp_state = QuestGiftItemState.WaitFreshing;
            }
            else if (QuestData.gifts_rewarded_index == i)
            {
                if (isQuestRefresh())
                {
                    tmp_state = QuestGiftItemState.NotCollect;
                }
                else
                {
                    tmp_state = QuestGiftItemState.isCooling;
                }
            }
            else if (QuestData.gifts_rewarded_index > i)
            {
                tmp_state = QuestGiftItemState.HadCollected;
            }
            else
            {
                tmp_state = QuestGiftItemState.NotReach;
            }

            GiftItemInfo temp = new GiftItemInfo(QuestData.gifts_reward_round,i + 1,  
			                                                        tmp_state, QuestData.gifts_last_reward_time_mil);
			                                                        
			DailyQuestLists[i].Show (temp);
		}
	}
	
	public void Hide(object param)
	{
		NGUITools.SetActive (gameObject, false);
	}

    void Update()
    {
        // A QuestStartTime of 0 means no quest data has been shown, so the countdown stays idle.
        if (m_tTimeRegulator.IsTimeEnd() && QuestStartTime != 0)
        {
            m_tTimeRegulator.ReEnableRegulator();
            
            UpdateTimeLeft();
        }
    }
    
    public void GetRespones(com.simple.proto.CCChestReward ccchestReward)
	{
		if(!IsShowing())
		{
			return;
		}
		
		//统计任务点击任务的次数
		Flurry.FlurryLog_Quests(Flurry.QuestsValue_DailyGifts, GetQuestItemIndex.ToString());
		
		DailyQuestLists[GetQuestItemIndex].GetSuccess(ccchestReward);
	}
	
	// 是否已显示
	public bool IsShowing()
	{
		return this.gameObject.activeInHierarchy;
	}

    public bool isQuestRefresh()
    {
        // The gap must be strictly greater than four hours since the last claim.
        if (TimeManager.GetServeTimeMil() - LastDailyGetTime > TimeUtil.GetHour_Mills(4))
        {
            return true;
        }

        return false;
    }

    private void UpdateTimeLeft()
    {
        // Remaining time is start + 1 day - now. For example, a start 20 hours ago leaves 14,400
        // s, shown as "4h0m".
        long rest_time = this.QuestStartTime + TimeUtil.GetTime_Day_Mills(1) - TimeManager.GetServeTimeMil();

        if (rest_time < 0)
        {
            lNextTime.text = "0m0s";
            // The regulator is disabled before the request, so later Update ticks do not send it
            // again.
            m_tTimeRegulator.DisableRegulator();

            NGUITools.SetActive(lTimeTips.gameObject, false);

            NetMgr.Instance.HandleQuestRequest(QuestHandleType.GetAndUpdateQuest, 1);

            return;
        }

        long restTimeSeconds = rest_time / 1000;

        string rest_time_left = TimeUtil.GetTimeLeftMainMenu(restTimeSeconds);

        long rest_hors = restTimeSeconds / 3600;
        long rest_minutes = restTimeSeconds % 3600 / 60;
        long rest_seconds = (restTimeSeconds % 3600) % 60;

        if (rest_hors <= 0)
            lNextTime.text = rest_minutes.ToString() + "m" + rest_seconds.ToString() + "s";
        else
            lNextTime.text = rest_hors.ToString() + "h" + rest_minutes.ToString() + "m";
    }
};
