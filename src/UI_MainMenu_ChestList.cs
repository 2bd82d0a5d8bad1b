/*
 * Holds the main menu's chest slots and plays the arrival animation for newly gained chests one
 * slot at a time. GetShowAnimCount finds which slots hold a new locked chest, and it saves each
 * slot's current flag after that slot's check. PlayerAnim chooses between that sequence and a
 * plain refresh, and Update carries out the choice over later frames. It either refreshes every
 * slot once or steps through the slots, giving each new chest 0.5 seconds of animation.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_MainMenu_ChestList : MonoBehaviour {
	public UI_MainMenu_ChestItem[] uiChestLists;

    /// <summary>
    /// Null means idle, Normal asks Update for one refresh of every slot, and PlayNewChest runs the
    /// staggered animation sequence.
    /// </summary>
    private ChestState chestState;
    enum ChestState
    {
        Null,
        Normal,
        PlayNewChest
    }
   
    /// <summary>
    /// Zero-based slot that the animation sequence handles next.
    /// </summary>
    int Addindex;
    /// <summary>
    /// One-based numbers of the slots holding a new chest, filled by GetShowAnimCount and cleared
    /// when the sequence ends.
    /// </summary>
    public List<int> uiNewChestLists = new List<int>();
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();
    private float AnimTime = 0.5F;
	public void Show()
    {
		for (int i = 0; i < uiChestLists.Length; i++)
		{
			// Slots are numbered from 1, matching the chest fields in the player data.
			uiChestLists[i].Show(i + 1);
		}
	}
	
    public void PlayerAnim(ChestListType chestListType = ChestListType.Null)
    {
        if (chestListType == ChestListType.CheckChest)
        {
            GetShowAnimCount();
            if (null != uiNewChestLists && uiNewChestLists.Count > 0)
            {
                Addindex = 0;
                chestState = ChestState.PlayNewChest;
                // A zero period makes the sequence start on the next frame.
                m_tTimeRegulator.ResetPeriodTime(0f);

            }
            else
            {
                chestState = ChestState.Normal;
            }
        }
        else
        {
            chestState = ChestState.Normal;
        }
    }
	public void UpdateState(ChestListType chestListType = ChestListType.Null)
    {
        for (int i = 0; i < uiChestLists.Length; i++)
        {
			uiChestLists[i].UpdateState(chestListType);
        }
    }
    void Update()
    {
        switch (chestState)
        {
            case ChestState.Null:
                break;
            case ChestState.Normal:
                // The state is reset before the refresh, so the refresh runs only once.
                chestState = ChestState.Null;
                UpdateState();
                break;
            case ChestState.PlayNewChest:
                if (m_tTimeRegulator.IsTimeEnd())
                {
                    m_tTimeRegulator.DisableRegulator();
                    // Example with new chests in slots 2 and 4: slot 1 is skipped on the next
                    // frame, slot 2 animates, slot 3 is skipped after 0.5 seconds, and slot 4
                    // animates. The sequence ends 0.5 seconds later.
                    if (Addindex < uiChestLists.Length)
                    {
                        if (uiNewChestLists.Contains(Addindex + 1))
                        {
                            m_tTimeRegulator.ResetPeriodTime(AnimTime);
                            uiChestLists[Addindex].uiLocked.PlayMoveAnim(true, ChestListType.CheckChest);
                            Addindex++;
                        }
                        else
                        {
                            Addindex++;
                            // Slots without a new chest are skipped with no delay, so only new
                            // chests add time.
                            m_tTimeRegulator.ResetPeriodTime(0f);
                        }
                        
                    }
                    else
                    {
                        uiNewChestLists.Clear(); 
                        m_tTimeRegulator.DisableRegulator();
                        chestState = ChestState.Null;
                    }
                }
                break;
        }
    }

    /// <summary>
    /// 判断是解锁了新的宝箱
    /// </summary>
    public void GetShowAnimCount()
    {
        // Stops any sequence in progress and clears the previous result before the slots are
        // checked again.
        m_tTimeRegulator.DisableRegulator();
        uiNewChestLists.Clear();

        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        ChestClassicData chestClassicData = playerData.chest_classic_data;
        for (int i = 0; i < uiChestLists.Length; i++)
        {
            int indexNum = i + 1;
            switch (indexNum)
            {
                case 1:
                    // A slot counts as new only if it holds a chest that is still locked and the
                    // saved record says it held none before.
                    if (chestClassicData.has_chest_1 && (!chestClassicData.data_chest_1.has_unlocked && uiChestLists[i].GetNewChestState(indexNum)))
                    {
                        uiNewChestLists.Add(indexNum);
                    }
                        break;


                case 2:
                    if (chestClassicData.has_chest_2 && (!chestClassicData.data_chest_2.has_unlocked && uiChestLists[i].GetNewChestState(indexNum)))
                    {
                        uiNewChestLists.Add(indexNum);
                    }
                       break;
                 case 3:
                    if (chestClassicData.has_chest_3 && (!chestClassicData.data_chest_3.has_unlocked&& uiChestLists[i].GetNewChestState(indexNum)))
                    {
                        uiNewChestLists.Add(indexNum);
                    }
                        break;
                 case 4:
                    if (chestClassicData.has_chest_4 && (!chestClassicData.data_chest_4.has_unlocked && uiChestLists[i].GetNewChestState(indexNum)))
                    {
                        uiNewChestLists.Add(indexNum);
                    }
                        break;
             }

            // Saving after the check keeps the old record for this comparison. The next call then
            // sees these flags, so the same chest isn't reported as new twice.
            uiChestLists[indexNum - 1].SaveNewChestData(indexNum);
        }
    }

    public void EnableButtons()
    {
        for (int i = 0; i < uiChestLists.Length ; i++)
        {
			uiChestLists[i].EnableButtons();
        }
    }

    public void DisableButtons()
    {
        for (int i = 0; i < uiChestLists.Length; i++)
        {
			uiChestLists[i].DisableButtons();
        }
    }
}
