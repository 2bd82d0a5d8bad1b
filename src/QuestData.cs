/*
 * Mirrors the player's quest progress from the server and raises progress tips. QuestItem and
 * QuestData merge their messages field by field, copying a value only when its Has flag is set.
 * During a data sync, QuestData.Update first fetches player data from PlayerDataLoader. For each
 * of the three quest slots it then compares the stored item with the incoming one before merging.
 * When progress rose on the same unrewarded quest, it passes the old and new values and the quest
 * config to the achievement-tips creator.
 */
using com.simple.proto;

/// <summary>
/// One quest slot. Its fields stay at 0 or false until a message sets them.
/// </summary>
public class QuestItem
{
    public int quest_big_type;
    public int quest_sub_type;
    public int quest_value;
    public bool has_reward;
    public int quest_id;

    public QuestItem()
    {
    }

    /// <summary>
    /// Partial merge: a CCQuestItem carrying only QuestValue updates progress and keeps the stored
    /// quest_id and has_reward.
    /// </summary>
    public void Update(CCQuestItem questItem)
    {
        if (questItem.HasQuestBigType)
        {
            quest_big_type = questItem.QuestBigType;
        }
        if (questItem.HasQuestSubType)
        {
            quest_sub_type = questItem.QuestSubType;
        }
        if (questItem.HasQuestValue)
        {
            quest_value = questItem.QuestValue;
        }
        if (questItem.HasHasReward)
        {
            has_reward = questItem.HasReward;
        }
        if (questItem.HasQuestId)
        {
            quest_id = questItem.QuestId;
        }
    }
}

/// <summary>
/// Three fixed quest slots plus score and gift reward counters. The slot items are created once and
/// merged in place.
/// </summary>
public class QuestData
{
    public long sys_quest_start_time_mil = 0L;
    public int scores_count = 0;
    public int scores_reward_round = 0;
    public int scores_reward_index = 0;
    public bool today_has_changed_quest = false;
    public QuestItem quest_item_1 = new QuestItem();
    public QuestItem quest_item_2 = new QuestItem();
    public QuestItem quest_item_3 = new QuestItem();
    public long gifts_last_reward_time_mil = 0L;
    public int gifts_reward_round = 0;
    public int gifts_rewarded_index = 0;

    public QuestData()
    {
    }

