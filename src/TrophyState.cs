/*
 * Success comes first, so it is 0 and the default, not NotStart.
 */
using UnityEngine;

public enum TrophyState
{
    Success,
    Failed,
    NotStart,

}
