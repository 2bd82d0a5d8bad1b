/*
 * Two league views: League_Segment at 0 is the default, and League_Rank is 1.
 */
using UnityEngine;

public enum RankLeagueWindows
{
    League_Segment,
    League_Rank,
}
