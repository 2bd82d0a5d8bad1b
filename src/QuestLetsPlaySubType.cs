/// <summary>
/// Values run 101 to 106, and their hundreds digit equals QuestType.LetsPlay, which is 1.
/// </summary>
public enum QuestLetsPlaySubType
{
    JoinClassicMode = 101,
    JoinRushMode = 102,
    JoinBingoMode = 103,
    FinishArena = 104,
    FinishChallenge = 105,
    ReachFinalTimesIn1V1 = 106,
}
