/*
 * Holds match settings in static fields shared by all code, with PlayerIndex naming the sides.
 */
using UnityEngine;

public enum PlayerIndex
{
    None,
    Player,
    AI,
    /// <summary>
    /// Count sits after the real entries, so its value of 3 equals the number of entries before it.
    /// </summary>
    Count
}
public class GameCtrlData
{


    public static GameType gameType = GameType.OfflineMode;
    public static PvpType pvpType;
    public static int levelID;
    public static int levelIndex;//根据是AI还需要假人数量

    public static PlayerStandPart playerStandPart = PlayerStandPart.Middle;


    public GameCtrlData()
    {

    }


    /// 逻辑帧与帧率无关的服务器时间差值
    /// <summary>
    /// 逻辑每帧相关
    /// </summary>
    public static float logicDeltaTime = 0.02f;
}
