/// <summary>
/// Empty class whose only constructor takes no arguments and does nothing.
/// </summary>
public class AchievementCtrl
{
    public AchievementCtrl()
    {
    }
}
