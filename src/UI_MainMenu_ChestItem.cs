/*
 * Shows one of the four chest slots on the main menu by choosing which sub-panel (empty, locked,
 * timing or ready) to display from the synced player data and server time. UpdateState hides all
 * four panels, falls back to the empty panel when the data or slot number can't be used, and
 * otherwise picks a panel from the slot's chest flags and unlock time. A small JSON record in
 * local save data remembers which slots held a chest at the last check, and GetNewChestState
 * compares against it to decide whether a locked chest should play its arrival animation.
 * SaveNewChestData then writes the current flags back to that record.
 */
using UnityEngine;
using LitJson;

/// <summary>
/// Tells the slots whether a refresh comes from the chest check that may play new-chest animations
/// (CheckChest) or from an ordinary refresh (Null).
/// </summary>
public enum ChestListType
{
    Null,
    CheckChest
}

public class UI_MainMenu_ChestItem : MonoBehaviour {
    public UI_MainMenu_ChestItem_Empty uiEmpty;
    public UI_MainMenu_ChestItem_Locked uiLocked;
    public UI_MainMenu_ChestItem_TimeLeft uiTimeLeft;
    public UI_MainMenu_ChestItem_Ready uiReady;

    public UI_AnimationCtrl uiChestAnimationCtrl;

    /// <summary>
    /// Cached by Show; UpdateState treats null or unsynced data as an empty slot.
    /// </summary>
    private PlayerData playerData;

    [HideInInspector]
    private int index = 1;


    /// <summary>
    /// Drives the repeating ready-chest animation in Update; UpdateState arms it with a zero period
    /// when the chest is ready.
    /// </summary>
    public FlexibleRealTimeRegulator m_tTimeRegulator = new FlexibleRealTimeRegulator();

    /// <summary>
    /// In-memory copy of the saved new-chest record, refreshed from save data by UpdateState and
    /// SaveNewChestData.
    /// </summary>
    private UnLockGameModeLevel unLockGameModeLevel = new UnLockGameModeLevel();
	


    public void Show(int _index)
    {
        index = _index;
        NGUITools.SetActive(gameObject, true);
        // The ready-animation timer is stopped first, so only a chest found ready by UpdateState
        // restarts it.
        m_tTimeRegulator.DisableRegulator();
        playerData = PlayerDataLoader.GetPlayerData();
        UpdateState();
    }

    public void UpdateState(ChestListType chestListType = ChestListType.Null)
    {
        NGUITools.SetActive(uiEmpty.gameObject, false);
        NGUITools.SetActive(uiLocked.gameObject, false);
        NGUITools.SetActive(uiTimeLeft.gameObject, false);
        NGUITools.SetActive(uiReady.gameObject, false);

        // Without server time, synced player data or a network connection, the unlock state can't
        // be judged, so the slot shows as empty.
        if (TimeManager.HasGetServeTime() == false
            || playerData == null
            || (playerData.data_sync == false)
            || NetMgr.IsOfflineState()
            || (index > 4)
            || (index < 1)
            )
        {
            uiEmpty.Show(this, index, null);
            return;
        }

        ChestClassicData chestClassicData = playerData.chest_classic_data;

        bool doesHaveChest = false;
        ChestClassicSingle chestSingleData = null;

        // The record is reloaded so that GetNewChestState below sees the latest saved flags.
        if (!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLockLevel()))
        {
            unLockGameModeLevel = JsonMapper.ToObject<UnLockGameModeLevel>(GameDataSave.ReadGameModeUnLockLevel());
        }

        bool playMoveAnim = false;
        switch (index)
        {
            case 1:
                doesHaveChest = chestClassicData.has_chest_1;
                chestSingleData = chestClassicData.data_chest_1;
                break;
            case 2:
                doesHaveChest = chestClassicData.has_chest_2;
                chestSingleData = chestClassicData.data_chest_2;
                break;
            case 3:
                doesHaveChest = chestClassicData.has_chest_3;
                chestSingleData = chestClassicData.data_chest_3;
                break;
            case 4:
                doesHaveChest = chestClassicData.has_chest_4;
                chestSingleData = chestClassicData.data_chest_4;
                break;
        }

