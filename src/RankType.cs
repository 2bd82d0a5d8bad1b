/*
 * NoChange is explicitly 0 and the default, followed by Up at 1 and Down at 2.
 */
using UnityEngine;

public enum RankType
{
    NoChange = 0,
    Up,
    Down,
}
