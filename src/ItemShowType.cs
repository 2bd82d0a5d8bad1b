/*
 * Placements are numbered 0 to 5 with Null last at 5, so the default 0 is Top, not Null.
 */
using UnityEngine;

public enum ItemShowType
{
    Top,
    Bottom,
    Left,
    Right,
    Center,
    Null
}
