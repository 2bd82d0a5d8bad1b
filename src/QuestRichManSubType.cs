/// <summary>
/// Values run 601 to 605, and their hundreds digit equals QuestType.RichMan, which is 6.
/// </summary>
public enum QuestRichManSubType
{
    GetCoinCount = 601,
    GetGemCount = 602,
    GetCardCount = 603,
    SpendCoinCount = 604,
    SpendGemCount = 605,
}