    /// <summary>
    /// is_data_sync decides whether tips are produced. With false, the message is merged without
    /// any comparison or UI call.
    /// </summary>
    public void Update(CCQuestData questData, bool is_data_sync)
    {
        PlayerData oldPlayerData = null;
        QuestListOriData oldQuestListOriData = null;
        if (is_data_sync)
        {
            // Fetched only for a sync. When it stays null, every slot skips the comparison and no
            // tip is raised.
            oldPlayerData = PlayerDataLoader.GetPlayerData();
        }

        if (questData.HasSysQuestStartTimeMil)
        {
            sys_quest_start_time_mil = questData.SysQuestStartTimeMil;
        }
        if (questData.HasScoresCount)
        {
            scores_count = questData.ScoresCount;
        }
        if (questData.HasScoresRewardRound)
        {
            scores_reward_round = questData.ScoresRewardRound;
        }
        if (questData.HasScoresRewardIndex)
        {
            scores_reward_index = questData.ScoresRewardIndex;
        }
        if (questData.HasTodayHasChangedQuest)
        {
            today_has_changed_quest = questData.TodayHasChangedQuest;
        }
        if (questData.HasQuestItem1)
        {
            bool newly_full_filled = false;
            int old_value = 0;
            if (oldPlayerData != null)
            {
                QuestItem oldQuestItem = oldPlayerData.quest_data.quest_item_1;
                old_value = oldQuestItem.quest_value;
                oldQuestListOriData = QuestListLoader.GetQuestListOriData(oldQuestItem.quest_id);
                // Requires the same quest_id on both sides, no reward on either side, a strictly
                // higher new value, and a config entry whose count the old value had not reached.
                // For example, count 10 with old 4 and new 6 qualifies, but old 10 and new 12 does
                // not. The new value does not need to reach count.
                if (!oldQuestItem.has_reward && oldQuestItem.quest_id == questData.QuestItem1.QuestId
                    && !questData.QuestItem1.HasReward && old_value < questData.QuestItem1.QuestValue && oldQuestListOriData != null
                    && old_value < oldQuestListOriData.count)
                {
                    newly_full_filled = true;
                }
            }
            // The old value and config were read above, before this merge replaces the slot's
            // data.
            quest_item_1.Update(questData.QuestItem1);
            if (newly_full_filled && oldQuestListOriData != null)
            {
                // Keyed by the stored quest_id, which the condition proved equal to the old one.
                UI_Manage.Instance.uiGetAchievementTipsCreator.SetAllNewQuestItemsValue(quest_item_1.quest_id,
                    new QuestItemData(old_value, quest_item_1.quest_value, oldQuestListOriData));
            }
        }

        // Slots 2 and 3 repeat the slot 1 logic with their own fields. oldQuestListOriData is
        // shared across slots but is looked up again in each slot before use.
        if (questData.HasQuestItem2)
        {
            bool newly_full_filled = false;
            int old_value = 0;
            if (oldPlayerData != null)
            {
                QuestItem oldQuestItem = oldPlayerData.quest_data.quest_item_2;
                old_value = oldQuestItem.quest_value;
                oldQuestListOriData = QuestListLoader.GetQuestListOriData(oldQuestItem.quest_id);
                if (!oldQuestItem.has_reward && oldQuestItem.quest_id == questData.QuestItem2.QuestId
                    && !questData.QuestItem2.HasReward && old_value < questData.QuestItem2.QuestValue && oldQuestListOriData != null
                    && old_value < oldQuestListOriData.count)
                {
                    newly_full_filled = true;
                }
            }
            quest_item_2.Update(questData.QuestItem2);
            if(newly_full_filled && oldQuestListOriData != null)
            {
                UI_Manage.Instance.uiGetAchievementTipsCreator.SetAllNewQuestItemsValue(quest_item_2.quest_id,
                    new QuestItemData(old_value, quest_item_2.quest_value, oldQuestListOriData));
            }
        }

        if (questData.HasQuestItem3)
        {
            bool newly_full_filled = false;
            int old_value = 0;
            if (oldPlayerData != null)
            {
                QuestItem oldQuestItem = oldPlayerData.quest_data.quest_item_3;
                old_value = oldQuestItem.quest_value;
                oldQuestListOriData = QuestListLoader.GetQuestListOriData(oldQuestItem.quest_id);
                if (!oldQuestItem.has_reward && oldQuestItem.quest_id == questData.QuestItem3.QuestId
                    && !questData.QuestItem3.HasReward && old_value < questData.QuestItem3.QuestValue && oldQuestListOriData != null
                    && old_value < oldQuestListOriData.count)
                {
                    newly_full_filled = true;
                }
            }
            quest_item_3.Update(questData.QuestItem3);
            if (newly_full_filled && oldQuestListOriData != null)
            {
                UI_Manage.Instance.uiGetAchievementTipsCreator.SetAllNewQuestItemsValue(quest_item_3.quest_id,
                    new QuestItemData(old_value, quest_item_3.quest_value, oldQuestListOriData));
            }
        }

        // Gift reward fields are merged last and take no part in the tip checks.
        if(questData.HasGiftsLastRewardTimeMil)
        {
            gifts_last_reward_time_mil = questData.GiftsLastRewardTimeMil;
        }
        if(questData.HasGiftsRewardRound)
        {
            gifts_reward_round = questData.GiftsRewardRound;
        }
        if(questData.HasGiftsRewardedIndex)
        {
            gifts_rewarded_index = questData.GiftsRewardedIndex;
        }
    }

}
