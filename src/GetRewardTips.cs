/// <summary>
/// Two reward tip sources: Achievement at 0 and Quest at 1.
/// </summary>
public enum GetRewardTips
{
    Achievement,
    Quest,
}
