/// <summary>
/// Quest request kinds have explicit values 0 to 4, with GetAndUpdateQuest at 0.
/// </summary>
public enum QuestHandleType
{
    GetAndUpdateQuest = 0,
    GetQuestReward = 1,
    GetGiftsReward = 2,
    GetScoreReward = 3,
    ChangeQuest = 4,
}
