/*
 * Holds one RankChallengePopupWindows value, set by the constructor, for passing along as a
 * parameter object.
 */
using UnityEngine;

public class UIRankChallengePopupParam
{
    public RankChallengePopupWindows RankChallengePopupWindows;

    public UIRankChallengePopupParam(RankChallengePopupWindows _RankChallengePopupWindows)
    {
        RankChallengePopupWindows = _RankChallengePopupWindows;
    }
}
