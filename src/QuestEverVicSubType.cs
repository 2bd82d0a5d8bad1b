/// <summary>
/// Values run 201 to 203, and their hundreds digit equals QuestType.EverVictorious, which is 2.
/// </summary>
public enum QuestEverVicSubType
{
    WinClassMode = 201,
    WinRushMode = 202,
    WinBingoMode = 203,
}
