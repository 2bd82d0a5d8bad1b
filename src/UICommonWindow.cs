/*
 * Sixteen common window IDs numbered 0 to 15 in declared order. All is 0 and therefore the
 * default.
 */
using UnityEngine;

public enum UICommonWindow
{
    All,
    Waitting,
    ScreenTouch,
    UnfinishedGame,
    Background,
    DownHomeButtons,
    TopMoneyWithPlayerInfo,
    FriendsInviteTips,
    TutorialPanel,
    DistTips,
    littleTips,
    GameOverTips,
    ChallengeStartTips,
    FacebookLinkTips,

    Lock_GameMode,
    Lock_GameLevel,
}
