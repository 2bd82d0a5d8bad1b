/// <summary>
/// Two arena kinds, with explicit values Classic 0 and Grand 1.
/// </summary>
public enum ArenaType
{
    Classic = 0,
    Grand = 1,
}
