/// <summary>
/// Values run 401 to 403, and their hundreds digit equals QuestType.PerfectVictory, which is 4.
/// </summary>
public enum QuestPerfectVicSubType
{
    Get40ScoreInCountUp = 401,
    Get60ScoreInRush = 402,
    Win2SetsInBestOf3 = 403,

}
