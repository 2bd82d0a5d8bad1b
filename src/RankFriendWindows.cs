/*
 * Two friend views: Friend_Segment at 0 is the default, and Friend_Rank is 1.
 */
using UnityEngine;

public enum RankFriendWindows
{
    Friend_Segment,
    Friend_Rank,
}
