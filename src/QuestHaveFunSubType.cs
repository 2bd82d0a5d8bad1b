/// <summary>
/// Values run 501 to 504, and their hundreds digit equals QuestType.HaveFun, which is 5.
/// </summary>
public enum QuestHaveFunSubType
{
    GetTrophies = 501,
    OpenChestTimes = 502,
    ShootTimes = 503,
    WatchVideoTimes = 504,
}
