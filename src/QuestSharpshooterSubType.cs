/// <summary>
/// Values run 301 to 304, and their hundreds digit equals QuestType.Sharpshooter, which is 3.
/// </summary>
public enum QuestSharpshooterSubType
{
    HitBullEye = 301,
    FinishBingoLine = 302,
    HitBullEyeInClassMode = 303,
    HitBullEyeInRushMode = 304,
}
