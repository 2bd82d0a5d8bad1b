/// <summary>
/// Window identifiers are numbered from 0 by position. MainMenu is 0, so an unset field reads as
/// MainMenu, and inserting a member renumbers everything after it.
/// </summary>
public enum UiWindow
{
    MainMenu,
    ChestOpen,
    ChestInfo,
    GameMode,
    Pause,
    Rank,
    Shop,
    Equip,
    GameOver,
    Matching,
    Single,
    OfflineLevel,
    LevelClassic,
    LevelTimeMode,
    BingoLevel,
    ChallengeLevel,
    RankLeaguePopup,
    RankChallengePopup,
    ArenaLevel,       //竞技场
    ArenaStart,       //竞技场开始界面
    PanDian,          //盘点界面
    HuiHe,            //会合界面
    Bingo,            //连珠界面
    ChongCi,          //冲刺界面
    Challenge,              //挑战赛
    Setting,          //设置界面
    Loading,          //过场条
    Loading_Reconnect, // pvp
    GuideSingle,      //新手引导
    GetAchievementTips, //成就完成界面
}
