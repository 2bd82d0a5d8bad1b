/*
 * Two match kinds: match_normal is explicitly 0 and the default, and match_friend is 1.
 */
using UnityEngine;

public enum MatchType
{
    match_normal = 0,
    match_friend,
}
