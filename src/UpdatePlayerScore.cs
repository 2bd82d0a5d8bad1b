/// <summary>
/// 更新玩家得分
/// </summary>

public enum UpdatePlayerScore
{
    /// <summary>
    /// My is 0, so an unset value updates only the local player.
    /// </summary>
    My,            //自己
    Opp,           //对手
    All,           //双方
}
