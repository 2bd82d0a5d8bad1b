/// <summary>
/// Two position modes: ForNormal at 0 is the default, and ForBingo is 1.
/// </summary>
public enum FightingCommonPosType
{
    ForNormal,
    ForBingo,
}