        if (doesHaveChest == false)
        {
            uiEmpty.Show(this, index, null);
            return;
        }


        if (chestSingleData.has_unlocked == false)
        {
            // Only a locked chest can be new; GetNewChestState returns true when this slot held no
            // chest at the last save.
            playMoveAnim = GetNewChestState(index);
           
            uiLocked.Show(this, index, chestSingleData,playMoveAnim,chestListType);
            return;


        }


        // time is up
        if (TimeManager.GetServeTimeMil() - chestSingleData.unlocked_time >= chestSingleData.duration_time * 1000)
        {
            uiReady.Show(this, index, chestSingleData);
            // A zero period lets Update fire on the next frame and start the 3-second animation
            // loop.
            m_tTimeRegulator.ResetPeriodTime(0f);
        }
        else
        {
            uiTimeLeft.Show(this, index, chestSingleData);
        }
    }

    /// <summary>
    /// Copies the slot's current chest flag into the saved record so that the next GetNewChestState
    /// call compares against it. Slot 4 also clears the new-chest flag, so calling this for slots 1
    /// to 4 in order leaves the flag cleared.
    /// </summary>
    public void SaveNewChestData(int index) 
    {
        ChestClassicData chestClassicData = playerData.chest_classic_data;

        if (!string.IsNullOrEmpty(GameDataSave.ReadGameModeUnLockLevel()))
        {
            unLockGameModeLevel = JsonMapper.ToObject<UnLockGameModeLevel>(GameDataSave.ReadGameModeUnLockLevel());

        }

        switch (index)
        {
            case 1:

                unLockGameModeLevel.isNowHaveChest1 = chestClassicData.has_chest_1;
                break;


            case 2:
                unLockGameModeLevel.isNowHaveChest2 = chestClassicData.has_chest_2;
                break;
            case 3:
                unLockGameModeLevel.isNowHaveChest3 = chestClassicData.has_chest_3;
                break;
            case 4:
                unLockGameModeLevel.isNowHaveChest4 = chestClassicData.has_chest_4;
                unLockGameModeLevel.isHaveNewChest = false;
                break;
        }
        string unLockLevel = JsonMapper.ToJson(unLockGameModeLevel);
        GameDataSave.SaveGameModeUnLockLevel(unLockLevel);
    }

    /// <summary>
    /// 获取新的宝箱状态
    /// </summary>
    public bool GetNewChestState(int indexNum)
    {
        // Uses the in-memory record without rereading storage. Any slot outside 1 to 4, or a
        // record without the new-chest flag, gives false.
        if (unLockGameModeLevel.isHaveNewChest)
        {
            switch (indexNum)
            {
                case 1:
                    return !unLockGameModeLevel.isNowHaveChest1;
                case 2:
                    return !unLockGameModeLevel.isNowHaveChest2;
                case 3:
                    return !unLockGameModeLevel.isNowHaveChest3;
                case 4:
                    return !unLockGameModeLevel.isNowHaveChest4;
            }
        }

        return false;
    }

    // Update is called once per frame
    void Update()
    {
    
        // While the chest animation object is active, the animation replays every 3 seconds; once
        // it is inactive, the timer stops until UpdateState arms it again.
        if(m_tTimeRegulator.IsTimeEnd())
        {
            m_tTimeRegulator.ResetPeriodTime(3f);
            if (uiChestAnimationCtrl.gameObject.activeInHierarchy)
            {
                uiChestAnimationCtrl.Show(UIAnimationType.All,null, null);
            }
            else
            {
                m_tTimeRegulator.DisableRegulator();
            }
        }
 
    }

    public void EnableButtons()
    {
        uiEmpty.EnableButtons();
        uiLocked.EnableButtons();
        uiTimeLeft.EnableButtons();
        uiReady.EnableButtons();
    }

    public void DisableButtons()
    {
        uiEmpty.DisableButtons();
        uiLocked.DisableButtons();
        uiTimeLeft.DisableButtons();
        uiReady.DisableButtons();
    }


}
