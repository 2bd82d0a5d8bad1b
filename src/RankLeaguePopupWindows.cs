/*
 * Four league popups numbered 0 to 3, with Reward_Segment_Promoted at 0 as the default.
 */
using UnityEngine;

public enum RankLeaguePopupWindows
{
   Reward_Segment_Promoted,
   Reward_WeekResult,
   Reward_Segment,
   Rank_Promotion,
}
